/*
 * Holds timing and switch values as integer properties with nonzero defaults, two strings, and one
 * static size field. Each setter stores whatever it gets without bounds checks, so any limits must
 * be applied by the code that fills or reads the object. Instances share nothing except the static
 * field.
 */
namespace CPS_A6.Data
{
   public class DatDtmfSysInfo
    {
        /// <summary>
        /// Static, so every instance and every caller sees the same value. It stays zero until some
        /// caller assigns it.
        /// </summary>
        public static int Dtmf_Info_Size = 0;

        private int grpCode = 0;
        public int GrpCode
        {
            get { return grpCode;}
            set { grpCode = value; }
        }

        private int nextCodeInt = 2;
        public int NextCodeInt
        {
            get { return nextCodeInt; }
            set { nextCodeInt = value; }
        }

        private int resetTime = 10;
        public int ResetTime
        {
            get { return resetTime; }
            set { resetTime = value; }
        }

        /// <summary>
        /// Defaults differ per field: FirstCodeDly starts at 400, NextCodeInt at 2, ResetTime at
        /// 10, and the duration, interval and DCodeSet fields at 100.
        /// </summary>
        private int firstCodeDly = 400;
        public int FirstCodeDly
        {
            get{return firstCodeDly;}
            set { firstCodeDly = value; }
        }

        private int firstCodeDur = 100;
        public int FirstCodeDur
        {
            get { return firstCodeDur; }
            set { firstCodeDur = value; }
        }

        private int codeDur = 100;
        public int CodeDur
        {
            set { codeDur = value; }
            get { return codeDur;}
        }

        private int codeInt = 100;
        public int CodeInt
        {
            get { return codeInt; }
            set { codeInt = value; }
        }

        private int efCodeDur = 100;
        public int EfCodeDur
        {
            get{return efCodeDur;}
            set { efCodeDur = value; }
        }

        private int dCodeSet = 100;
        public int DCodeSet
        {
            get { return dCodeSet; }
            set { dCodeSet = value; }
        }


        private int dtmfSw = 0;
        public int DtmfSw
        {
            get { return dtmfSw; }
            set { dtmfSw = value; }
        }

        private int pttID = 0;
        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }

        /// <summary>
        /// Bot and Eot start as empty strings, not null.
        /// </summary>
        private string bot ="";
        public string Bot
        {
            get { return bot; }
            set { bot=value; }
        }
        private string eot="";
        public string Eot
        {
            get { return eot; }
            set { eot = value; }
        }
    }
}
