/*
 * Holds one emergency system slot. DataProtocol.Walk stores all 32 slots in a fixed order, 26
 * bytes each, with the name cut to 16 GBK bytes.
 */
namespace CPS_A6.Data
{
    /// <summary>
    /// One emergency system. ReplyChn is the 1-based channel ID of its revert channel, 0 is none.
    /// </summary>
    public class DatEmergInfo
    {
        public static int Max_Emerg_Sys_Num = 32;

        private byte index = 0;
        private string exgName = "";
        private int cidx = 0;
        private int type = 0;
        private int mode = 0;
        private ushort replyChn = 0;
        /// <summary>
        /// Impoliteness 15 and HotMic 10 are the only nonzero defaults, and a fresh DataApp writes
        /// them as such.
        /// </summary>
        private int impoliteness = 15;
        private int politeness = 0;
        private int hotMic = 10;

        public byte Index { get => this.index; set => this.index = value; }
        public string ExgName { get => this.exgName; set => this.exgName = value; }
        public int Cidx { get => this.cidx; set => this.cidx = value; }
        public int Type { get => this.type; set => this.type = value; }
        public int Mode { get => this.mode; set => this.mode = value; }
        public ushort ReplyChn { get => this.replyChn; set => this.replyChn = value; }
        public int Impoliteness { get => this.impoliteness; set => this.impoliteness = value; }
        public int Politeness { get => this.politeness; set => this.politeness = value; }
        public int HotMic { get => this.hotMic; set => this.hotMic = value; }
    }
}
