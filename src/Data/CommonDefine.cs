/*
 * Byte-exact layouts for blocks exchanged in binary form. Each struct is sequential with Pack = 1,
 * so fields sit back to back with no padding and the managed field order is the byte order. Every
 * fixed-size array is marked ByValArray, so it is stored inline and should be allocated at its
 * SizeConst length before marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace CPS_A6.Data
{
    /// <summary>
    /// Totals 256 bytes: four header bytes, 192 function bytes, 40 reserved, four more bytes, then
    /// 16 reserved.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CPS_SUPPORT_FUNC_HEADER
    {
        public byte ValidNum;         //ColAnaFlg_H:17,ColAnaFlg_L:0,ColDmrFlg_H:49,ColDmrFlg_L:32
        public byte ValidCnt;         //COL_32_64_CNT
        public byte Dummy1;
        public byte Dummy2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 192)]
        public byte[] Func;           //COL_16_11BIT_BYTE
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] Reserve1;
        public byte ValidSmart;      //ColSmartFunFlg
        public byte Dummy3;
        public byte Dummy4;
        public byte Dummy5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Reserve2;
    }

    /// <summary>
    /// Seven inline text fields, six of 24 bytes and one of 32, giving 176 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DEVICE_INFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] SerialNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] DevName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] DevCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] DevType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] FreqRange;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] SoftVer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] Date;
    }

    /// <summary>
    /// Totals 64 bytes: 8-byte tag, 16 bytes of lengths, counts and offsets, 12 bytes of flags and
    /// key offset, then seven reserved UInt32 values.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CPS_DB_HEADER
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] RalmevikStr;
        public UInt16 Length;
        public UInt16 DataVer;
        public UInt32 DataDate;
        public UInt16 DBNum;        //total number of paras
        public UInt16 DBParaOfset;  //ofset in eeprom 
        public UInt32 DBLen;        //total length of Area of contents

        public byte AnaFlg;
        public byte PdtFlg;
        public byte DmrFlg;
        public byte Dummy1;
        public byte TtsFlg;
        public byte GuiFlg;
        public byte Dummy2;
        public byte Dummy3;
        public UInt16 KeyFucOfset;
        public UInt16 Dummy4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public UInt32[] Reserve;
    }

    /// <summary>
    /// One 8-byte entry describing a single parameter: index, valid flag, name, location and
    /// length.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CPS_DB_PARA_HDR
    {
        public byte Index;  //Index number of Paramter starts at 0, 1, .. 'n-1'
        public byte Valid;  //is paramter Valid?
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Name; //2byte mnemonic in English for the parameter. e.g "SQ", "MA"A
        /// <summary>
        /// The location is three separate bytes, not an integer, so reading it means combining
        /// them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Ofset;//DB location of paramters
        public byte Len;    //Length of Paramter(Byte)
    }
}
