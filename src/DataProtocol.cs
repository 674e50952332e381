/*
 * Converts between a DataApp and the radio's memory image, which is kept in the static
 * bufFullData. Walk names every stored value once, in a fixed order, and drives an Image cursor
 * that either writes each value or reads it back, so both directions share one layout. Single
 * settings go through the parameter table; the tables follow one another from TblOfset. The write
 * constructor walks a DataApp into bufFullData in place and then writes the header, whose counts
 * are known only after the walk. SetbufFullData checks a header and walks the buffer into a new
 * DataApp. Only when the walk ends where the header says does it make the buffer current and
 * update the shared statics.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// The radio's memory image, 0x20000 bytes, which is also the .ats file. Numbers are
    /// little-endian, strings GBK padded with 0.
    ///   0x0000 CPS_DB_HEADER: RalmevikStr "CPS_A6DB", DBNum entries at DBParaOfset, KeyFucOfset,
    ///          DBLen = bytes in use from 0 (the image ends with RalmevikStr again at DBLen - 8).
    ///   0x0040 CPS_DB_PARA_HDR table, one entry per single setting (general, menu, DMR, DTMF
    ///          system, the table totals, Cur_Zone_Idx, PbHeadIdx); 0x0440 the values they point at.
    ///   0x0800 CPS_SUPPORT_FUNC_HEADER (KeyFucOfset), DEVICE_INFO right after it at +0x100.
    ///   0x0A00 the tables in this order: keys, push-to-talk, zones, channels, contacts, RX groups,
    ///          emergency systems, messages, privacy keys, scan lists, DTMF decode, roaming.
    /// Frequencies are 4 BCD bytes in 10 Hz; tones 2 bytes: 0 OFF, CTCSS in 0.1 Hz, DCS 0x8000 |
    /// the octal code (0x4000 inverted).
    /// </summary>
    public partial class DataProtocol
    {
        /// <summary>
        /// Ident marks the start of the header and also fills the last 8 bytes of the used image;
        /// SetbufFullData checks both places.
        /// </summary>
        private const string Ident = "CPS_A6DB";
        private const int ParaOfset = 0x40;
        /// <summary>
        /// The values of the single settings start here and follow one another in Walk's order. The
        /// 0x400 bytes before this, from ParaOfset, hold the entry table.
        /// </summary>
        private const int ParaValOfset = 0x440;
        private const int KeyFucOfset = 0x800;
        private const int DevOfset = 0x100;    // from KeyFucOfset
        /// <summary>
        /// Walk moves the cursor here after the single settings, and SetbufFullData refuses a DBLen
        /// below it.
        /// </summary>
        private const int TblOfset = 0xA00;

        /// <summary>
        /// One image shared by every instance. GetBufFullData hands out this array, while
        /// InitbufFullData and SetbufFullData replace it with a new one, so a reference taken
        /// earlier keeps pointing at the old image.
        /// </summary>
        private static byte[] bufFullData = new byte[0x20000];
        private SerialPort commPort;

        /// <summary>
        /// Only the write direction does work here, turning data into bufFullData. Reading an image
        /// goes through SetbufFullData instead.
        /// </summary>
        public DataProtocol(SerialPort port, DataApp data, OPT_DIR dir)
        {
            this.commPort = port;
            if (dir == OPT_DIR.DIR_WRITE)
            {
                // The Image writes into the current buffer without clearing it. Bytes Walk does
                // not touch keep what they held, such as the key functions and device info between
                // KeyFucOfset and TblOfset.
                Image k = new Image(bufFullData, true);
                Walk(k, data);
                // After Walk, k.Pos is the end of the last table and the ident follows it. DBLen
                // below counts the ident, which is where SetbufFullData looks for it, at DBLen -
                // 8.
                Array.Copy(Encoding.ASCII.GetBytes(Ident), 0, bufFullData, k.Pos, 8);
                CPS_DB_HEADER hdr = new CPS_DB_HEADER();
                hdr.RalmevikStr = Encoding.ASCII.GetBytes(Ident);
                // SetbufFullData rejects a header whose Length is not this marshalled size.
                hdr.Length = (ushort)Marshal.SizeOf(typeof(CPS_DB_HEADER));
                hdr.DataVer = 1;
                // The eight date digits are parsed as hex, so each decimal digit takes one nibble
                // of the 32-bit value.
                hdr.DataDate = Convert.ToUInt32(DateTime.Now.ToString("yyyyMMdd"), 16);
                // ParaIdx counts the Para and ParaStr calls of Walk, one per parameter entry
                // written.
                hdr.DBNum = (ushort)k.ParaIdx;
                hdr.DBParaOfset = ParaOfset;
                hdr.DBLen = (uint)(k.Pos + 8);
                hdr.AnaFlg = 1;
                hdr.DmrFlg = 1;
                hdr.KeyFucOfset = KeyFucOfset;
                hdr.Reserve = new uint[7];
                // The header is written last because DBNum and DBLen come from the walk.
                StuctToBytes(hdr, bufFullData, 0);
            }
        }

        /// <summary>
        /// A fresh image: the default device and supported key functions (those FormMain sets up
        /// at start) and the data of a new DataApp.
        /// </summary>
        public static void InitbufFullData()
        {
            // A new array, so nothing of an earlier image survives into the defaults.
            bufFullData = new byte[0x20000];
            byte[] range = Encoding.ASCII.GetBytes("400Mhz-480Mhz");
            // OffsetOf gives FreqRange's byte offset inside the marshalled DEVICE_INFO, which sits
            // DevOfset past KeyFucOfset. The rest of the device info stays zero.
            Array.Copy(range, 0, bufFullData, KeyFucOfset + DevOfset + (int)Marshal.OffsetOf(typeof(DEVICE_INFO), "FreqRange"), range.Length);
            // One mode byte for each key function, in the order the loop below numbers them.
            byte[] modes = { 0, 0, 2, 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0 };
            CPS_SUPPORT_FUNC_HEADER func = new CPS_SUPPORT_FUNC_HEADER();
            func.ValidNum = (byte)modes.Length;
            func.ValidCnt = 4;
            func.Func = new byte[192];
            for (int i = 0; i < modes.Length; i++)
            {
                // Func holds pairs: the function code, counting up from KEY_FUNC_SCAN, then its
                // mode. The 14 pairs fill the first 28 of the 192 bytes and the rest stay zero.
                func.Func[i * 2] = (byte)(ProKeyEnum.KEY_FUNC_SCAN + i);
                func.Func[(i * 2) + 1] = modes[i];
            }
            func.Reserve1 = new byte[40];
            func.ValidSmart = 5;
            func.Reserve2 = new byte[16];
            StuctToBytes(func, bufFullData, KeyFucOfset);
            // Walks a fresh DataApp into the new array and writes its header; the instance is made
            // only for this. It must come after the key functions and device info, because the
            // write walk leaves those as they are.
            new DataProtocol(null, new DataApp(), OPT_DIR.DIR_WRITE);
        }

        public static byte[] GetBufFullData()
        {
            // Returns the live array, not a copy, so a later write constructor or SetbufFullData
            // changes or replaces what callers see.
            return bufFullData;
        }

        /// <summary>
        /// Reads an image (len bytes of buf are valid) into a new DataApp, and takes it as the
        /// current image with its device and key functions. Throws when buf is no such image.
        /// </summary>
        public DataApp SetbufFullData(byte[] buf, int len)
        {
            int hdrLen = Marshal.SizeOf(typeof(CPS_DB_HEADER));
            // A buffer too short for the header, or a len larger than the buffer, is refused
            // before any struct is read from it.
            if (len < hdrLen || len > buf.Length)
            {
                throw new InvalidDataException();
            }
            CPS_DB_HEADER hdr = (CPS_DB_HEADER)DataApp.BytesToStuct(buf, typeof(CPS_DB_HEADER));
            // The conditions run left to right, so the ident at DBLen - 8 is read only once DBLen
            // is known to lie between TblOfset and len.
            if (Encoding.ASCII.GetString(hdr.RalmevikStr) != Ident || hdr.Length != hdrLen
                || hdr.DBLen > len || hdr.DBLen < TblOfset || Encoding.ASCII.GetString(buf, (int)hdr.DBLen - 8, 8) != Ident)
            {
                throw new InvalidDataException();
            }
            // Reading ignores the values passed to the cursor, so the fresh defaults matter only
            // for the lengths of the arrays Walk loops over.
            DataApp data = new DataApp();
            Image k = new Image(buf, false);
            // The table position comes from the header; each value is then found through its own
            // entry's offset.
            k.ParaTbl = hdr.DBParaOfset;
            Walk(k, data);
            // The image must hold exactly as many parameter entries as Walk reads, and its tables
            // must end 8 bytes before DBLen. Any change to Walk's order or sizes makes earlier
            // images fail here.
            if (k.ParaIdx != hdr.DBNum || k.Pos + 8 != hdr.DBLen)
            {
                throw new InvalidDataException();
            }
            // The shared statics change only after every check has passed, so a refused image
            // leaves them as they were.
            DatZoneInfo.Cur_Zone_Idx = k.CurZone;
            DatPbookInfo.PbHeadIdx = k.PbHead;
            DatRoamingInfo.EntryRssi = k.EntryRssi;
            DatRoamingInfo.ExitRssi = k.ExitRssi;
            // Math.Min keeps the copy within the new array when buf is larger than 0x20000 bytes.
            bufFullData = new byte[0x20000];
            Array.Copy(buf, bufFullData, Math.Min(len, bufFullData.Length));
            // The device info and key functions are located through the header's KeyFucOfset, not
            // through the constant.
            new Frm_Devinfo().copyStruct((DEVICE_INFO)StuctAt(buf, hdr.KeyFucOfset + DevOfset, typeof(DEVICE_INFO)));
            FormMain main = Application.OpenForms.OfType<FormMain>().FirstOrDefault();
            // Without an open FormMain the key functions are not passed on, though the image still
            // keeps them.
            if (main != null)
            {
                main.copySupportKeyFuncStruct(StuctAt(buf, hdr.KeyFucOfset, typeof(CPS_SUPPORT_FUNC_HEADER)));
            }
            return data;
        }

        /// <summary>
        /// Writes every part of d into the image, or reads it back, field by field in one order.
        /// </summary>
        private static void Walk(Image k, DataApp d)
        {
            // The calls below are the image format: each reserves its bytes in this order. Each
            // returns the value read, or when writing the value it was given, so the assignments
            // leave data unchanged on write. Adding, removing, reordering or resizing any call
            // changes the layout for both directions.
            int i, j, at;
            DatGenSetInfo g = d.dataGenSetInfor;
            // Every Para and ParaStr call adds the next parameter entry, named by the two letters,
            // and on read the name and length must match the entry found. RN is entry 0, with its
            // 16 bytes at ParaValOfset.
            g.Radioname = k.ParaStr("RN", 16, g.Radioname);
            // ID holds 4 bytes, so its value sits at 0x450 and TO's at 0x454.
            g.RadioID = k.Para("ID", 4, g.RadioID);
            g.Tot = k.Para("TO", 1, g.Tot);
            g.Sqlv = k.Para("SQ", 1, g.Sqlv);
            g.Save = k.Para("PS", 1, g.Save);
            g.StandbyLED = k.Para("LE", 1, g.StandbyLED);
            g.Callencrypt = k.Para("CE", 1, g.Callencrypt);
            g.KeyTone = k.Para("KT", 1, g.KeyTone);
            g.TdigOut = k.Para("DO", 1, g.TdigOut);
            g.TdigVoi = k.Para("DV", 1, g.TdigVoi);
            g.TdigEnd = k.Para("DE", 1, g.TdigEnd);
            g.TanaOut = k.Para("AO", 1, g.TanaOut);
            g.TanaVoi = k.Para("AV", 1, g.TanaVoi);
            g.Tmsg = k.Para("TM", 1, g.Tmsg);
            g.Voice = k.Para("VP", 1, g.Voice);
            g.Lange = k.Para("LA", 1, g.Lange);
            g.TailFreq = k.Para("TF", 1, g.TailFreq);
            g.RecSwStas = k.Para("RC", 1, g.RecSwStas);
            g.AesMode = k.Para("AM", 1, g.AesMode);
            g.AesAuthiner = k.Para("AA", 1, g.AesAuthiner);
            g.MicConfirmed = k.Para("MC", 1, g.MicConfirmed);
            g.VoxSwitch = k.Para("VS", 1, g.VoxSwitch);
            g.VoxLv = k.Para("VL", 1, g.VoxLv);
            g.Voxdettime = k.Para("VD", 1, g.Voxdettime);
            g.KeyLock = k.Para("KL", 1, g.KeyLock);
            g.Lockptt = k.Para("LP", 1, g.Lockptt);
            g.Locks1 = k.Para("L1", 1, g.Locks1);
            g.Locks2 = k.Para("L2", 1, g.Locks2);
            g.AutoLockTime = k.Para("AL", 1, g.AutoLockTime);

            DatMenuCfgInfo m = d.dataMenuCfgInfor;
            m.HangTime = k.Para("MH", 1, m.HangTime);
            m.MsgSw = k.Para("MS", 1, m.MsgSw);
            m.CallnoteSw = k.Para("MN", 1, m.CallnoteSw);
            m.PbeditSw = k.Para("MP", 1, m.PbeditSw);
            m.DialSw = k.Para("MD", 1, m.DialSw);
            m.CheckSw = k.Para("MK", 1, m.CheckSw);
            m.RemoteSw = k.Para("MR", 1, m.RemoteSw);
            m.OkeydialSw = k.Para("MO", 1, m.OkeydialSw);
            m.EnableSw = k.Para("ME", 1, m.EnableSw);
            m.KillSw = k.Para("MX", 1, m.KillSw);
            m.MissedSw = k.Para("MM", 1, m.MissedSw);
            m.ReceivedSw = k.Para("MI", 1, m.ReceivedSw);
            m.OutgoingSw = k.Para("MG", 1, m.OutgoingSw);
            m.OnnetSw = k.Para("MT", 1, m.OnnetSw);
            m.ToneSw = k.Para("MA", 1, m.ToneSw);
            m.PowSw = k.Para("MW", 1, m.PowSw);
            m.BlightSw = k.Para("MB", 1, m.BlightSw);
            m.FaceSw = k.Para("MF", 1, m.FaceSw);
            m.KeyboardSw = k.Para("MY", 1, m.KeyboardSw);
            m.LedSw = k.Para("ML", 1, m.LedSw);
            m.SqlSw = k.Para("MQ", 1, m.SqlSw);
            m.PwordSw = k.Para("MZ", 1, m.PwordSw);
            m.VoxSw = k.Para("MV", 1, m.VoxSw);
            m.DispSw = k.Para("MU", 1, m.DispSw);
            m.Cfgword = k.Para("CW", 1, m.Cfgword);
            m.ScanSw = k.Para("SS", 1, m.ScanSw);
            m.ScanEditSw = k.Para("SE", 1, m.ScanEditSw);

            DatSignInfo s = d.dataDmrSet;
            s.RemoteTime = k.Para("RT", 1, s.RemoteTime);
            s.TxWakeup = k.Para("WU", 2, s.TxWakeup);
            s.TxWakeupCnt = k.Para("WC", 1, s.TxWakeupCnt);
            s.KillEn = k.Para("KE", 1, s.KillEn);
            s.RemoteEn = k.Para("RE", 1, s.RemoteEn);
            s.ExgRemoteEn = k.Para("XR", 1, s.ExgRemoteEn);

            DatDtmfSysInfo t = d.dataDtmfSys;
            t.GrpCode = k.Para("GC", 1, t.GrpCode);
            t.NextCodeInt = k.Para("NI", 1, t.NextCodeInt);
            t.ResetTime = k.Para("RS", 1, t.ResetTime);
            t.FirstCodeDly = k.Para("FD", 2, t.FirstCodeDly);
            t.FirstCodeDur = k.Para("FU", 2, t.FirstCodeDur);
            t.CodeDur = k.Para("CD", 2, t.CodeDur);
            t.CodeInt = k.Para("CI", 2, t.CodeInt);
            t.EfCodeDur = k.Para("EC", 2, t.EfCodeDur);
            t.DCodeSet = k.Para("DS", 2, t.DCodeSet);
            t.DtmfSw = k.Para("DW", 1, t.DtmfSw);
            t.PttID = k.Para("PI", 1, t.PttID);
            t.Bot = k.ParaStr("BO", 16, t.Bot);
            t.Eot = k.ParaStr("EO", 16, t.Eot);

            // The totals are stored as single settings, 2 bytes each, not derived from the tables.
            d.ZoneTotal = k.Para("ZT", 2, d.ZoneTotal);
            d.ChnTotal = k.Para("CT", 2, d.ChnTotal);
            d.PbTotal = k.Para("PT", 2, d.PbTotal);
            d.RxGrpTotal = k.Para("GT", 2, d.RxGrpTotal);
            d.EmergTotal = k.Para("YT", 2, d.EmergTotal);
            d.ScanTotal = k.Para("ST", 2, d.ScanTotal);
            d.MsgTotal = k.Para("XT", 2, d.MsgTotal);
            // When writing, these take the current statics. When reading, they stay on k until
            // SetbufFullData has checked the whole image.
            k.CurZone = (ushort)k.Para("CZ", 2, DatZoneInfo.Cur_Zone_Idx);
            k.PbHead = (ushort)k.Para("PH", 2, DatPbookInfo.PbHeadIdx);

            // Para always puts Pos back, so it is still 0 here; the tables start at TblOfset
            // whatever the number of settings.
            k.Pos = TblOfset;
            for (i = 0; i < d.dataKeySetInfor.Length; i++)
            {
                DatKeySetInfo key = d.dataKeySetInfor[i];
                // Each key record takes Keyfunc_Size bytes, of which only the first three are
                // stored. The cursor skips the rest, which a write leaves untouched.
                at = k.Pos;
                key.KeyIndex = (byte)k.Num(1, key.KeyIndex);
                key.ShortPress = (byte)k.Num(1, key.ShortPress);
                key.LongPress = (byte)k.Num(1, key.LongPress);
                k.Pos = at + DatKeySetInfo.Keyfunc_Size;
            }
            // Push-to-talk records are 5 bytes each with no gap.
            foreach (DatPushTalk p in d.dataPushTalk)
            {
                p.ContactsIdx = (ushort)k.Num(2, p.ContactsIdx);
                p.CallType = (byte)k.Num(1, p.CallType);
                p.Message = (byte)k.Num(1, p.Message);
                p.Mode = (byte)k.Num(1, p.Mode);
            }
            // Only the first Zone_Max_Num entries of dataZoneInfor are stored. Each takes 16 + 2 +
            // 2 + 2 + 64 × 2 = 150 bytes, so 64 zones take 9600 bytes.
            for (i = 0; i < DatZoneInfo.Zone_Max_Num; i++)
            {
                DatZoneInfo z = d.dataZoneInfor[i];
                z.ZoneName = k.Str(16, z.ZoneName);
                z.ZoneIdx = (ushort)k.Num(2, z.ZoneIdx);
                z.ChnNum = k.Num(2, z.ChnNum);
                z.Cidx = k.Num(2, z.Cidx);
                for (j = 0; j < DatZoneInfo.Zone_Max_Chn_Num; j++)
                {
                    z.SetChnID(j, k.Num(2, z.GetChnID(j)));
                }
            }
            // Each channel takes 65 bytes: 16 for the name, 2 each for the two index fields, 4
            // each for the two frequencies, 2 each for the two tones and 33 for the fields after
            // them. The 512 slots take 33280 bytes.
            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                DatChannelInfo c = d.dataChnInfor[i];
                c.ChnName = k.Str(16, c.ChnName);
                c.ChanIndex = (ushort)k.Num(2, c.ChanIndex);
                c.Cidx = k.Num(2, c.Cidx);
                // Freq turns the MHz strings into 4 BCD bytes, and Tone turns the tone strings
                // into 2-byte codes.
                c.RxFreq = k.Freq(c.RxFreq);
                c.TxFreq = k.Freq(c.TxFreq);
                c.RxCtsDcs = k.Tone(c.RxCtsDcs);
                c.TxCtsDcs = k.Tone(c.TxCtsDcs);
                c.ChanType = k.Num(1, c.ChanType);
                c.Power = k.Num(1, c.Power);
                c.Pbook = k.Num(2, c.Pbook);
                c.PttStrategy = k.Num(1, c.PttStrategy);
                c.Scrambler = k.Num(1, c.Scrambler);
                c.Colorcode = k.Num(1, c.Colorcode);
                c.TimeSlot = k.Num(1, c.TimeSlot);
                c.PoliteCall = k.Num(1, c.PoliteCall);
                c.Encmode = k.Num(1, c.Encmode);
                c.Encgrp = k.Num(1, c.Encgrp);
                c.ScallConfirm = k.Num(1, c.ScallConfirm);
                c.DsmMode = k.Num(1, c.DsmMode);
                c.Roaminglist = k.Num(1, c.Roaminglist);
                c.Emerglist = k.Num(1, c.Emerglist);
                c.Wideth = k.Num(1, c.Wideth);
                c.ScanEn = k.Num(1, c.ScanEn);
                c.Scanlist = k.Num(1, c.Scanlist);
                c.RxCtdcs = k.Num(2, c.RxCtdcs);
                c.RxCtdcsType = k.Num(1, c.RxCtdcsType);
                c.RxCtdcsInvert = k.Num(1, c.RxCtdcsInvert);
                c.TxCtdcs = k.Num(2, c.TxCtdcs);
                c.TxCtdcsType = k.Num(1, c.TxCtdcsType);
                c.TxCtdcsInvert = k.Num(1, c.TxCtdcsInvert);
                c.TxCtcCoeff1 = k.Num(2, c.TxCtcCoeff1);
                c.TxCtcCoeff2 = k.Num(2, c.TxCtcCoeff2);
                c.PttEncIdx = k.Num(1, c.PttEncIdx);
                c.Vox = k.Num(1, c.Vox);
                c.Rxgrp = k.Num(1, c.Rxgrp);
            }
            // Each contact takes 26 bytes, so the 500 slots take 13000.
            foreach (DatPbookInfo p in d.dataPbookInfor)
            {
                p.UseFlg = (byte)k.Num(1, p.UseFlg);
                p.Next = (ushort)k.Num(2, p.Next);
                p.Namelen = (byte)k.Num(1, p.Namelen);
                p.Rxenable = (byte)k.Num(1, p.Rxenable);
                p.PbNum = k.Num(4, p.PbNum);
                p.PbType = k.Num(1, p.PbType);
                p.PbName = k.Str(16, p.PbName);
            }
            // As with zones, only the first Max_Rx_Grp_List_Cnt entries of dataRxGrpInfor are
            // stored. Each takes 86 bytes, including all 32 member places.
            for (i = 0; i < DatRxGrpInfo.Max_Rx_Grp_List_Cnt; i++)
            {
                DatRxGrpInfo r = d.dataRxGrpInfor[i];
                r.Index = (ushort)k.Num(2, r.Index);
                r.RgName = k.Str(16, r.RgName);
                r.Cidx = k.Num(2, r.Cidx);
                r.Memcount = (ushort)k.Num(2, r.Memcount);
                for (j = 0; j < DatRxGrpInfo.Max_Rx_Grp_List_Member; j++)
                {
                    r.SetPbID(j, k.Num(2, r.GetPbID(j)));
                }
            }
            foreach (DatEmergInfo e in d.dataEmergInfor)
            {
                e.Index = (byte)k.Num(1, e.Index);
                e.ExgName = k.Str(16, e.ExgName);
                e.Cidx = k.Num(2, e.Cidx);
                e.Type = k.Num(1, e.Type);
                e.Mode = k.Num(1, e.Mode);
                e.ReplyChn = (ushort)k.Num(2, e.ReplyChn);
                e.Impoliteness = k.Num(1, e.Impoliteness);
                e.Politeness = k.Num(1, e.Politeness);
                e.HotMic = k.Num(1, e.HotMic);
            }
            foreach (DatMsgInfo msg in d.dataMsgInfo)
            {
                msg.Index = (byte)k.Num(1, msg.Index);
                msg.Len = (byte)k.Num(1, msg.Len);
                msg.MsgCont = k.Str(64, msg.MsgCont);
            }
            // The ten privacy keys take 8 bytes each and are cut to 8 GBK bytes on write.
            for (i = 0; i < 10; i++)
            {
                d.dataEncInfo.SetNorEncDat(i, k.Str(8, d.dataEncInfo.GetNorEncDat(i)));
            }
            // Each scan list takes 93 bytes, all 32 channel places included.
            foreach (DatScanInfo sc in d.dataScanInfor)
            {
                sc.ScanName = k.Str(16, sc.ScanName);
                sc.ListIndex = (byte)k.Num(1, sc.ListIndex);
                sc.CntChan = k.Num(1, sc.CntChan);
                sc.Prior1Mode = k.Num(1, sc.Prior1Mode);
                sc.Prior2Mode = k.Num(1, sc.Prior2Mode);
                sc.Prior1Chan = (ushort)k.Num(2, sc.Prior1Chan);
                sc.Prior2Chan = (ushort)k.Num(2, sc.Prior2Chan);
                sc.TxDesigned = k.Num(1, sc.TxDesigned);
                sc.TxDesignedChan = (ushort)k.Num(2, sc.TxDesignedChan);
                sc.HangTime = (byte)k.Num(1, sc.HangTime);
                sc.TxHangTime = (byte)k.Num(1, sc.TxHangTime);
                for (j = 0; j < DatScanInfo.Max_Scan_Chn; j++)
                {
                    sc.SetChnID(j, k.Num(2, sc.GetChnID(j)));
                }
            }
            foreach (DatDtmfDecInfo dec in d.dataDtmfDec)
            {
                dec.Mode = k.Num(1, dec.Mode);
                dec.DecType = k.Num(1, dec.DecType);
                dec.AckNo = k.Num(1, dec.AckNo);
                dec.ReplyChn = k.Num(2, dec.ReplyChn);
                dec.AckDly = k.Num(2, dec.AckDly);
                dec.Code = k.Str(16, dec.Code);
            }
            // The roaming area is a block of Roaming_List_Size bytes starting here. It has three
            // single bytes at its start and the list records packed against its end.
            at = k.Pos;
            k.EntryRssi = (byte)k.Num(1, DatRoamingInfo.EntryRssi);
            k.ExitRssi = (byte)k.Num(1, DatRoamingInfo.ExitRssi);
            k.Num(1, DatRoamingInfo.ValidCnt);
            // The records begin Max_Roaming_List_Num × Roaming_Info_Size bytes before the block's
            // end. The bytes between them and the three leading bytes are skipped.
            k.Pos = at + DatRoamingInfo.Roaming_List_Size - (DatRoamingInfo.Max_Roaming_List_Num * DatRoamingInfo.Roaming_Info_Size);
            foreach (DatRoamingInfo r in d.dataRoaming)
            {
                r.WaitTime = (short)k.Num(2, r.WaitTime);
                r.ChnTotal = (short)k.Num(2, r.ChnTotal);
                for (j = 0; j < 8; j++)
                {
                    r.SetChnID(j, k.Num(2, r.GetChnID(j)));
                }
            }
            // The cursor ends at the block's end whatever the records used. This is the end of the
            // tables, from which the trailing ident and DBLen are measured.
            k.Pos = at + DatRoamingInfo.Roaming_List_Size;
        }

        /// <summary>
        /// Marshals obj into unmanaged memory and copies its bytes into buf at pos. The memory is
        /// freed even when a copy throws.
        /// </summary>
        private static void StuctToBytes(object obj, byte[] buf, int pos)
        {
            int size = Marshal.SizeOf(obj);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, buf, pos, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Copies the struct's bytes into a buffer of their own first, because BytesToStuct reads
        /// from the start of its buffer.
        /// </summary>
        private static object StuctAt(byte[] buf, int pos, Type type)
        {
            byte[] part = new byte[Marshal.SizeOf(type)];
            Array.Copy(buf, pos, part, 0, part.Length);
            return DataApp.BytesToStuct(part, type);
        }

        /// <summary>
        /// A cursor over an image that either writes each value given (and returns it) or returns
        /// the value read, so that one walk serves both directions.
        /// </summary>
        private class Image
        {
            private static readonly Encoding Gbk = Encoding.GetEncoding("GBK");
            private readonly byte[] buf;
            /// <summary>
            /// Fixed at construction. Every method below branches on it, so one cursor never mixes
            /// reading and writing.
            /// </summary>
            private readonly bool write;
            /// <summary>
            /// The next free byte of the values area, used only when writing. Each entry takes the
            /// offset held here and moves it on by its length.
            /// </summary>
            private int paraVal = ParaValOfset;
            /// <summary>
            /// The table cursor; Walk sets it and reads it back to find where the tables end.
            /// </summary>
            public int Pos = 0;
            public int ParaTbl = ParaOfset;
            /// <summary>
            /// Counts the entries so far, and so picks where the next entry sits in the table.
            /// </summary>
            public int ParaIdx = 0;
            /// <summary>
            /// Values read from the image, kept here until SetbufFullData has checked it.
            /// </summary>
            public ushort CurZone;
            public ushort PbHead;
            public byte EntryRssi;
            public byte ExitRssi;

            public Image(byte[] buf, bool write)
            {
                this.buf = buf;
                this.write = write;
            }

            /// <summary>
            /// Stores v in size bytes, lowest first, keeping only its low bytes: Num(1, 300) writes
            /// 0x2C but returns 300. Reading rebuilds the number from the bytes, so 4 bytes with
            /// the top bit set come back negative, FF FF FF FF as -1.
            /// </summary>
            public int Num(int size, int v)
            {
                if (this.write)
                {
                    for (int i = 0; i < size; i++)
                    {
                        this.buf[this.Pos + i] = (byte)(v >> (8 * i));
                    }
                }
                else
                {
                    // The caller's value plays no part in a read.
                    v = 0;
                    for (int i = 0; i < size; i++)
                    {
                        v |= this.buf[this.Pos + i] << (8 * i);
                    }
                }
                // The cursor moves by size in both directions so the two walks stay in step.
                this.Pos += size;
                return v;
            }

            /// <summary>
            /// Writing zeroes the field and copies in the text, cut by StrFormat to at most size
            /// GBK bytes. A full field therefore has no closing 0, and a null is stored as empty.
            /// Reading stops at the first 0 or after size bytes. Writing returns s uncut.
            /// </summary>
            public string Str(int size, string s)
            {
                if (this.write)
                {
                    Array.Clear(this.buf, this.Pos, size);
                    byte[] b = Gbk.GetBytes(DataApp.StrFormat(s ?? "", size));
                    Array.Copy(b, 0, this.buf, this.Pos, b.Length);
                }
                else
                {
                    int n = 0;
                    while (n < size && this.buf[this.Pos + n] != 0)
                    {
                        n++;
                    }
                    s = Gbk.GetString(this.buf, this.Pos, n);
                }
                this.Pos += size;
                return s;
            }

            /// <summary>
            /// "400.01250" MHz as the BCD digits 40001250 (10 Hz), lowest byte first.
            /// </summary>
            public string Freq(string f)
            {
                long v = 0;
                if (this.write)
                {
                    // InvariantCulture makes '.' the decimal point in any locale. Digits beyond
                    // the fifth decimal are rounded to the nearest 10 Hz.
                    v = (long)Math.Round(decimal.Parse(f, CultureInfo.InvariantCulture) * 100000);
                    // Each pass puts two decimal digits into one byte, tens in the high nibble:
                    // 40001250 gives 0x50, 0x12, 0x00, 0x40. Digits beyond the eighth are dropped,
                    // so 999.99999 MHz is the highest value kept.
                    for (int i = 0; i < 4; i++, v /= 100)
                    {
                        this.buf[this.Pos + i] = (byte)(((v / 10 % 10) << 4) | (v % 10));
                    }
                }
                else
                {
                    for (int i = 3; i >= 0; i--)
                    {
                        // Rebuilds the number from the highest byte down: 40, 4000, 400012,
                        // 40001250.
                        v = (v * 100) + ((this.buf[this.Pos + i] >> 4) * 10) + (this.buf[this.Pos + i] & 0x0F);
                    }
                    // D5 keeps the fraction's leading zeros, as in 01250.
                    f = (v / 100000).ToString() + "." + (v % 100000).ToString("D5");
                }
                this.Pos += 4;
                return f;
            }

            /// <summary>
            /// "OFF" 0, "67.0" 670, "D023N" 0x8023, "D023I" 0xC023.
            /// </summary>
            public string Tone(string t)
            {
                int v = 0;
                decimal hz;
                if (this.write)
                {
                    string u = t.ToUpper();
                    // A DCS string needs at least five characters. The three after D are parsed as
                    // hex, so the octal digits land one per nibble and "023" gives 0x023; lower
                    // case works, since the text was uppercased.
                    if (u.StartsWith("D") && u.Length >= 5)
                    {
                        v = 0x8000 | (u[4] == 'I' ? 0x4000 : 0) | Convert.ToInt32(u.Substring(1, 3), 16);
                    }
                    else if (decimal.TryParse(u, NumberStyles.Float, CultureInfo.InvariantCulture, out hz))
                    {
                        v = (int)Math.Round(hz * 10);
                    }
                }
                // Writes the code when writing. When reading, it returns the stored code, which
                // the lines below turn back into text.
                v = this.Num(2, v);
                if (this.write)
                {
                    // Writing returns the given text as it was, in its original case.
                    return t;
                }
                if (v == 0)
                {
                    return "OFF";
                }
                if ((v & 0x8000) != 0)
                {
                    // The bits under 0x0FFF, printed as three hex digits, give back the octal
                    // code, so 0x8023 becomes "D023N".
                    return "D" + (v & 0x0FFF).ToString("X3") + ((v & 0x4000) != 0 ? "I" : "N");
                }
                // The code in tenths of Hz is split at its last digit, so 670 becomes "67.0".
                return (v / 10).ToString() + "." + (v % 10).ToString();
            }

            /// <summary>
            /// A single setting: its CPS_DB_PARA_HDR entry (the next in the table) names where its
            /// len bytes are.
            /// </summary>
            public int Para(string name, int len, int v)
            {
                // ParaAt moves Pos to the value and returns the table cursor. That cursor is put
                // back after the value, so the walk over the tables is unaffected.
                int save = this.ParaAt(name, len);
                v = this.Num(len, v);
                this.Pos = save;
                return v;
            }

            public string ParaStr(string name, int len, string s)
            {
                int save = this.ParaAt(name, len);
                s = this.Str(len, s);
                this.Pos = save;
                return s;
            }

            private int ParaAt(string name, int len)
            {
                // Entry n sits n entry sizes past ParaTbl.
                int hdrAt = this.ParaTbl + (this.ParaIdx * Marshal.SizeOf(typeof(CPS_DB_PARA_HDR)));
                CPS_DB_PARA_HDR hdr;
                if (this.write)
                {
                    hdr = new CPS_DB_PARA_HDR();
                    hdr.Index = (byte)this.ParaIdx;
                    hdr.Valid = 1;
                    hdr.Name = Encoding.ASCII.GetBytes(name);
                    // The value's offset is stored in 3 bytes, lowest first, in the same bytes
                    // ImageEnd reads at entry offsets 4 to 6.
                    hdr.Ofset = new byte[] { (byte)this.paraVal, (byte)(this.paraVal >> 8), (byte)(this.paraVal >> 16) };
                    hdr.Len = (byte)len;
                    StuctToBytes(hdr, this.buf, hdrAt);
                    this.paraVal += len;
                }
                else
                {
                    hdr = (CPS_DB_PARA_HDR)StuctAt(this.buf, hdrAt, typeof(CPS_DB_PARA_HDR));
                    // On read, the entry found must have this name and length, or the image is
                    // refused; its offset is used as stored.
                    if (Encoding.ASCII.GetString(hdr.Name) != name || hdr.Len != len)
                    {
                        throw new InvalidDataException();
                    }
                }
                // Counted in both directions, so after Walk ParaIdx is the number of entries:
                // written as DBNum, or compared with it on read.
                this.ParaIdx++;
                int save = this.Pos;
                this.Pos = hdr.Ofset[0] | (hdr.Ofset[1] << 8) | (hdr.Ofset[2] << 16);
                return save;
            }
        }
    }
}
