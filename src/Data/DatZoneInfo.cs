namespace CPS_A6.Data
{
    /// <summary>
    /// One zone: its name and its channels in order, as slot indexes of dataChnInfor.
    /// </summary>
    public class DatZoneInfo
    {
        public static int Zone_Max_Num = 64;
        public static int Zone_Max_Chn_Num = 64;
        public static ushort Cur_Zone_Idx = 0;

        private string zoneName = "";
        private ushort zoneIdx = 0;
        private int chnNum = 0;
        private int cidx = 0;
        private int[] chn = new int[Zone_Max_Chn_Num];

        public string ZoneName { get => this.zoneName; set => this.zoneName = value; }
        public ushort ZoneIdx { get => this.zoneIdx; set => this.zoneIdx = value; }
        public int ChnNum { get => this.chnNum; set => this.chnNum = value; }
        public int Cidx { get => this.cidx; set => this.cidx = value; }

        public int GetChnID(int Idx)
        {
            return Idx < this.chn.Length ? this.chn[Idx] : 0;   // Frm_Zone's delete reads one past a full list
        }

        public void SetChnID(int Idx, int val)
        {
            this.chn[Idx] = val;
        }
    }
}
