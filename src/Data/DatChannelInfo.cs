/*
 * Holds one channel slot as the screens edit it. DataProtocol.Walk writes and reads every field in
 * a fixed order and with fixed byte sizes, 65 bytes per slot, so the C# types here do not set the
 * layout. Frequencies and tones stay text here; they are turned into BCD bytes and tone codes only
 * when the image is built.
 */
namespace CPS_A6.Data
{
    /// <summary>
    /// One channel slot. A free slot has ChanIndex 0xFFFF; frequencies are MHz strings and tones
    /// are "OFF", a CTCSS value such as "67.0" or a DCS code such as "D023N".
    /// </summary>
    public class DatChannelInfo
    {
        /// <summary>
        /// DataApp sizes dataChnInfor from it and Walk stores that many slots, so it also sets the
        /// channel table's length in the image: 512 × 65 = 33280 bytes.
        /// </summary>
        public static int Max_Chn_Num = 512;

        private string chnName = "";
        /// <summary>
        /// Stored in 2 bytes, where 0xFFFF round-trips unchanged.
        /// </summary>
        private int cidx = 0xFFFF;
        /// <summary>
        /// A fresh DataApp therefore writes every one of its slots as free.
        /// </summary>
        private ushort chanIndex = 0xFFFF;
        private int chanType = 0;
        private int power = 0;
        /// <summary>
        /// Freq parses this with '.' as the decimal point. Only five decimals survive, since the
        /// image keeps 10 Hz steps. The default lies inside DataApp's 400–480 MHz defaults.
        /// </summary>
        private string rxFreq = "400.01250";
        private string txFreq = "400.01250";
        /// <summary>
        /// Tone stores any text that is neither a D code nor a number as 0, which reads back as
        /// "OFF".
        /// </summary>
        private string rxCtsDcs = "OFF";
        private string txCtsDcs = "OFF";
        private int pbook = 0;
        private int pttStrategy = 0;
        private int scrambler = 0;
        /// <summary>
        /// The only nonzero default among the numeric fields, apart from the two index fields
        /// above.
        /// </summary>
        private int colorcode = 1;
        private int timeSlot = 0;
        private int politeCall = 0;
        private int encmode = 0;
        private int encgrp = 0;
        private int scallConfirm = 0;
        private int dsmMode = 0;
        private int roaminglist = 0;
        private int emerglist = 0;
        private int wideth = 0;
        private int scanEn = 0;
        private int scanlist = 0;
        /// <summary>
        /// These numeric tone fields are stored in the image separately from the RxCtsDcs and
        /// TxCtsDcs strings. Walk writes both and derives neither from the other.
        /// </summary>
        private int rxCtdcs = 0;
        private int rxCtdcsType = 0;
        private int rxCtdcsInvert = 0;
        private int txCtdcs = 0;
        private int txCtdcsType = 0;
        private int txCtdcsInvert = 0;
        /// <summary>
        /// Stored in 2 bytes each.
        /// </summary>
        private int txCtcCoeff1 = 0;
        private int txCtcCoeff2 = 0;
        private int pttEncIdx = 0;
        private int vox = 0;
        private int rxgrp = 0;

        public string ChnName { get => this.chnName; set => this.chnName = value; }
        public int Cidx { get => this.cidx; set => this.cidx = value; }
        public ushort ChanIndex { get => this.chanIndex; set => this.chanIndex = value; }
        /// <summary>
        /// Walk stores most int properties in 1 byte, and Cidx, Pbook and the tone and coefficient
        /// numbers in 2. On write only their low bytes are kept, so a Power of 256 is stored as 0.
        /// </summary>
        public int ChanType { get => this.chanType; set => this.chanType = value; }
        public int Power { get => this.power; set => this.power = value; }
        public string RxFreq { get => this.rxFreq; set => this.rxFreq = value; }
        public string TxFreq { get => this.txFreq; set => this.txFreq = value; }
        public string RxCtsDcs { get => this.rxCtsDcs; set => this.rxCtsDcs = value; }
        public string TxCtsDcs { get => this.txCtsDcs; set => this.txCtsDcs = value; }
        public int Pbook { get => this.pbook; set => this.pbook = value; }
        public int PttStrategy { get => this.pttStrategy; set => this.pttStrategy = value; }
        public int Scrambler { get => this.scrambler; set => this.scrambler = value; }
        public int Colorcode { get => this.colorcode; set => this.colorcode = value; }
        public int TimeSlot { get => this.timeSlot; set => this.timeSlot = value; }
        public int PoliteCall { get => this.politeCall; set => this.politeCall = value; }
        public int Encmode { get => this.encmode; set => this.encmode = value; }
        public int Encgrp { get => this.encgrp; set => this.encgrp = value; }
        public int ScallConfirm { get => this.scallConfirm; set => this.scallConfirm = value; }
        public int DsmMode { get => this.dsmMode; set => this.dsmMode = value; }
        public int Roaminglist { get => this.roaminglist; set => this.roaminglist = value; }
        public int Emerglist { get => this.emerglist; set => this.emerglist = value; }
        public int Wideth { get => this.wideth; set => this.wideth = value; }
        public int ScanEn { get => this.scanEn; set => this.scanEn = value; }
        public int Scanlist { get => this.scanlist; set => this.scanlist = value; }
        public int RxCtdcs { get => this.rxCtdcs; set => this.rxCtdcs = value; }
        public int RxCtdcsType { get => this.rxCtdcsType; set => this.rxCtdcsType = value; }
        public int RxCtdcsInvert { get => this.rxCtdcsInvert; set => this.rxCtdcsInvert = value; }
        public int TxCtdcs { get => this.txCtdcs; set => this.txCtdcs = value; }
        public int TxCtdcsType { get => this.txCtdcsType; set => this.txCtdcsType = value; }
        public int TxCtdcsInvert { get => this.txCtdcsInvert; set => this.txCtdcsInvert = value; }
        public int TxCtcCoeff1 { get => this.txCtcCoeff1; set => this.txCtcCoeff1 = value; }
        public int TxCtcCoeff2 { get => this.txCtcCoeff2; set => this.txCtcCoeff2 = value; }
        public int PttEncIdx { get => this.pttEncIdx; set => this.pttEncIdx = value; }
        public int Vox { get => this.vox; set => this.vox = value; }
        public int Rxgrp { get => this.rxgrp; set => this.rxgrp = value; }
    }
}
