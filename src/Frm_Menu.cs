using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    // STUB: replaced by the real form.
    public class Frm_Menu : Form
    {
        public Frm_Menu(DatMenuCfgInfo data) { }

    }
}
