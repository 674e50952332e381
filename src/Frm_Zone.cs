/*
 * Edits zone records held in a shared DataApp, one zone at a time. ZoneDataDisp is the central
 * step: it takes a zero-based index, stores it one-based in the static posIdx, fills the name box
 * and both channel lists, and resets the navigation buttons. The navigation, add/remove and name
 * handlers all work out the current zone from posIdx, so it must be set before any of them run.
 * Adding or removing a whole zone goes through the parent FormMain and its tree. Moving channels
 * between the lists writes channel IDs straight into the zone record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using CPS_A6;
using CPS_A6.Data;

using CustomControl;

namespace CPS_A6
{
    public partial class Frm_Zone : Form
    {
        /// <summary>
        /// One-based position of the shown zone, i.e. its array index plus one. It is static, so
        /// every instance shares it and SetChnPos can set it before the form is shown.
        /// </summary>
        private static int posIdx = 0;      //当前显示数据的位置
        /// <summary>
        /// While true, the next Activated event skips its redisplay and clears the flag instead.
        /// </summary>
        public static bool nodeFlg = false;      //node节点点击触发标志

        /// <summary>
        /// Shared data model passed to the constructor; every read and write in this form goes to
        /// it.
        /// </summary>
        private DataApp tdata = null;

        public Frm_Zone(DataApp data)
        {
            InitializeComponent();
            tdata = data;
        }

        //载入子窗口
        private void Frm_Zone_Load(object sender, EventArgs e)
        {
            //从资源文件中读取对应语言文字
            /**********根据多国语言修改***********/
            if (FormMain.lang == "Chinese")
            {
                // The culture must be set before LanguageSel.LoadLanguage below reads the
                // resources; any lang value other than the two handled falls back to en-US.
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
            /**************************************/
            LanguageSel.LoadLanguage(this, typeof(Frm_Zone));
        }

        ////////函数功能/////////////////////////
        //在指定的下标指向的数据显示在相应的文本框中
        ////入口参数///////////////////////
        //pos       下标值
        /////////////////////////////////////
        public void ZoneDataDisp(int pos)
        {
            // The index is stored plus one, so handlers subtract 1 to get the array index again.
            // For example, pos 4 gives posIdx 5 and the prompt "5 of N".
            posIdx = pos + 1;
            tBox_Zone.Text = tdata.dataZoneInfor[pos].ZoneName;
            AddChannelToListbox(pos);

            Displblprompt();
            // Clearing the flag here means a flag set before this call cannot suppress a later
            // Activated redisplay.
            nodeFlg = false;
        }

        ////////函数功能/////////////////////////
        //判断指定的频道是否为分区成员
        ////入口参数///////////////////////
        //chID          频道号
        //pos           下标值
        /////////////////////////////////////
        private bool JudgeIsZoneMember(int chID, int pos)
        {
            int i;

            // Only the first ChnNum slots are searched, so with ChnNum 0 the result is false.
            for (i = 0; i < tdata.dataZoneInfor[pos].ChnNum; i++)
            {
                if (tdata.dataZoneInfor[pos].GetChnID(i) == chID)
                {
                    return true;
                }
            }

            return false;
        }

        ////////函数功能/////////////////////////
        //向相应的listbox赋值
        ////入口参数///////////////////////
        //pos   下标位置
        /////////////////////////////////////
        private void AddChannelToListbox(int pos)
        {
            int i;
            int count = 0;
            int ch;
            DatChannelInfo chtemp = new DatChannelInfo();

            listBox1.Items.Clear();
            listBox2.Items.Clear();

            //添加成员频道
            for (i = 0; i < tdata.dataZoneInfor[pos].ChnNum; i++)
            {
                // Members are listed in the zone's stored order, each name looked up through its
                // stored channel ID.
                ch = tdata.dataZoneInfor[pos].GetChnID(i);
                chtemp = tdata.dataChnInfor[ch];
                listBox2.Items.Add(chtemp.ChnName);
            }

            //添加非成员频道
            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                chtemp = tdata.dataChnInfor[i];
                // Non-members are listed in ascending channel index. Slots whose ChanIndex is
                // 65535 are skipped and not counted. count covers used slots whether member or
                // not, so the loop stops after ChnTotal used slots; with ChnTotal 3 and used slots
                // 0, 2 and 5 it stops at i = 5.
                if (chtemp.ChanIndex != 65535)
                {
                    if (!JudgeIsZoneMember(i, pos))
                        listBox1.Items.Add(chtemp.ChnName);

                    count++;
                    if (tdata.ChnTotal == count) break;
                }
            }

            if (listBox1.Items.Count > 0)
            {
                btn_Add.Enabled = true;
                // Preselecting the first item matters because btn_Add_Click takes the name from
                // listBox1.Text.
                listBox1.SelectedIndex = 0;
            }
            else
            {
                btn_Add.Enabled = false;
            }

            if (listBox2.Items.Count > 1)
            {
                btn_Del.Enabled = true;                     //添加列表中的频道大于1时波段表中的频道才可删除
                listBox2.SelectedIndex = 0;
            }
            else
            {
                btn_Del.Enabled = false;
            }
        }

        //更新索引指示
        public void Displblprompt()
        {
            string total = tdata.ZoneTotal.ToString();
            lbl_prompt.Text = posIdx.ToString() + " of " + total;
            // The single-zone case is tested first because position 1 is then both first and last.
            // For example, "3 of 3" enables Last and Start and disables Next and End.
            if (tdata.ZoneTotal == 1)
            {
                btn_Last.Enabled = false;
                btn_Start.Enabled = false;
                btn_Next.Enabled = false;
                btn_End.Enabled = false;
            }
            else if (posIdx == tdata.ZoneTotal)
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

        /**********************区域导航***********************/
        //功能:查看上一个区域数据
        private void btn_Last_Click(object sender, EventArgs e)
        {
            // Subtracting 2 from the one-based position gives the previous zero-based index:
            // posIdx 3 (index 2) becomes 1, and ZoneDataDisp(1) then sets posIdx back to 2.
            posIdx -= 2;
            ZoneDataDisp(posIdx);
        }

        //功能:查看下一个数据
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The one-based position, read as a zero-based index, already points at the next zone:
            // posIdx 3 shows index 3, the fourth zone.
            ZoneDataDisp(posIdx);
        }

        //功能:查看最后一个数据
        private void btn_End_Click(object sender, EventArgs e)
        {
            // ZoneTotal - 1 is the zero-based index of the last zone.
            ZoneDataDisp(tdata.ZoneTotal - 1);
        }

        //功能:查看第一个数据
        private void btn_Start_Click(object sender, EventArgs e)
        {
            ZoneDataDisp(0);
        }
        /************************************************/

        /************************更改列表********************************/
        //列表增加按钮
        private void btn_ListAdd_Click(object sender, EventArgs e)
        {
            FormMain father;

            // A zone is added only while below Zone_Max_Num. The zone then shown is at ZoneTotal -
            // 1, read after AddZoneData returns.
            if (tdata.ZoneTotal < DatZoneInfo.Zone_Max_Num)
            {
                father = (FormMain)this.ParentForm;
                father.AddZoneData();
                ZoneDataDisp((tdata.ZoneTotal) - 1);

                if (FormMain.frmGSet != null)
                {
                    // The other window's zone view is refreshed only when FormMain.frmGSet is set.
                    FormMain.frmGSet.RefreshWorkZone();
                }
            }
        }

        //列表减少按钮
        private void btn_ListDel_Click(object sender, EventArgs e)
        {
            FormMain father;
            int pos = posIdx - 1;

            // The last remaining zone cannot be deleted.
            if (tdata.ZoneTotal > 1)
            {
                father = (FormMain)this.ParentForm;

                //删除当前页数据,剩余数据左移一位
                DelGrp_Zone(pos);
                // The data is shifted first, then the tree node at the same index is removed.
                father.TreeShowRemove(NODETYPE.T_ZONE, pos);

                // After deleting, the previous zone is shown; deleting index 2 of 5 shows index 1.
                // At index 0 the form stays on 0, which now holds the former second zone.
                if (pos > 0)
                {
                    pos -= 1;
                }
                ZoneDataDisp(pos);

                if (FormMain.frmGSet != null)
                {
                    FormMain.frmGSet.RefreshWorkZone();
                }
            }
        }
        //删除区域列表数据
        public void DelGrp_Zone(int pos)
        {
            int i;
            int j = pos;

            // Each later entry moves down one slot, then the count drops. With ZoneTotal 4 and pos
            // 1, slot 1 takes slot 2, slot 2 takes slot 3, and ZoneTotal becomes 3.
            for (i = j; i < (tdata.ZoneTotal) - 1; i++)
            {
                tdata.dataZoneInfor[i] = tdata.dataZoneInfor[i + 1];
            }

            (tdata.ZoneTotal)--;
        }
        /********************************************************************/

        //static方法创建子窗口
        public static Frm_Zone getInstance(FormMain father, DataApp tdata)
        {
            // Setting MdiParent makes the form an MDI child, which the casts of ParentForm and
            // MdiParent to FormMain depend on.
            Frm_Zone frm_zone = new Frm_Zone(tdata);
            frm_zone.MdiParent = father;
            return frm_zone;
        }

        /**********item2列表按键响应*************/
        ////////函数功能/////////////////////////
        //根据频道名得到地址
        ////入口参数///////////////////////
        //name        频道名
        /////////////////////////////////////
        private int GetChnAddr_ByChnName(string name)
        {
            // Returns the first used slot with this name, so duplicate names resolve to the lowest
            // index. Returns Max_Chn_Num when no name matches.
            int i;

            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (tdata.dataChnInfor[i].ChanIndex != 65535 && tdata.dataChnInfor[i].ChnName == name)
                {
                    break;
                }
            }

            return i;
        }

        //列表中添加按键
        private void btn_Add_Click(object sender, EventArgs e)
        {
            int chID;

            int selIdx = listBox1.SelectedIndex;
            string str = string.Empty;

            // The zone is checked for a full member list before anything moves; the message text
            // is looked up under the key "ListFull".
            if (listBox2.Items.Count >= DatZoneInfo.Zone_Max_Chn_Num)
            {
                LanguageSel.ElseCombobox.TryGetValue("ListFull", out str);
                MessageBox.Show(str);
                return;
            }

            // Only the name of the selected non-member is known here, so it is mapped back to a
            // channel index by name.
            str = listBox1.Text;

            //获取地址
            chID = GetChnAddr_ByChnName(str);

            //写入数据
            tdata.dataZoneInfor[posIdx - 1].SetChnID((listBox2.Items.Count), chID);
            // The ID above went into slot listBox2.Items.Count, the next free slot while the list
            // mirrors ChnNum; raising ChnNum makes it count as a member.
            tdata.dataZoneInfor[posIdx - 1].ChnNum++;

            listBox2.Items.Add(str);
            listBox1.Items.Remove(str);

            //判断添加列表频道素数
            if (listBox1.Items.Count == 0)
            {
                btn_Add.Enabled = false;
            }
            else
            {
                // The same list position stays selected, so the item that moved up is picked. If
                // the removed item was last, the new last is picked: with 5 items and selIdx 4,
                // index 3 of the remaining 4 is selected.
                if (selIdx < listBox1.Items.Count)
                {
                    listBox1.SelectedIndex = selIdx;
                }
                else
                {
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }
            }

            if (listBox2.Items.Count > 1)
            {
                btn_Del.Enabled = true;                     //添加列表中的频道大于1时波段表中的频道才可删除
                listBox2.SelectedIndex = 0;
            }
        }

        //列表中删除按键
        private void btn_Del_Click(object sender, EventArgs e)
        {
            int i;
            int chID;
            string str = string.Empty;
            int[] chIDs = null;

            int selIdx = listBox2.SelectedIndex;
            str = listBox2.Text;

            //根据名称获得地址
            chID = GetChnAddr_ByChnName(str);

            //获取当前组中的成员
            for (i = 0; i < listBox2.Items.Count; i++)
            {
                // This finds the position of the selected channel among the members; i stops at
                // the match.
                if (tdata.dataZoneInfor[posIdx - 1].GetChnID(i) == chID)
                {
                    break;
                }
            }

            //数据左移一位
            for (; i < listBox2.Items.Count; i++)
            {
                // Each later ID moves left one slot, and slot i - 1 is then set to 0. For members
                // [7,3,9], deleting 3 gives i = 1, then [7,9,...] and finally [7,9,0] with ChnNum
                // 2.
                chID = tdata.dataZoneInfor[posIdx - 1].GetChnID(i + 1);
                tdata.dataZoneInfor[posIdx - 1].SetChnID(i, chID);
            }

            tdata.dataZoneInfor[posIdx - 1].SetChnID((i - 1), 0);

            tdata.dataZoneInfor[posIdx - 1].ChnNum--;

            listBox1.Items.Add(str);
            listBox2.Items.Remove(str);

            //对列表重新排序
            chIDs = new int[listBox1.Items.Count];
            // The non-member list is put back in channel order: names are mapped to indices, the
            // indices sorted, and the names written back. Indices [2,5,1] become [1,2,5].
            for (i = 0; i < listBox1.Items.Count; i++)
            {
                chIDs[i] = GetChnAddr_ByChnName(listBox1.Items[i].ToString());
            }

            Array.Sort(chIDs);
            for (i = 0; i < listBox1.Items.Count; i++)
            {
                listBox1.Items[i] = tdata.dataChnInfor[chIDs[i]].ChnName;
            }

            // With one member left, Delete is disabled; otherwise the same position is reselected,
            // or the first item if that position is now out of range.
            if (listBox2.Items.Count > 1)
            {
                if (listBox2.Items.Count > selIdx)
                {
                    listBox2.SelectedIndex = selIdx;
                }
                else
                {
                    listBox2.SelectedIndex = 0;
                }
            }
            else
            {
                btn_Del.Enabled = false;
            }

            if (listBox1.Items.Count >= 1)
            {
                btn_Add.Enabled = true;                     //删除后如果存在删除状态
                listBox1.SelectedIndex = 0;
            }
        }
        /**********************************************/

        /**********根据行预览号查找其对应的下标**********************/
        //入口参数        idx       预览行号
        /*************************************************************/
        private int GetpAddr_ByRowIdx(int idx)
        {
            int i;

            // The first 250 zone slots are scanned for a named slot whose Cidx equals idx; the
            // result is 250 when none matches.
            for (i = 0; i < 250; i++)
            {
                if (tdata.dataZoneInfor[i].ZoneName != "" && tdata.dataZoneInfor[i].Cidx == idx)
                {
                    break;
                }
            }

            return i;
        }

        //对区域名文本框校验是否为空
        //检索区域名称，看是否有重复
        private void tBox_ZoneName_Leave(object sender, EventArgs e)
        {
            int j;
            int count = 0;
            int idx;
            FormMain father = (FormMain)this.MdiParent;    // still set when the box is left as the window closes

            //先得到当前下标,使用当前下标的项和其他项目比较
            idx = posIdx - 1;

            // An empty name is never saved; the stored name is restored.
            if (tBox_Zone.Text == "")
            {
                tBox_Zone.Text = tdata.dataZoneInfor[idx].ZoneName;
                return;
            }

            //从索引0开始遍历，只对相应名称个数个数的有效组进行名称检测
            for (j = 0; j < 250; j++)
            {
                // Only named slots are compared and counted, and the scan stops after ZoneTotal of
                // them. A match in another slot reverts the text and shows an error; a match in
                // the current slot means the name is unchanged and is accepted.
                if (tdata.dataZoneInfor[j].ZoneName != "")
                {
                    if(tBox_Zone.Text == tdata.dataZoneInfor[j].ZoneName)
                    {
                        //如果相同，但是下标不同则需要进行有效提示
                        if (j != idx)
                        {
                            tBox_Zone.Text = (tdata.dataZoneInfor[(posIdx - 1)].ZoneName);

                            //////////////////////////////////////////
                            //提示报警
                            MessageBox.Show("别名已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    count++;
                    if (count == tdata.ZoneTotal)
                    {
                        break;
                    }
                }
            }

            // The tree node text is updated before the stored name.
            father.TreeShow_NodeTextEdit(NODETYPE.T_ZONE, tBox_Zone.Text, (posIdx - 1));
            tdata.dataZoneInfor[idx].ZoneName = tBox_Zone.Text;

            if (FormMain.frmGSet != null)
            {
                FormMain.frmGSet.RefreshWorkZone();
            }
        }

        /*********返回索引值**********/
        public int GetPosIdx()
        {
            // Converts the one-based position back to a zero-based index.
            return posIdx - 1;
        }

        /**激活窗口根据节点号判断是否触发load***/
        private void Frm_Zone_Activated(object sender, EventArgs e)
        {
            // Skips the redisplay once when the flag is set; otherwise the current zone is
            // reloaded from the data each time the window is activated.
            if (nodeFlg)
            {
                nodeFlg = false;
            }
            else
            {
                ZoneDataDisp(posIdx-1);
            }
        }

        /**设置区局部变量偏移量***/
        public static void SetChnPos(int pos)
        {
            // Sets the position without redisplaying; the next Activated redisplay uses it, so
            // SetChnPos(3) shows index 3.
            posIdx = pos + 1;
        }
    }
}
