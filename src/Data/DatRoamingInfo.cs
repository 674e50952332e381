/*
 * Stores one roaming entry: a wait time, a channel count and eight channel IDs. Static sizes and
 * RSSI thresholds are shared by every instance.
 */
namespace CPS_A6.Data
{
    public class DatRoamingInfo
    {
        static public int Max_Roaming_List_Num = 8;
        static public int Roaming_Info_Size = 20;
        static public int Roaming_List_Size = 164;
        static public int Data_Get_Offset = 0;
        static public int ValidCnt = 8;
        static public int NodeEn = 0;
        static public byte EntryRssi = 80;
        static public byte ExitRssi = 100;

        private short waittime = 10;
        private short chntotal = 0;
        /// <summary>
        /// Fixed at eight slots. SetChnID and GetChnID index it directly, so an Idx outside 0 to 7
        /// throws IndexOutOfRangeException. ChnTotal is not kept in step with it.
        /// </summary>
        private int[] chn = new int[8];

        public short WaitTime { get => this.waittime; set => this.waittime = value; }
        public short ChnTotal { get => this.chntotal; set => this.chntotal = value; }

        public void SetChnID(int Idx, int val)
        {
            this.chn[Idx] = val;
        }

        public int GetChnID(int Idx)
        {
            return this.chn[Idx];
        }
    }
}
