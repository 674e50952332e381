namespace CPS_A6.Data
{
    /// <summary>
    /// One RX group list: its number (shown as "GroupList" + Index) and the contact IDs of its
    /// members (1-based, 0 is an empty place).
    /// </summary>
    public class DatRxGrpInfo
    {
        public static int Max_Rx_Grp_List_Cnt = 64;
        public static int Max_Rx_Grp_List_Member = 32;

        private ushort index = 0;
        private string rgName = "";
        private int cidx = 0;
        private ushort memcount = 0;
        private int[] pb = new int[Max_Rx_Grp_List_Member];

        public ushort Index { get => this.index; set => this.index = value; }
        public string RgName { get => this.rgName; set => this.rgName = value; }
        public int Cidx { get => this.cidx; set => this.cidx = value; }
        public ushort Memcount { get => this.memcount; set => this.memcount = value; }

        public int GetPbID(int Idx)
        {
            return this.pb[Idx];
        }

        public void SetPbID(int Idx, int val)
        {
            this.pb[Idx] = val;
        }
    }
}
