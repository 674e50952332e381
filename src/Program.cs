/*
 * Enables visual styles and runs FormMain as the main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace CPS_A6
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
