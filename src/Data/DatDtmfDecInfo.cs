/*
 * Carries five integer settings and one string as plain read-write properties. Each setter stores
 * its value unchanged, with no range check, and a new instance starts with every integer at zero.
 */
namespace CPS_A6.Data
{
   public class DatDtmfDecInfo
    {
        private int mode = 0;
        public int Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        private int decType = 0;
        public int DecType
        {
            get { return decType; }
            set { decType = value; }
        }

        private int ackNo = 0;
        public int AckNo
        {
            get { return ackNo; }
            set { ackNo = value; }
        }

        private int replyChn = 0;
        public int ReplyChn
        {
            get { return replyChn; }
            set { replyChn = value; }
        }

        private int ackDly = 0;
        public int AckDly
        {
            get { return ackDly; }
            set { ackDly = value; }
        }

        /// <summary>
        /// Code starts as an empty string rather than null, so reading it on a fresh instance never
        /// yields null.
        /// </summary>
        private string code = "";
        public string Code
        {
            get { return code; }
            set { code = value; }
        }


    }
}
