/*
 * Holds three private bytes, all initialised to zero, with no accessors.
 */
namespace CPS_A6.Data
{
    public class DatGps
    {
        private byte GPSOnOff = 0;
        private byte GPSTimeZoneNo = 0;
        private byte Para = 0;
    }
}
