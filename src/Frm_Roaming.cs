using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// 漫游列表: the entry and exit RSSI shared by all lists, and one list of
    /// tdata.dataRoaming at a time (wait time and member channels).
    /// </summary>
    public partial class Frm_Roaming : Form
    {
        /// <summary>
        /// A list holds at most the eight member slots of DatRoamingInfo.
        /// </summary>
        private const int Max_Roaming_Chn = 8;

        private DataApp tdata = null;
        /// <summary>
        /// 1-based number of the list on display.
        /// </summary>
        private int posIdx = 1;
        /// <summary>
        /// Slot numbers of the channels in listBox1, in the same order.
        /// </summary>
        private List<int> FreeChn = new List<int>();

        public Frm_Roaming(DataApp data)
        {
            InitializeComponent();
            tdata = data;
        }

        private void Frm_Roaming_Load(object sender, EventArgs e)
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

            LanguageSel.LoadLanguage(this, typeof(Frm_Roaming));
        }

        /// <summary>
        /// Shown again when the screen is clicked, so channels renamed or deleted meanwhile are
        /// current.
        /// </summary>
        private void Frm_Roaming_Activated(object sender, EventArgs e)
        {
            RoamDataDisp(posIdx - 1);
        }

        /// <summary>
        /// FormMain brings the open screen back through this when it is chosen again; Mono raises
        /// no Activated then, so the list is shown again here.
        /// </summary>
        public new void BringToFront()
        {
            RoamDataDisp(posIdx - 1);
            base.BringToFront();
        }

        /// <summary>
        /// Shows list pos (0-based).
        /// </summary>
        private void RoamDataDisp(int pos)
        {
            DatRoamingInfo roam = tdata.dataRoaming[pos];
            posIdx = pos + 1;

            Num_EntryRssi.Value = DatRoamingInfo.EntryRssi;
            Num_ExitRssi.Value = DatRoamingInfo.ExitRssi;
            Num_WaitTime.Value = roam.WaitTime;

            // listBox2: the members in stored order; listBox1: the other used channels.
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            FreeChn.Clear();
            for (int i = 0; i < roam.ChnTotal; i++)
            {
                listBox2.Items.Add(tdata.dataChnInfor[roam.GetChnID(i)].ChnName);
            }
            for (int i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (tdata.dataChnInfor[i].ChanIndex == 0xFFFF || JudgeIsRoamMember(i, pos))
                {
                    continue;
                }
                listBox1.Items.Add(tdata.dataChnInfor[i].ChnName);
                FreeChn.Add(i);
            }

            btn_Add.Enabled = listBox1.Items.Count > 0;
            btn_Del.Enabled = listBox2.Items.Count > 0;
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
            if (listBox2.Items.Count > 0)
            {
                listBox2.SelectedIndex = 0;
            }

            lbl_prompt.Text = posIdx.ToString() + " of " + DatRoamingInfo.Max_Roaming_List_Num.ToString();
            btn_Start.Enabled = posIdx > 1;
            btn_Last.Enabled = posIdx > 1;
            btn_Next.Enabled = posIdx < DatRoamingInfo.Max_Roaming_List_Num;
            btn_End.Enabled = posIdx < DatRoamingInfo.Max_Roaming_List_Num;
        }

        private bool JudgeIsRoamMember(int chID, int pos)
        {
            for (int i = 0; i < tdata.dataRoaming[pos].ChnTotal; i++)
            {
                if (tdata.dataRoaming[pos].GetChnID(i) == chID)
                {
                    return true;
                }
            }
            return false;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            DatRoamingInfo roam = tdata.dataRoaming[posIdx - 1];
            int sel = listBox1.SelectedIndex;

            if (roam.ChnTotal >= Max_Roaming_Chn)
            {
                LanguageSel.ElseCombobox.TryGetValue("ListFull", out str);
                MessageBox.Show(str);
                return;
            }
            if (sel < 0)
            {
                return;
            }

            roam.SetChnID(roam.ChnTotal, FreeChn[sel]);
            roam.ChnTotal++;
            RoamDataDisp(posIdx - 1);
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = Math.Min(sel, listBox1.Items.Count - 1);
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            DatRoamingInfo roam = tdata.dataRoaming[posIdx - 1];
            int sel = listBox2.SelectedIndex;
            if (sel < 0)
            {
                return;
            }

            // listBox2 shows the members in stored order, so its index is the member's place.
            for (int i = sel; i < roam.ChnTotal - 1; i++)
            {
                roam.SetChnID(i, roam.GetChnID(i + 1));
            }
            roam.ChnTotal--;
            RoamDataDisp(posIdx - 1);
            if (listBox2.Items.Count > 0)
            {
                listBox2.SelectedIndex = Math.Min(sel, listBox2.Items.Count - 1);
            }
        }

        private void Num_WaitTime_ValueChanged(object sender, EventArgs e)
        {
            tdata.dataRoaming[posIdx - 1].WaitTime = (short)Num_WaitTime.Value;
        }

        private void Num_EntryRssi_ValueChanged(object sender, EventArgs e)
        {
            DatRoamingInfo.EntryRssi = (byte)Num_EntryRssi.Value;
        }

        private void Num_ExitRssi_ValueChanged(object sender, EventArgs e)
        {
            DatRoamingInfo.ExitRssi = (byte)Num_ExitRssi.Value;
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            RoamDataDisp(0);
        }

        private void btn_Last_Click(object sender, EventArgs e)
        {
            RoamDataDisp(posIdx - 2);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            RoamDataDisp(posIdx);
        }

        private void btn_End_Click(object sender, EventArgs e)
        {
            RoamDataDisp(DatRoamingInfo.Max_Roaming_List_Num - 1);
        }
    }
}
