/*
 * Edits the scan lists held in the shared DataApp, one list at a time, writing every change
 * straight into tdata. ScanDataDisp is the hub: it sets the 1-based position posIdx, refills the
 * two channel list boxes and the three combo boxes through AddChannelToListbox, and selects the
 * stored priority and transmit choices. The static initFlg is cleared while controls are refilled,
 * so the combo handlers write back only real user choices. The navigation buttons, the activation
 * handler and list add/delete all end in ScanDataDisp, which keeps the "x of N" label and button
 * states in step. Every handler indexes the current list as posIdx - 1, so posIdx must be set
 * before they run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using CPS_A6.Data;

namespace CPS_A6
{
    public partial class Frm_Scan : Form
    {
        /// <summary>
        /// The shared data set; edits go into its arrays directly, so there is no separate save
        /// step on this form.
        /// </summary>
        private DataApp tdata = null;

        /// <summary>
        /// When set, the next activation skips its redisplay once; ScanDataDisp and
        /// Frm_Scan_Activated both clear it.
        /// </summary>
        public static bool nodeFlg = false;
        /// <summary>
        /// 1-based position of the shown scan list; being static, SetChnPos can set it before the
        /// form is activated.
        /// </summary>
        private static int posIdx = 0;
        /// <summary>
        /// Gate for the combo SelectedIndexChanged handlers: false while lists are rebound or
        /// reselected in code, true once user picks should be stored.
        /// </summary>
        private static bool initFlg = false;
        /// <summary>
        /// Static lists shared by every instance and bound as combo data sources;
        /// AddChannelToListbox clears and rebuilds all three before each binding.
        /// </summary>
        private static List<string> Pri1List= new System.Collections.Generic.List<string>() {""};
        private static List<string> Pri2List = new System.Collections.Generic.List<string>() { "" };
        private static List<string> TxChList = new System.Collections.Generic.List<string>() { "" };

        public Frm_Scan(DataApp data)
        {
            InitializeComponent();
            tdata = data;
        }

        public void ScanDataDisp(int pos)
        {
            int idx;
            string str = "";

            // Set before the spinners below change, because their ValueChanged handlers write to
            // list posIdx - 1.
            posIdx = pos + 1;
            tBox_Scan.Text = tdata.dataScanInfor[pos].ScanName;
            // Hang times are stored as counts of 500-unit steps to match the spinner increment,
            // e.g. a stored 3 shows as 1500; the resulting ValueChanged writes back 1500 / 500 =
            // 3.
            Num_HangTime.Value = tdata.dataScanInfor[pos].HangTime * 500;
            Num_TxHangTime.Value = tdata.dataScanInfor[pos].TxHangTime * 500;

            // Off while the combos are rebound and reselected, so the handlers do not overwrite
            // the stored modes with these programmatic selections.
            initFlg = false;
            AddChannelToListbox(pos);

            if (tdata.dataScanInfor[pos].Prior1Mode == 1)
            {
                // Prior1Chan is a channel slot index; the combo holds names, so the slot's name is
                // selected.
                idx = tdata.dataScanInfor[pos].Prior1Chan;
                str = tdata.dataChnInfor[idx].ChnName;
                coBox_Pri1Ch.SelectedItem = str;
            }
            else if (tdata.dataScanInfor[pos].Prior1Mode == 2)
            {
                // Mode 2 maps to the second fixed item and any mode other than 1 or 2 to the
                // first, the same mapping coBox_Pri1Ch_SelectedIndexChanged stores back.
                coBox_Pri1Ch.SelectedIndex = 1;
            }
            else
            {
                coBox_Pri1Ch.SelectedIndex = 0;
            }

            if (tdata.dataScanInfor[pos].Prior2Mode == 1)
            {
                idx = tdata.dataScanInfor[pos].Prior2Chan;
                str = tdata.dataChnInfor[idx].ChnName;
                coBox_Pri2Ch.SelectedItem = str;
            }
            else if (tdata.dataScanInfor[pos].Prior2Mode == 2)
            {
                coBox_Pri2Ch.SelectedIndex = 1;
            }
            else
            {
                coBox_Pri2Ch.SelectedIndex = 0;
            }

            // The transmit combo's fixed items are ordered the other way from the priority combos:
            // mode 2 selects index 0 and any other non-channel mode index 1, matching
            // coBox_TxCh_SelectedIndexChanged.
            if (tdata.dataScanInfor[pos].TxDesigned == 1)
            {
                idx = tdata.dataScanInfor[pos].TxDesignedChan;
                str = tdata.dataChnInfor[idx].ChnName;
                coBox_TxCh.SelectedItem = str;
            }
            else if (tdata.dataScanInfor[pos].TxDesigned == 2)
            {
                coBox_TxCh.SelectedIndex = 0;
            }
            else
            {
                coBox_TxCh.SelectedIndex = 1;
            }

            initFlg = true;
            Displblprompt();
            nodeFlg = false;
        }

		public void Displblprompt()
		{
			// Shows the 1-based position against the total, e.g. "2 of 5", and disables the moves
			// that would leave the range.
			string str = tdata.ScanTotal.ToString();
			lbl_prompt.Text = posIdx.ToString() + " of " + str ;

			// A single list disables all four moves; at the last position only the backward ones
			// stay on, at the first only the forward ones.
			if (tdata.ScanTotal == 1)
			{
				btn_Last.Enabled = false;
				btn_Start.Enabled = false;

				btn_Next.Enabled = false;
				btn_End.Enabled = false;
			}
			else if (posIdx == tdata.ScanTotal)
			{
				btn_Last.Enabled = true;
				btn_Start.Enabled = true;

				btn_Next.Enabled = false;
				btn_End.Enabled = false;
			}
			else if (posIdx == 1)
			{
				btn_Last.Enabled = false;
				btn_Start.Enabled = false;

				btn_Next.Enabled = true;
				btn_End.Enabled = true;
			}
			else
			{
				btn_Last.Enabled = true;
				btn_Start.Enabled = true;

				btn_Next.Enabled = true;
				btn_End.Enabled = true;
			}
		}

        private void UpDate_Ch_Scanlist_Data(int cID)
        {
            int idx = 0;
        }

        /// <summary>
        /// Removes scan list pos (0-based) from the data and fixes up every channel that pointed at
        /// it or at a later list.
        /// </summary>
        public void DelGrp_Scan(int pos)
        {
            int i, idx;

            // Channels hold a 1-based list number, with 0 meaning none. Deleting list 2 of 4
            // clears channels on 2 and renumbers 3 and 4 to 2 and 3, matching the compaction
            // below (the tree's Delete and the Delete button both come here).
            for (idx = 0; idx < DatChannelInfo.Max_Chn_Num; idx++)
            {
                if (tdata.dataChnInfor[idx].Scanlist == (pos + 1))
                {
                    tdata.dataChnInfor[idx].Scanlist = 0;
                }
                else if (tdata.dataChnInfor[idx].Scanlist > (pos + 1))
                {
                    tdata.dataChnInfor[idx].Scanlist -= 1;
                }
            }

            // Compacts the array by shifting later lists down one, e.g. total 4 and pos 1 copies 2
            // to 1 and 3 to 2, then total becomes 3; the old last slot is left as is but lies past
            // ScanTotal.
            for (i = pos; i < (tdata.ScanTotal - 1); i++)
            {
                tdata.dataScanInfor[i] = tdata.dataScanInfor[i + 1];
            }
            tdata.ScanTotal--;
        }

        /// <summary>
        /// Linear search over the first CntChan member ids of list pos for channel slot chID.
        /// </summary>
        private bool JudgeIsScanMember(int chID, int pos)
        {
            for (int i = 0; i < tdata.dataScanInfor[pos].CntChan; i++)
            {
                if (tdata.dataScanInfor[pos].GetChnID(i) == chID) /* Is a member of ScanList */
                {
                    return true;
                }
            }

            return false;
        }

        private void AddChannelToListbox(int pos)
        {
            int i, chID;
            int cnt = 0;
            string str = string.Empty;
            DatChannelInfo chntemp = new DatChannelInfo();


            // Rebuilds both boxes from the data: listBox1 gets used channels not in the list,
            // listBox2 the members in stored order.
            listBox1.Items.Clear();
            listBox2.Items.Clear();

            /* 解除关联的控件内容 */
            coBox_Pri1Ch.DataSource = null;
            coBox_Pri2Ch.DataSource = null;
            coBox_TxCh.DataSource = null;
            /* 清空原有值 */
            Pri1List.Clear();
            Pri2List.Clear();
            TxChList.Clear();
            /* 重新获取&添加选项NONE */
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            Pri1List.Add(str);
            Pri2List.Add(str);
            /* 重新获取&添加选项LAST */
            LanguageSel.ScanCoBox.TryGetValue("1", out str);
            Pri1List.Add(str);
            Pri2List.Add(str);
            TxChList.Add(str);
            /* 重新获取&添加选项 */
            LanguageSel.ScanCoBox.TryGetValue("2", out str);
            // The transmit list's fixed pair is ordered differently from the priority lists.
            TxChList.Add(str);
            


            // Member channels follow the fixed items, so a priority combo index of 2 or more means
            // a member channel.
            for (i = 0; i < tdata.dataScanInfor[pos].CntChan; i++)
            {
                chID = tdata.dataScanInfor[pos].GetChnID(i);
                chntemp = tdata.dataChnInfor[chID];
                str = chntemp.ChnName;

                listBox2.Items.Add(str);
                Pri1List.Add(str);
                Pri2List.Add(str);
            }

            // The transmit list instead takes every used channel, members or not, in slot order.
            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                chntemp = tdata.dataChnInfor[i];

                // Slots marked 0xFFFF are skipped, as in GetChnAddr_ByChnName, so only used slots
                // are listed.
                if (chntemp.ChanIndex == 0xFFFF)
                {
                    continue;
                }

                str = chntemp.ChnName;
                if (!JudgeIsScanMember(i, pos))
                {
                    listBox1.Items.Add(str);
                }

                TxChList.Add(str);
                cnt++;

                // Stops once ChnTotal used slots have been seen, so later slots are not scanned.
                if (cnt == tdata.ChnTotal) /* Get Lite Data */
                {
                    break;
                }
            }
            // Mono keeps a list's old position even past the end of the shorter list: refresh it.
            foreach (object list in new object[] { Pri1List, Pri2List, TxChList })
            {
                ((CurrencyManager)BindingContext[list]).Refresh();
            }
            coBox_Pri1Ch.DataSource = Pri1List;
            coBox_Pri2Ch.DataSource = Pri2List;
            coBox_TxCh.DataSource = TxChList;

            // Preselects the first entry of each box so Add and Del have a target, and disables a
            // button whose box is empty.
            if (listBox1.Items.Count > 0)
            {
                btn_Add.Enabled = true;
                listBox1.SelectedIndex = 0;
            }
            else
            {
                btn_Add.Enabled = false;
            }

            if (listBox2.Items.Count > 0)
            {
                btn_Del.Enabled = true;
                listBox2.SelectedIndex = 0;
            }
            else
            {
                btn_Del.Enabled = false;
            }
        }

        /// <summary>
        /// Returns Max_Chn_Num when no name matches, and the first match when names repeat. Only
        /// used slots are searched.
        /// </summary>
        private int GetChnAddr_ByChnName(string name)
        {
            int i = 0;

            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (tdata.dataChnInfor[i].ChanIndex != 0xFFFF && tdata.dataChnInfor[i].ChnName == name)
                {
                    break;
                }
            }

            return i;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            int chID;
            // Remembered so the selection can stay at the same index once the item is removed.
            int pos = listBox1.SelectedIndex;
            string str = string.Empty;

            // Refuses to add once the list holds Max_Scan_Chn channels, showing the localized
            // message.
            if (listBox2.Items.Count >= DatScanInfo.Max_Scan_Chn) /* isMaximum */
            {
                LanguageSel.ElseCombobox.TryGetValue("ListFull", out str);
                MessageBox.Show(str);
                return;
            }

            /* 获取名称 &&　编号　*/
            str = listBox1.Text;
            chID = GetChnAddr_ByChnName(str);

            // The next free member index equals the listBox2 count, which tracks CntChan, so the
            // new id is appended after the existing ones.
            tdata.dataScanInfor[posIdx - 1].SetChnID(listBox2.Items.Count, chID);
            tdata.dataScanInfor[posIdx - 1].CntChan++;

            /* 解除关联的控件内容 */
            initFlg = false;    // rebinding writes nothing; the lists keep their positions
            coBox_Pri1Ch.DataSource = null;
            coBox_Pri2Ch.DataSource = null;
            /* 关联的控件内容 */
            Pri1List.Add(str);
            Pri2List.Add(str);
            coBox_Pri1Ch.DataSource = Pri1List;
            coBox_Pri2Ch.DataSource = Pri2List;
            initFlg = true;
            
            listBox2.Items.Add(str);
            listBox1.Items.Remove(str);
            
            /* 禁止添加 */
            if (listBox1.Items.Count == 0)
            {
                btn_Add.Enabled = false;
            }
            else
            {
                // Keeps the same index so the following item moves into the selection, or takes
                // the new last item if the removed one was last.
                if (pos < (listBox1.Items.Count))
                {
                    listBox1.SelectedIndex = pos;
                }
                else
                {
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }
            }

            /* 开启删除 */
            if (listBox2.Items.Count >= 1)
            {
                btn_Del.Enabled = true;
                listBox2.SelectedIndex = 0;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            int i, idx, chPos, chID, pri1Pos, pri2Pos;

            string str = string.Empty;
            int[] chNOList = null;
            int pos = listBox2.SelectedIndex;

            str = listBox2.Text;
            // The selected name is turned into a slot, then the slot's position among the members
            // is searched for.
            chPos = GetChnAddr_ByChnName(str);

            for (i = 0; i < listBox2.Items.Count; i++)
            {
                if (tdata.dataScanInfor[posIdx - 1].GetChnID(i) == chPos)
                {
                    break;
                }
            }
            // If no member matches, idx ends at the member count.
            idx = i;

            // Shifts later ids down over the removed one, e.g. members [5, 8, 9] with 8 removed:
            // idx 1, ids become [5, 9, 9], then the trailing slot is zeroed to give [5, 9, 0] and
            // the count drops to 2.
            for (i = idx; i < listBox2.Items.Count; i++)
            {
                chID = tdata.dataScanInfor[posIdx - 1].GetChnID(i + 1);
                tdata.dataScanInfor[posIdx - 1].SetChnID(i, chID);
            }
            tdata.dataScanInfor[posIdx - 1].SetChnID(i - 1, 0);
            tdata.dataScanInfor[posIdx - 1].CntChan--;

            // Stored priority slots are read now so they can be reselected after the combos are
            // rebound.
            pri1Pos = tdata.dataScanInfor[posIdx - 1].Prior1Chan;
            pri2Pos = tdata.dataScanInfor[posIdx - 1].Prior2Chan;

            /* 更新相关combobox内容 */
            initFlg = false;    // rebinding writes nothing; the stored channels are reselected below
            coBox_Pri1Ch.DataSource = null;
            coBox_Pri2Ch.DataSource = null;
            Pri1List.Remove(str);
            Pri2List.Remove(str);
            ((CurrencyManager)BindingContext[Pri1List]).Refresh();   // as in AddChannelToListbox
            ((CurrencyManager)BindingContext[Pri2List]).Refresh();
            coBox_Pri1Ch.DataSource = Pri1List;
            coBox_Pri2Ch.DataSource = Pri2List;
            initFlg = true;
            
            // initFlg is on again here, so these selections go through the handlers: picking index
            // 0 stores mode 0, and reselecting another channel stores its slot again.
            if (tdata.dataScanInfor[posIdx - 1].Prior1Mode == 1)
            {
                if (chPos == pri1Pos)
                {
                    coBox_Pri1Ch.SelectedIndex = 0;     /* 切換證 None */
                }
                else
                {
                    coBox_Pri1Ch.SelectedIndex = Pri1List.IndexOf(tdata.dataChnInfor[pri1Pos].ChnName);
                }
            }
            if (tdata.dataScanInfor[posIdx - 1].Prior2Mode == 1)
            {
                if (chPos == pri2Pos)
                {
                    coBox_Pri2Ch.SelectedIndex = 0;     /* 切換證 None */
                }
                else
                {
                    // Pri1List and Pri2List are built with identical items, so an index looked up
                    // in one is valid for the other.
                    coBox_Pri2Ch.SelectedIndex = Pri1List.IndexOf(tdata.dataChnInfor[pri2Pos].ChnName);
                }
            }

            listBox1.Items.Add(str);
            listBox2.Items.Remove(str);
            
            // Re-sorts the candidate box by slot number so the returned channel goes back to its
            // slot order instead of the end.
            chNOList = new int[listBox1.Items.Count];

            /* 重新ASC排序ListBox1 */
            for (i = 0; i < (listBox1.Items.Count); i++)
            {
                chNOList[i] = GetChnAddr_ByChnName(listBox1.Items[i].ToString());
            }

            Array.Sort(chNOList);

            for (i = 0; i < listBox1.Items.Count; i++)
            {
                listBox1.Items[i] = tdata.dataChnInfor[chNOList[i]].ChnName;
            }

            /* Del */
            if (listBox2.Items.Count == 0)
            {
                btn_Del.Enabled = false;
            }
            else
            {
                // Keeps the selection at the removed index when an item now sits there, otherwise
                // falls back to the first.
                if (listBox2.Items.Count <= pos)
                {
                    listBox2.SelectedIndex = 0;
                }
                else
                {
                    listBox2.SelectedIndex = pos;
                }
            }

            if (listBox1.Items.Count >= 1)
            {
                btn_Add.Enabled = true;
                listBox1.SelectedIndex = 0;
            }
        }

        private void Num_HangTime_ValueChanged(object sender, EventArgs e)
        {
            // Integer division floors typed values, e.g. 1700 stores 3; the spinner maximum of
            // 10000 gives at most 20, within a byte.
            tdata.dataScanInfor[posIdx - 1].HangTime = (byte)(Convert.ToInt32(Num_HangTime.Value) / 500);
        }

        private void Num_TxHangTime_ValueChanged(object sender, EventArgs e)
        {
            tdata.dataScanInfor[posIdx - 1].TxHangTime = (byte)(Convert.ToInt32(Num_TxHangTime.Value) / 500);
        }

        private void coBox_Pri1Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pos;

            // Ignores selections made while ScanDataDisp or the Add/Del handlers rebind the combo.
            if (!initFlg)
            {
                return;
            }

            // Index 1 stores mode 2 with no channel and disables the second priority combo; index
            // 0 stores mode 0 and re-enables it; any other index stores mode 1 and the slot of the
            // chosen name.
            if (coBox_Pri1Ch.SelectedIndex == 1) /* Last */
            {
                tdata.dataScanInfor[posIdx - 1].Prior1Mode = 2;
                tdata.dataScanInfor[posIdx - 1].Prior1Chan = 0;
                coBox_Pri2Ch.Enabled = false;
            }
            else if (coBox_Pri1Ch.SelectedIndex == 0) /* None */
            {
                tdata.dataScanInfor[posIdx - 1].Prior1Mode = 0;
                tdata.dataScanInfor[posIdx - 1].Prior1Chan = 0;
                coBox_Pri2Ch.Enabled = true;
            }
            else
            {
                tdata.dataScanInfor[posIdx - 1].Prior1Mode = 1;
                pos = GetChnAddr_ByChnName(coBox_Pri1Ch.Text);
                tdata.dataScanInfor[posIdx - 1].Prior1Chan = (ushort)pos;
                coBox_Pri2Ch.Enabled = true;
            }
        }

        private void coBox_Pri2Ch_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pos;

            if (!initFlg)
            {
                return;
            }

            // Same mapping as the first priority combo, without touching any other control.
            if (coBox_Pri2Ch.SelectedIndex == 1) /* Last */
            {
                tdata.dataScanInfor[posIdx - 1].Prior2Mode = 2;
                tdata.dataScanInfor[posIdx - 1].Prior2Chan = 0;
            }
            else if (coBox_Pri2Ch.SelectedIndex == 0) /* None */
            {
                tdata.dataScanInfor[posIdx - 1].Prior2Mode = 0;
                tdata.dataScanInfor[posIdx - 1].Prior2Chan = 0;
            }
            else
            {
                tdata.dataScanInfor[posIdx - 1].Prior2Mode = 1;
                pos = GetChnAddr_ByChnName(coBox_Pri2Ch.Text);
                tdata.dataScanInfor[posIdx - 1].Prior2Chan = (ushort)pos;
            }
        }

        private void coBox_TxCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pos;

            if (!initFlg)
            {
                return;
            }

            // The transmit combo maps the other way: index 1 stores mode 0, index 0 stores mode 2,
            // and any channel index stores mode 1 with its slot.
            if (coBox_TxCh.SelectedIndex == 1) /* None */
            {
                tdata.dataScanInfor[posIdx - 1].TxDesigned = 0;
                tdata.dataScanInfor[posIdx - 1].TxDesignedChan = 0;
            }
            else if (coBox_TxCh.SelectedIndex == 0) /* Last */
            {
                tdata.dataScanInfor[posIdx - 1].TxDesigned = 2;
                tdata.dataScanInfor[posIdx - 1].TxDesignedChan = 0;
            }
            else
            {
                tdata.dataScanInfor[posIdx - 1].TxDesigned = 1;
                pos = GetChnAddr_ByChnName(coBox_TxCh.Text);
                tdata.dataScanInfor[posIdx - 1].TxDesignedChan = (ushort)pos;
            }
        }

        private void tBox_Scan_Leave(object sender, EventArgs e)
        {
            int i, pos;
            FormMain frmMain = (FormMain)MdiParent;    // still set when the box is left as the window closes
            // Current list as a 0-based index into dataScanInfor.
            pos = posIdx - 1;

            // An empty name is refused by restoring the stored one.
            if (tBox_Scan.Text == "")
            {
                tBox_Scan.Text = tdata.dataScanInfor[pos].ScanName;
                return;
            }

            // Every list is compared, including the current one, but only a match on another list
            // is rejected, restoring the stored name and showing an error box.
            for (i = 0; i < tdata.ScanTotal; i++)
            {
                if (tBox_Scan.Text == tdata.dataScanInfor[i].ScanName)
                {
                    if (i != pos)
                    {
						tBox_Scan.Text = tdata.dataScanInfor[pos].ScanName;
						MessageBox.Show("别名已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
                    }
                }
            }
            
            // Only an actual change updates the tree node text, then the stored name.
            if (tBox_Scan.Text != tdata.dataScanInfor[pos].ScanName)
            {
                frmMain.TreeShow_NodeTextEdit(NODETYPE.T_SCAN, tBox_Scan.Text, (posIdx - 1));
                tdata.dataScanInfor[pos].ScanName = tBox_Scan.Text;
            }
        }

        private void btn_ListAdd_Click(object sender, EventArgs e)
        {
            // New lists are added only below Max_Scan_List_Num; after FormMain.AddScanData the
            // list at index ScanTotal - 1 is shown.
            if (tdata.ScanTotal < DatScanInfo.Max_Scan_List_Num)
            {
                FormMain frmMain = (FormMain)ParentForm;

                frmMain.AddScanData();
                ScanDataDisp(tdata.ScanTotal - 1);
            }
        }

        private void btn_ListDel_Click(object sender, EventArgs e)
        {
            int pos;
            FormMain frmMain = (FormMain)ParentForm;

            pos = posIdx - 1;

            // At least one list is always kept; the data, tree node and the channel form's scan
            // menu are updated before the previous list, or the new first one, is shown.
            if (tdata.ScanTotal > 1)
            {
                DelGrp_Scan(pos);
                frmMain.TreeShowRemove(NODETYPE.T_SCAN, pos);
                FormMain.frmChn.RefreshScanMenu();

                if (pos > 0)
                {
                    pos -= 1;
                }
                ScanDataDisp(pos);
            }
        }

        private void btn_Last_Click(object sender, EventArgs e)
        {
            // posIdx is 1-based, so subtracting 2 gives the previous 0-based index, e.g. posIdx 3
            // shows index 1, which ScanDataDisp turns back into posIdx 2.
            posIdx -= 2;
            ScanDataDisp(posIdx);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The 1-based posIdx already equals the next 0-based index, e.g. posIdx 3 shows index
            // 3, the fourth list.
            ScanDataDisp(posIdx);
        }

		private void btn_End_Click(object sender, EventArgs e)
		{
			ScanDataDisp(tdata.ScanTotal - 1);
		}

		private void btn_Start_Click(object sender, EventArgs e)
		{
			ScanDataDisp(0);
		}

		/// <summary>
		/// Builds a new form on each call and attaches it to the main window as an MDI child.
		/// </summary>
		public static Frm_Scan getInstance(FormMain father, DataApp tdata)
		{
			Frm_Scan frmScan = new Frm_Scan(tdata);
			frmScan.MdiParent = father;
			return frmScan;
		}

		/// <summary>
		/// Stores a 0-based position as 1-based; the list is shown on the next activation that
		/// nodeFlg does not skip.
		/// </summary>
		public static void SetChnPos(int pos)
		{
			posIdx = pos + 1;
		}

        private void Frm_Scan_Activated(object sender, EventArgs e)
        {
            // Activation normally reloads the current list from the data so edits made elsewhere
            // are shown; nodeFlg skips that once.
            if (nodeFlg)
            {
                nodeFlg = false;
            }
            else
            {
                ScanDataDisp(posIdx - 1);
            }
        }

        private void Frm_Scan_Load(object sender, EventArgs e)
        {
            // Picks the thread UI culture from the main form's language setting before LanguageSel
            // applies the localized texts, defaulting to en-US.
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

            LanguageSel.LoadLanguage(this, typeof(Frm_Scan));
        }
    }
}
