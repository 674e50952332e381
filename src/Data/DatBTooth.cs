/*
 * Holds one private on/off byte, initialised to zero, with no accessor.
 */
namespace CPS_A6.Data
{
    public class DatBTooth
    {
        private byte BlutoothOnOff = 0;
    }
}
