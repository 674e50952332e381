/*
 * Shows a fixed-size About dialog whose load handler works in a set order. It first sets the UI
 * thread's culture from the shared FormMain.lang setting and calls LanguageSel.LoadLanguage. It
 * then fills the name label from the assembly's title attribute and the version label from the
 * assembly version.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CPS_A6
{
    /// <summary>
    /// Help > About: the program's name and version, from its assembly.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // Any value other than "Chinese" or "Korean", null included, falls through to en-US.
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
            // The culture is set first, so this call runs under the chosen language.
            LanguageSel.LoadLanguage(this, typeof(FormAbout));
            Assembly assembly = typeof(FormAbout).Assembly;
            lbl_Name.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
            // An assembly version prints as four dot-separated numbers, e.g. 1.2.0.0.
            lbl_Version.Text = assembly.GetName().Version.ToString();
        }
    }
}
