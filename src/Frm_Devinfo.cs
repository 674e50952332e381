using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// Shows the information of the device: serial number, name, code, type, frequency range,
    /// software version and date.
    /// </summary>
    public partial class Frm_Devinfo : Form
    {
        /// <summary>
        /// The device shown, shared by every instance: FormMain hands it over on a throw-away one.
        /// </summary>
        private static DEVICE_INFO devInfo = new DEVICE_INFO();

        public Frm_Devinfo()
        {
            InitializeComponent();
        }

        private void Frm_Devinfo_Load(object sender, EventArgs e)
        {
            if (FormMain.lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else if (FormMain.lang == "Korean")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            LanguageSel.LoadLanguage(this, typeof(Frm_Devinfo));
        }

        public void copyStruct(DEVICE_INFO info)
        {
            devInfo = info;
        }

        /// <summary>
        /// Fills the boxes from the device and sets the frequency range of the program from it
        /// (FormMain.FreqRang, DataApp.MinFreq and MaxFreq from a text like "400Mhz-480Mhz").
        /// </summary>
        public void DeviceDataDisp()
        {
            tBox_SerialNum.Text = GetText(devInfo.SerialNum);
            tBox_DevName.Text = GetText(devInfo.DevName);
            tBox_DevCode.Text = GetText(devInfo.DevCode);
            tBox_DevType.Text = GetText(devInfo.DevType);
            tBox_FreqRange.Text = GetText(devInfo.FreqRange);
            tBox_SoftVer.Text = GetText(devInfo.SoftVer);
            tBox_Date.Text = GetText(devInfo.Date);

            FormMain.FreqRang = tBox_FreqRange.Text;
            MatchCollection limits = Regex.Matches(FormMain.FreqRang, @"\d+(\.\d+)?");
            if (limits.Count == 2)
            {
                DataApp.MinFreq = double.Parse(limits[0].Value, CultureInfo.InvariantCulture);
                DataApp.MaxFreq = double.Parse(limits[1].Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The GBK text of buf up to its first 0.
        /// </summary>
        private static string GetText(byte[] buf)
        {
            if (buf == null)
            {
                return "";
            }
            int len = Array.IndexOf(buf, (byte)0);
            return Encoding.GetEncoding("GBK").GetString(buf, 0, len < 0 ? buf.Length : len);
        }
    }
}
