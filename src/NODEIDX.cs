using System.Collections.Generic;
using System.Windows.Forms;

namespace CPS_A6
{
    /// <summary>
    /// These values follow declaration order from 0, so inserting an entry shifts every later
    /// index.
    /// </summary>
    public enum NODEIDX
    {
        NODE_INFO = 0,
        NODE_SET,
        NODE_ZONE,
        NODE_CHN,
        NODE_DMR,
        NODE_SCAN,          //Scan List
        NODE_ROAM,
        NODE_DTMF,
    }

    /// <summary>
    /// These are implicitly numbered 0 to 4 in this order.
    /// </summary>
    public enum NODETYPE
    {
        T_ZONE = 0,    //Zone
        T_RXLIST,    //Rx Grp
        T_SCAN,      //Scan List
        T_EMERG,      //Emg Sys
        T_CHN         //Channel
    }
}
