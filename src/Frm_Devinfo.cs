using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    // STUB: replaced by the real form.
    public class Frm_Devinfo : Form
    {
        public Frm_Devinfo() { }
        public void copyStruct(DEVICE_INFO info) { }
        public void DeviceDataDisp() { }
    }
}
