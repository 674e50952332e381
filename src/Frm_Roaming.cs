using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    // STUB: replaced by the real form.
    public class Frm_Roaming : Form
    {
        public Frm_Roaming(DataApp data) { }

    }
}
