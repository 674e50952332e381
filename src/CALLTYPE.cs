/*
 * Call type codes with fixed values: group 0, private 1, all 2.
 */
namespace CPS_A6
{
    public enum CALLTYPE
    {
        GROUP = 0,
        PRIVATE = 1,
        ALL = 2
    }
}
