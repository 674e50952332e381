namespace CPS_A6.Data
{
    /// <summary>
    /// One contact slot. Used slots form a chain: PbHeadIdx is the 1-based slot of the first
    /// contact and Next the 1-based slot of the following one, 0 at the end.
    /// </summary>
    public class DatPbookInfo
    {
        public static int Max_Dig_Contacts_Cnt = 500;
        public static ushort PbHeadIdx = 1;

        private byte useFlg = 0;
        private ushort next = 0;
        private byte namelen = 0;
        private byte rxenable = 0;
        private int pbNum = 0;
        private int pbType = 0;
        private string pbName = "";

        public byte UseFlg { get => this.useFlg; set => this.useFlg = value; }
        public ushort Next { get => this.next; set => this.next = value; }
        public byte Namelen { get => this.namelen; set => this.namelen = value; }
        public byte Rxenable { get => this.rxenable; set => this.rxenable = value; }
        public int PbNum { get => this.pbNum; set => this.pbNum = value; }
        public int PbType { get => this.pbType; set => this.pbType = value; }
        public string PbName { get => this.pbName; set => this.pbName = value; }
    }
}
