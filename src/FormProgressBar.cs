/*
 * Reads or writes the radio's memory image over a serial port on a background worker while the bar
 * follows the progress, then turns the outcome into a message and a dialog result. Load picks the
 * language, decides read or write from the form's Text, copies the write image if needed, and only
 * then starts the worker. The worker opens the port and closes it on every path. The completion
 * handler runs on the UI thread, sorts the kind of failure, decodes a read into appData and sets
 * FormMain.ProgramResult.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CPS_A6
{
    /// <summary>
    /// Program > Read / Write: talks to the radio on portName in a worker thread while the bar
    /// shows the progress, ends with a message, and sets FormMain.ProgramResult (and appData on a
    /// read).
    /// </summary>
    public partial class FormProgressBar : Form
    {
        public string portName;
        public DataApp appData;
        private bool isRead;
        private byte[] image;
        /// <summary>
        /// Set by the worker only after OpenPort has returned, so an exception while this is still
        /// false means the port itself failed to open.
        /// </summary>
        private bool portOpened;

        public FormProgressBar(DataApp data)
        {
            InitializeComponent();
            this.appData = data;
        }

        private void FormProgressBar_Load(object sender, EventArgs e)
        {
            if (FormMain.lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else if (FormMain.lang == "Korean")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            LanguageSel.LoadLanguage(this, typeof(FormProgressBar));
            // Compared after the language is loaded: only the captions "读频" and "Read" mean a
            // read, and any other caption runs the write path.
            this.isRead = (this.Text == "读频") || (this.Text == "Read");
            if (this.isRead)
            {
                this.label_Status.Text = (FormMain.lang == "Chinese") ? "正在读频..." : "Reading...";
            }
            else
            {
                this.label_Status.Text = (FormMain.lang == "Chinese") ? "正在写频..." : "Writing...";
                DataProtocol dataProtocol = new DataProtocol(new SerialPort(), this.appData, OPT_DIR.DIR_WRITE);
                // Cloned from DataProtocol's buffer after the constructor above runs with
                // DIR_WRITE, so the worker sends its own copy rather than the shared array.
                this.image = (byte[])DataProtocol.GetBufFullData().Clone();
            }
            // Started last, so isRead and image are already set when DoWork reads them on the
            // worker thread.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SerialPort port = DataProtocol.OpenPort(this.portName);
            this.portOpened = true;
            try
            {
                if (this.isRead)
                {
                    // ReportProgress works here because the designer sets WorkerReportsProgress to
                    // true; the read image comes back through e.Result.
                    e.Result = DataProtocol.ReadImage(port, this.backgroundWorker1.ReportProgress);
                }
                else
                {
                    DataProtocol.WriteImage(port, this.image, this.backgroundWorker1.ReportProgress);
                }
            }
            finally
            {
                // Runs even when the transfer throws, and that exception still reaches
                // RunWorkerCompleted as e.Error.
                port.Close();
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bool cn = FormMain.lang == "Chinese";
            string error = null;
            // The order matters: a timeout thrown inside OpenPort is still reported as an open
            // failure, and e.Result is read only once e.Error is null, because reading it while an
            // error is set throws.
            if (e.Error != null && !this.portOpened)
            {
                error = cn ? "端口打开失败!" : "The port cannot be opened!";
            }
            else if (e.Error is TimeoutException)
            {
                error = cn ? "通信超时，电台无应答!" : "Time out! The radio does not answer.";
            }
            else if (e.Error != null)
            {
                error = cn ? "通信错误!" : "Communication error!";
            }
            else if (this.isRead)
            {
                try
                {
                    byte[] buff = (byte[])e.Result;
                    DataProtocol dataProtocol = new DataProtocol(new SerialPort(), this.appData, OPT_DIR.DIR_READ);
                    // appData is replaced by what SetbufFullData returns; any exception while
                    // decoding, such as a null result, becomes the invalid-data message.
                    this.appData = dataProtocol.SetbufFullData(buff, buff.Length);
                    FormMain.ProgramResult = true;
                }
                catch (Exception)
                {
                    error = cn ? "电台数据无效!" : "The radio's data is invalid!";
                }
            }
            else
            {
                FormMain.ProgramResult = true;
                MessageBox.Show(this, cn ? "写频成功！" : "Success！", cn ? "提示" : "Tip", MessageBoxButtons.OK);
            }
            if (error != null)
            {
                MessageBox.Show(this, error);
            }
            // This method only ever sets ProgramResult to true. Setting DialogResult closes the
            // dialog, which has no control box of its own.
            this.DialogResult = FormMain.ProgramResult ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
