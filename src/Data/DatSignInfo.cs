/*
 * Holds six integer settings as read-write properties whose setters store any value unchecked. A
 * new instance starts with RemoteTime at 10, TxWakeup at 125 and TxWakeupCnt at 1.
 */
namespace CPS_A6.Data
{
    public class DatSignInfo
    {
        private int remoteTime = 10;
        public int RemoteTime
        {
            get { return remoteTime; }
            set { remoteTime = value; }
        }

        private int txWakeup = 125;
        public int TxWakeup
        {
            get { return txWakeup; }
            set { txWakeup = value; }
        }

        private int txWakeupCnt = 1;
        public int TxWakeupCnt
        {
            get { return txWakeupCnt; }
            set { txWakeupCnt = value; }
        }

        /// <summary>
        /// KillEn and ExgRemoteEn start at 1 but RemoteEn starts at 0, so a fresh instance is not
        /// all zeros.
        /// </summary>
        private int killEn = 1;
        public int KillEn
        {
            get { return killEn; }
            set { killEn = value; }
        }

        private int remoteEn = 0;
        public int RemoteEn
        {
            get { return remoteEn; }
            set { remoteEn = value; }
        }

        private int exgRemoteEn = 1;
        public int ExgRemoteEn
        {
            get { return exgRemoteEn; }
            set { exgRemoteEn = value; }
        }
    }
}
