using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    // STUB: replaced by the real form.
    public class FormCom : Form
    {
        public FormCom(string portName, string lang) { }
        public string portName;
    }
}
