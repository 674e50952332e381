/*
 * Holds the radio's general settings. DataProtocol.Walk stores each property as its own parameter
 * entry with a two-letter name, in the order declared here. The image therefore keeps these
 * settings entry by entry rather than as one block.
 */
namespace CPS_A6.Data
{
    /// <summary>
    /// General settings of the radio, bound by name by Frm_GenralSet. Switches are 1 on, 0 off;
    /// the other numbers are indexes of the screen's lists.
    /// </summary>
    public class DatGenSetInfo
    {
        /// <summary>
        /// Stored in a 16-byte field. Longer names are cut to 16 GBK bytes on write without
        /// splitting a character, so a name of Chinese characters keeps at most 8 of them.
        /// </summary>
        private string radioname = "";
        /// <summary>
        /// The only 4-byte setting, stored lowest byte first, so every int value round-trips.
        /// </summary>
        private int radioID = 1;
        /// <summary>
        /// Every setting from here on is stored in a single byte. On write only the low byte is
        /// kept: 300 would be stored as 44.
        /// </summary>
        private int tot = 0;
        private int sqlv = 0;
        private int save = 0;
        private int standbyLED = 0;
        private int callencrypt = 0;
        /// <summary>
        /// KeyTone, RadioID and AutoLockTime are the only nonzero defaults, and they are what a
        /// fresh image holds.
        /// </summary>
        private int keyTone = 1;
        private int tdigOut = 0;
        private int tdigVoi = 0;
        private int tdigEnd = 0;
        private int tanaOut = 0;
        private int tanaVoi = 0;
        private int tmsg = 0;
        private int voice = 0;
        private int lange = 0;
        private int tailFreq = 0;
        private int recSwStas = 0;
        private int aesMode = 0;
        private int aesAuthiner = 0;
        private int micConfirmed = 0;
        private int voxSwitch = 0;
        private int voxLv = 0;
        private int voxdettime = 0;
        private int keyLock = 0;
        private int lockptt = 0;
        private int locks1 = 0;
        private int locks2 = 0;
        private int autoLockTime = 5;

        public string Radioname { get => this.radioname; set => this.radioname = value; }
        public int RadioID { get => this.radioID; set => this.radioID = value; }
        public int Tot { get => this.tot; set => this.tot = value; }
        public int Sqlv { get => this.sqlv; set => this.sqlv = value; }
        public int Save { get => this.save; set => this.save = value; }
        public int StandbyLED { get => this.standbyLED; set => this.standbyLED = value; }
        public int Callencrypt { get => this.callencrypt; set => this.callencrypt = value; }
        public int KeyTone { get => this.keyTone; set => this.keyTone = value; }
        public int TdigOut { get => this.tdigOut; set => this.tdigOut = value; }
        public int TdigVoi { get => this.tdigVoi; set => this.tdigVoi = value; }
        public int TdigEnd { get => this.tdigEnd; set => this.tdigEnd = value; }
        public int TanaOut { get => this.tanaOut; set => this.tanaOut = value; }
        public int TanaVoi { get => this.tanaVoi; set => this.tanaVoi = value; }
        public int Tmsg { get => this.tmsg; set => this.tmsg = value; }
        public int Voice { get => this.voice; set => this.voice = value; }
        public int Lange { get => this.lange; set => this.lange = value; }
        public int TailFreq { get => this.tailFreq; set => this.tailFreq = value; }
        public int RecSwStas { get => this.recSwStas; set => this.recSwStas = value; }
        public int AesMode { get => this.aesMode; set => this.aesMode = value; }
        public int AesAuthiner { get => this.aesAuthiner; set => this.aesAuthiner = value; }
        public int MicConfirmed { get => this.micConfirmed; set => this.micConfirmed = value; }
        public int VoxSwitch { get => this.voxSwitch; set => this.voxSwitch = value; }
        public int VoxLv { get => this.voxLv; set => this.voxLv = value; }
        public int Voxdettime { get => this.voxdettime; set => this.voxdettime = value; }
        public int KeyLock { get => this.keyLock; set => this.keyLock = value; }
        public int Lockptt { get => this.lockptt; set => this.lockptt = value; }
        public int Locks1 { get => this.locks1; set => this.locks1 = value; }
        public int Locks2 { get => this.locks2; set => this.locks2 = value; }
        public int AutoLockTime { get => this.autoLockTime; set => this.autoLockTime = value; }
    }
}
