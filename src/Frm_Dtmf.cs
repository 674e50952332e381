using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// DTMF设置: the system settings of tdata.dataDtmfSys and one decode entry of
    /// tdata.dataDtmfDec at a time.
    /// </summary>
    public partial class Frm_Dtmf : Form
    {
        /// <summary>
        /// The characters a DTMF code may hold.
        /// </summary>
        private const string DtmfChars = "0123456789ABCD*#";

        private DataApp tdata = null;
        /// <summary>
        /// 1-based number of the decode entry on display.
        /// </summary>
        private int posIdx = 1;
        /// <summary>
        /// While false, the decode entry is being shown and its controls are not written back.
        /// </summary>
        private bool initFlg = false;
        private List<string> RlyCh = new List<string>();

        public Frm_Dtmf(DataApp data)
        {
            InitializeComponent();
            tdata = data;
        }

        private void Frm_Dtmf_Load(object sender, EventArgs e)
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

            LanguageSel.LoadLanguage(this, typeof(Frm_Dtmf));
        }

        /// <summary>
        /// Shown again when the screen is clicked, so channels renamed or deleted meanwhile are
        /// current in the reply-channel list.
        /// </summary>
        private void Frm_Dtmf_Activated(object sender, EventArgs e)
        {
            DecDataDisp(posIdx - 1);
        }

        /// <summary>
        /// Shows the system settings and the decode entry on display; each edit goes straight
        /// to the data.
        /// </summary>
        public void DtmfDataDisp()
        {
            DatDtmfSysInfo sys = tdata.dataDtmfSys;

            coBox_GrpCode.DataBindings.Clear();
            Num_NextCodeInt.DataBindings.Clear();
            Num_ResetTime.DataBindings.Clear();
            coBox_DtmfSw.DataBindings.Clear();
            coBox_PttID.DataBindings.Clear();
            Num_FirstCodeDly.DataBindings.Clear();
            Num_FirstCodeDur.DataBindings.Clear();
            Num_CodeDur.DataBindings.Clear();
            Num_CodeInt.DataBindings.Clear();
            Num_EfCodeDur.DataBindings.Clear();
            Num_DCodeSet.DataBindings.Clear();

            coBox_GrpCode.DataBindings.Add("SelectedIndex", sys, "GrpCode", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_NextCodeInt.DataBindings.Add("Value", sys, "NextCodeInt", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_ResetTime.DataBindings.Add("Value", sys, "ResetTime", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_DtmfSw.DataBindings.Add("SelectedIndex", sys, "DtmfSw", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_PttID.DataBindings.Add("SelectedIndex", sys, "PttID", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_FirstCodeDly.DataBindings.Add("Value", sys, "FirstCodeDly", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_FirstCodeDur.DataBindings.Add("Value", sys, "FirstCodeDur", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_CodeDur.DataBindings.Add("Value", sys, "CodeDur", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_CodeInt.DataBindings.Add("Value", sys, "CodeInt", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_EfCodeDur.DataBindings.Add("Value", sys, "EfCodeDur", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_DCodeSet.DataBindings.Add("Value", sys, "DCodeSet", false, DataSourceUpdateMode.OnPropertyChanged);

            tBox_Bot.Text = sys.Bot;
            tBox_Eot.Text = sys.Eot;

            DecDataDisp(posIdx - 1);
        }

        /// <summary>
        /// Shows decode entry pos (0-based).
        /// </summary>
        private void DecDataDisp(int pos)
        {
            DatDtmfDecInfo dec = tdata.dataDtmfDec[pos];
            posIdx = pos + 1;

            // Filled without bindings: Mono keeps a cleared binding listening, so rebinding the
            // controls to another entry would write each change into the earlier entries too.
            initFlg = false;
            coBox_Mode.SelectedIndex = dec.Mode;
            coBox_DecType.SelectedIndex = dec.DecType;
            coBox_Ack.SelectedIndex = dec.AckNo;
            Num_AckDly.Value = dec.AckDly;
            tBox_Code.Text = dec.Code;

            // Reply channel: item 0 is "none", then the used channels. ReplyChn holds the slot
            // number plus one, 0 for none, as the emergency entries do.
            coBox_RlyChn.DataSource = null;
            RlyCh.Clear();
            string str = null;
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            RlyCh.Add(str);
            for (int i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (tdata.dataChnInfor[i].ChanIndex != 0xFFFF)
                {
                    RlyCh.Add(tdata.dataChnInfor[i].ChnName);
                }
            }
            coBox_RlyChn.DataSource = RlyCh;
            coBox_RlyChn.SelectedIndex = 0;
            if (dec.ReplyChn > 0 && dec.ReplyChn <= DatChannelInfo.Max_Chn_Num
                && tdata.dataChnInfor[dec.ReplyChn - 1].ChanIndex != 0xFFFF)
            {
                coBox_RlyChn.SelectedItem = tdata.dataChnInfor[dec.ReplyChn - 1].ChnName;
            }
            initFlg = true;

            lbl_prompt.Text = posIdx.ToString() + " of " + DataApp.DtmfDecNum.ToString();
            btn_Start.Enabled = posIdx > 1;
            btn_Last.Enabled = posIdx > 1;
            btn_Next.Enabled = posIdx < DataApp.DtmfDecNum;
            btn_End.Enabled = posIdx < DataApp.DtmfDecNum;
        }

        private void Dec_ValueChanged(object sender, EventArgs e)
        {
            if (!initFlg)
            {
                return;
            }
            DatDtmfDecInfo dec = tdata.dataDtmfDec[posIdx - 1];
            dec.Mode = coBox_Mode.SelectedIndex;
            dec.DecType = coBox_DecType.SelectedIndex;
            dec.AckNo = coBox_Ack.SelectedIndex;
            dec.AckDly = (int)Num_AckDly.Value;
        }

        private void coBox_RlyChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initFlg)
            {
                return;
            }
            int chn = 0;
            if (coBox_RlyChn.SelectedIndex > 0)
            {
                for (chn = 0; chn < DatChannelInfo.Max_Chn_Num; chn++)
                {
                    if (tdata.dataChnInfor[chn].ChanIndex != 0xFFFF && tdata.dataChnInfor[chn].ChnName == coBox_RlyChn.Text)
                    {
                        break;
                    }
                }
                chn++;
            }
            tdata.dataDtmfDec[posIdx - 1].ReplyChn = chn;
        }

        /// <summary>
        /// Only DTMF characters and the backspace are typed into a code; a-d become A-D.
        /// </summary>
        private void tBox_Dtmf_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = char.ToUpper(e.KeyChar);
            e.Handled = !(c == (char)8 || DtmfChars.IndexOf(c) >= 0);
            if (!e.Handled)
            {
                e.KeyChar = c;
            }
        }

        /// <summary>
        /// Stores the code.
        /// </summary>
        private void tBox_Dtmf_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (box == tBox_Bot)
            {
                tdata.dataDtmfSys.Bot = box.Text;
            }
            else if (box == tBox_Eot)
            {
                tdata.dataDtmfSys.Eot = box.Text;
            }
            else
            {
                tdata.dataDtmfDec[posIdx - 1].Code = box.Text;
            }
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            DecDataDisp(0);
        }

        private void btn_Last_Click(object sender, EventArgs e)
        {
            DecDataDisp(posIdx - 2);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            DecDataDisp(posIdx);
        }

        private void btn_End_Click(object sender, EventArgs e)
        {
            DecDataDisp(DataApp.DtmfDecNum - 1);
        }
    }
}
