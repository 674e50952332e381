namespace CPS_A6.Data
{
    /// <summary>
    /// One scan list: its channels as slot indexes of dataChnInfor, the two priority channels
    /// with their modes, the designated TX channel and the hang times in 500 ms steps.
    /// </summary>
    public class DatScanInfo
    {
        public static int Max_Scan_List_Num = 32;
        public static int Max_Scan_Chn = 32;

        private string scanName = "";
        private byte listIndex = 0;
        private int cntChan = 0;
        private int prior1Mode = 0;
        private int prior2Mode = 0;
        private ushort prior1Chan = 0;
        private ushort prior2Chan = 0;
        private int txDesigned = 0;
        private ushort txDesignedChan = 0;
        private byte hangTime = 0;
        private byte txHangTime = 0;
        private int[] chn = new int[Max_Scan_Chn];

        public string ScanName { get => this.scanName; set => this.scanName = value; }
        public byte ListIndex { get => this.listIndex; set => this.listIndex = value; }
        public int CntChan { get => this.cntChan; set => this.cntChan = value; }
        public int Prior1Mode { get => this.prior1Mode; set => this.prior1Mode = value; }
        public int Prior2Mode { get => this.prior2Mode; set => this.prior2Mode = value; }
        public ushort Prior1Chan { get => this.prior1Chan; set => this.prior1Chan = value; }
        public ushort Prior2Chan { get => this.prior2Chan; set => this.prior2Chan = value; }
        public int TxDesigned { get => this.txDesigned; set => this.txDesigned = value; }
        public ushort TxDesignedChan { get => this.txDesignedChan; set => this.txDesignedChan = value; }
        public byte HangTime { get => this.hangTime; set => this.hangTime = value; }
        public byte TxHangTime { get => this.txHangTime; set => this.txHangTime = value; }

        public int GetChnID(int Idx)
        {
            return Idx < this.chn.Length ? this.chn[Idx] : 0;   // Frm_Scan's delete reads one past a full list
        }

        public void SetChnID(int Idx, int val)
        {
            this.chn[Idx] = val;
        }
    }
}
