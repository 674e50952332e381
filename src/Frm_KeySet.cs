using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    // STUB: replaced by the real form.
    public class Frm_KeySet : Form
    {
        public Frm_KeySet(DataApp data) { }
        public static bool nodeFlg = false;
        public static Frm_KeySet getInstance(FormMain form, DataApp data) { return new Frm_KeySet(data); }
        public void ProgramKeyDataDisp() { }
    }
}
