/*
 * Holds one HangTime value and a long list of integer switch properties for a single
 * configuration. Most switches default to 1. CheckSw, RemoteSw, EnableSw, KillSw, VoxSw and
 * Cfgword default to 0, and HangTime defaults to 10. Setters store any integer unchanged, so
 * nothing here limits a switch to 0 or 1. Fields are independent: changing one never updates
 * another.
 */
namespace CPS_A6.Data
{
    public class DatMenuCfgInfo
    {
        /// <summary>
        /// HangTime is the one value here that defaults to neither 0 nor 1, so it reads as 10 on a
        /// fresh instance.
        /// </summary>
        private int hangTime = 10;
        public int HangTime
        {
            get { return hangTime; }
            set { hangTime = value; }
        }
        private int msgSw = 1;
        public int MsgSw
        {
            get { return msgSw; }
            set { msgSw = value; }
        }
        private int callnoteSw = 1;
        public int CallnoteSw
        {
            get { return callnoteSw; }
            set { callnoteSw = value; }
        }
        private int pbeditSw = 1;
        public int PbeditSw
        {
            get { return pbeditSw; }
            set { pbeditSw = value; }
        }
        private int dialSw = 1;
        public int DialSw
        {
            get { return dialSw; }
            set { dialSw = value; }
        }
        /// <summary>
        /// CheckSw and RemoteSw start at 0, unlike the surrounding switches, so a freshly created
        /// object reports 0 for them unless a caller sets them.
        /// </summary>
        private int checkSw = 0;
        public int CheckSw
        {
            get { return checkSw; }
            set { checkSw = value; }
        }
        private int remoteSw = 0;
        public int RemoteSw
        {
            get { return remoteSw; }
            set { remoteSw = value; }
        }
        private int okeydialSw = 1;
        public int OkeydialSw
        {
            get { return okeydialSw; }
            set { okeydialSw = value; }
        }
        /// <summary>
        /// EnableSw and KillSw also default to 0. Code that builds a new instance and copies over
        /// only some values will leave these at 0.
        /// </summary>
        private int enableSw = 0;
        public int EnableSw
        {
            get { return enableSw; }
            set { enableSw = value; }
        }
        private int killSw = 0;
        public int KillSw
        {
            get { return killSw; }
            set { killSw = value; }
        }
        /// <summary>
        /// MissedSw, ReceivedSw and OutgoingSw are three separate fields, and setting one leaves
        /// the other two unchanged.
        /// </summary>
        private int missedSw = 1;
        public int MissedSw
        {
            get { return missedSw; }
            set { missedSw = value; }
        }
        private int receivedSw = 1;
        public int ReceivedSw
        {
            get { return receivedSw; }
            set { receivedSw = value; }
        }
        private int outgoingSw = 1;
        public int OutgoingSw
        {
            get { return outgoingSw; }
            set { outgoingSw = value; }
        }
        private int onnetSw = 1;
        public int OnnetSw
        {
            get { return onnetSw; }
            set { onnetSw = value; }
        }
        private int toneSw = 1;
        public int ToneSw
        {
            get { return toneSw; }
            set { toneSw = value; }
        }
        private int powSw = 1;
        public int PowSw
        {
            get { return powSw; }
            set { powSw = value; }
        }
        private int blightSw = 1;
        public int BlightSw
        {
             get { return blightSw; }
             set { blightSw = value; }
        }
        private int faceSw = 1;
        public int FaceSw
        {
            get { return faceSw; }
            set { faceSw = value; }
        }
        private int keyboardSw = 1;
        public int KeyboardSw
        {
            get { return keyboardSw; }
            set { keyboardSw = value; }
        }
        private int ledSw = 1;
        public int LedSw
        {
            get { return ledSw; }
            set { ledSw = value; }
        }
        private int sqlSw = 1;
        public int SqlSw
        {
            get { return sqlSw; }
            set { sqlSw = value; }
        }
        private int pwordSw = 1;
        public int PwordSw
        {
            get { return pwordSw; }
            set { pwordSw = value; }
        }
        /// <summary>
        /// VoxSw defaults to 0, while the neighbouring switches default to 1.
        /// </summary>
        private int voxSw = 0;
        public int VoxSw
        {
             get { return voxSw; }
            set { voxSw = value; }
        }

        private int dispSw = 1;
        public int DispSw
        {
            get { return dispSw; }
            set { dispSw = value; }
        }

        /// <summary>
        /// Cfgword is a standalone int. Nothing in this class packs the switch fields into it or
        /// unpacks it into them, so it and the switches can disagree.
        /// </summary>
        private int cfgword = 0;
        public int Cfgword
        {
            get { return cfgword; }
            set { cfgword = value; }
        }

        /// <summary>
        /// ScanSw and ScanEditSw are independent, so setting ScanSw to 0 does not change
        /// ScanEditSw.
        /// </summary>
        private int scanSw = 1;
        public int ScanSw
        {
            get { return scanSw; }
            set { scanSw = value; }
        }

        private int scanEditSw = 1;//扫描编辑开关
        public int ScanEditSw
        {
            get { return scanEditSw; }
            set { scanEditSw = value; }
        }
    }
}
