/*
 * Holds the programmable-key function codes 0 to 14 and a display text for each code per language.
 * It also holds ten lists, Short1Pkey to Long5Pkey, that start empty. A code is used as an index
 * into KeyFunc_CN or KeyFunc_EN, so each array must keep exactly one entry per code, in code
 * order.
 */
using System.Collections.Generic;

namespace CPS_A6
{
    /// <summary>
    /// Functions of the programmable keys: the function codes stored per key, their texts by code
    /// in each language, and the lists of texts each key offers for a short and a long press.
    /// </summary>
    public static class ProKeyEnum
    {
        /// <summary>
        /// The codes run from 0 to 14 with no gap, so KEY_FUNC_TORCH (14) is the last index of both
        /// text arrays, which have 15 entries each.
        /// </summary>
        public const int KEY_FUNC_NONE = 0;
        public const int KEY_FUNC_SCAN = 1;
        public const int KEY_FUNC_VOX = 2;
        public const int KEY_FUNC_MONI = 3;
        public const int KEY_FUNC_TALK_AROUND = 4;
        public const int KEY_FUNC_POWERSEL = 5;
        public const int KEY_FUNC_EMERG = 6;
        public const int KEY_FUNC_PUSHTOTALK_1 = 7;
        public const int KEY_FUNC_PUSHTOTALK_2 = 8;
        public const int KEY_FUNC_PUSHTOTALK_3 = 9;
        public const int KEY_FUNC_PUSHTOTALK_4 = 10;
        public const int KEY_FUNC_PUSHTOTALK_5 = 11;
        public const int KEY_FUNC_ZONE_UP = 12;
        public const int KEY_FUNC_ZONE_DOWN = 13;
        public const int KEY_FUNC_TORCH = 14;

        public static string[] KeyFunc_CN = { "无", "扫描", "声控", "监听", "脱网", "功率选择", "紧急报警", "一键通1", "一键通2", "一键通3", "一键通4", "一键通5", "区域加", "区域减", "手电筒" };
        public static string[] KeyFunc_EN = { "None", "Scan", "VOX", "Monitor", "Talk Around", "Power Select", "Emergency", "One Touch 1", "One Touch 2", "One Touch 3", "One Touch 4", "One Touch 5", "Zone Up", "Zone Down", "Torch" };
        /// <summary>
        /// KeyFunc_KN refers to the same array object as KeyFunc_EN, so the Korean texts are the
        /// English ones, and writing into either array changes both.
        /// </summary>
        public static string[] KeyFunc_KN = KeyFunc_EN;

        /// <summary>
        /// All ten lists are public, static and empty at start, so whatever fills one list shares
        /// it with every reader.
        /// </summary>
        public static List<string> Short1Pkey = new List<string>();
        public static List<string> Short2Pkey = new List<string>();
        public static List<string> Short3Pkey = new List<string>();
        public static List<string> Short4Pkey = new List<string>();
        public static List<string> Short5Pkey = new List<string>();
        public static List<string> Long1Pkey = new List<string>();
        public static List<string> Long2Pkey = new List<string>();
        public static List<string> Long3Pkey = new List<string>();
        public static List<string> Long4Pkey = new List<string>();
        public static List<string> Long5Pkey = new List<string>();
    }
}
