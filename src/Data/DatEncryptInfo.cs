namespace CPS_A6.Data
{
    /// <summary>
    /// The ten privacy keys, each a hex string; an unset key is "FFFF".
    /// </summary>
    public class DatEncryptInfo
    {
        private string[] norEncDat = { "FFFF", "FFFF", "FFFF", "FFFF", "FFFF", "FFFF", "FFFF", "FFFF", "FFFF", "FFFF" };

        public string GetNorEncDat(int Idx)
        {
            return this.norEncDat[Idx];
        }

        public void SetNorEncDat(int Idx, string val)
        {
            this.norEncDat[Idx] = val;
        }
    }
}
