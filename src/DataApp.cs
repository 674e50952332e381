using System;
using System.Runtime.InteropServices;
using System.Text;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// All the data of one radio, as the screens edit it and the .ats image holds it. Every table
    /// is filled with fresh entries; the totals count the entries in use.
    /// </summary>
    public class DataApp
    {
        /// <summary>
        /// Frequency limits in MHz of the device's range, set from its FreqRange text.
        /// </summary>
        public static double MinFreq = 400;
        public static double MaxFreq = 480;

        public DatGenSetInfo dataGenSetInfor = new DatGenSetInfo();
        public DatZoneInfo[] dataZoneInfor = Create<DatZoneInfo>(250);
        public DatChannelInfo[] dataChnInfor = Create<DatChannelInfo>(DatChannelInfo.Max_Chn_Num);
        public DatPbookInfo[] dataPbookInfor = Create<DatPbookInfo>(DatPbookInfo.Max_Dig_Contacts_Cnt);
        public DatRxGrpInfo[] dataRxGrpInfor = Create<DatRxGrpInfo>(250);
        public DatEmergInfo[] dataEmergInfor = Create<DatEmergInfo>(DatEmergInfo.Max_Emerg_Sys_Num);
        public DatScanInfo[] dataScanInfor = Create<DatScanInfo>(DatScanInfo.Max_Scan_List_Num);
        public DatMsgInfo[] dataMsgInfo = Create<DatMsgInfo>(DatMsgInfo.Max_ShortMsg_List_Len);
        public DatKeySetInfo[] dataKeySetInfor = Create<DatKeySetInfo>(5);
        public DatPushTalk[] dataPushTalk = Create<DatPushTalk>(5);
        public DatRoamingInfo[] dataRoaming = Create<DatRoamingInfo>(DatRoamingInfo.Max_Roaming_List_Num);
        public DatMenuCfgInfo dataMenuCfgInfor = new DatMenuCfgInfo();
        public DatSignInfo dataDmrSet = new DatSignInfo();
        public DatEncryptInfo dataEncInfo = new DatEncryptInfo();
        public DatDtmfSysInfo dataDtmfSys = new DatDtmfSysInfo();
        public DatDtmfDecInfo[] dataDtmfDec = Create<DatDtmfDecInfo>(DataApp.DtmfDecNum);

        public int ZoneTotal = 0;
        public int ChnTotal = 0;
        public int PbTotal = 0;
        public int RxGrpTotal = 0;
        public int EmergTotal = 0;
        public int ScanTotal = 0;
        public int MsgTotal = 0;

        /// <summary>
        /// Number of DTMF decode entries.
        /// </summary>
        public const int DtmfDecNum = 4;

        private static T[] Create<T>(int count) where T : new()
        {
            T[] array = new T[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = new T();
            }
            return array;
        }

        /// <summary>
        /// Turns the bytes at the start of buf into a struct of the given type.
        /// </summary>
        public static object BytesToStuct(byte[] buf, Type type)
        {
            int size = Marshal.SizeOf(type);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(buf, 0, ptr, size);
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Length of str in GBK bytes, as the radio stores it.
        /// </summary>
        public static int GetLength(string str)
        {
            return Encoding.GetEncoding("GBK").GetByteCount(str);
        }

        /// <summary>
        /// Cuts str to at most len GBK bytes without splitting a character.
        /// </summary>
        public static string StrFormat(string str, int len)
        {
            int i = 0;
            while (i < str.Length && GetLength(str.Substring(0, i + 1)) <= len)
            {
                i++;
            }
            return str.Substring(0, i);
        }
    }
}
