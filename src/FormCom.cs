/*
 * Lets the user pick a serial port name. The caller passes the current name and a language to the
 * constructor. The load handler sets the UI culture and fills the drop-down. OK copies the box
 * text into portName for the caller to read after the dialog closes, and Cancel leaves it as
 * passed.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CPS_A6
{
    /// <summary>
    /// Program > Port: the ports the system lists plus the current one; OK hands the chosen name
    /// back in portName.
    /// </summary>
    public partial class FormCom : Form
    {
        public string portName;
        private string lang;

        public FormCom(string portName, string lang)
        {
            InitializeComponent();
            this.portName = portName;
            this.lang = lang;
        }

        private void FormCom_Load(object sender, EventArgs e)
        {
            if (this.lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else if (this.lang == "Korean")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            LanguageSel.LoadLanguage(this, typeof(FormCom));
            this.cBox_Port.Items.AddRange(SerialPort.GetPortNames());
            // Keeps the passed name selectable even when the system does not list it, e.g. COM3
            // when only COM1 exists; a null name adds nothing.
            if ((this.portName != null) && !this.cBox_Port.Items.Contains(this.portName))
            {
                this.cBox_Port.Items.Add(this.portName);
            }
            this.cBox_Port.Text = this.portName;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Reads Text, which holds whatever the box shows, and does so before the OK result
            // closes the dialog.
            this.portName = this.cBox_Port.Text;
        }
    }
}
