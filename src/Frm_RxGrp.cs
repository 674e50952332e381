/*
 * Edits receive groups: for the group at the shared 1-based position posIdx, it splits the used
 * phonebook entries of type 0 into a left list of non-members and a right list of members, and
 * lets the user move entries between the lists, add or delete whole groups, and step through
 * groups. RecGrpDataDisp is the entry point for every redisplay: it sets posIdx, rebuilds both
 * lists, rewrites the group's stored IDs in list order, and refreshes the "n of total" prompt and
 * the navigation buttons. Member edits write straight into DataApp's group records, so the right
 * list and the stored ID slots must stay in the same order. Deleting a group renumbers channel
 * references and shifts later group records down.
 */
namespace CPS_A6
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using CPS_A6.Data;
    using System.Globalization;
    using System.Threading;
    using System.ComponentModel;


    /// <summary>
    /// MDI child form over a shared DataApp; posIdx and nodeFlg are static, so every instance and
    /// any outside caller see the same current group.
    /// </summary>
    public class Frm_RxGrp : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Configuration data passed in by the constructor; every read and write of groups,
        /// channels and phonebook entries goes through it.
        /// </summary>
        private DataApp tdata = null;

        #region 收信组成员处理

        public Frm_RxGrp(DataApp data)
        {
            this.InitializeComponent();
            this.tdata = data;
        }

        /// <summary>
        /// When true, the next Activated event skips its redisplay and clears the flag;
        /// RecGrpDataDisp also clears it.
        /// </summary>
        public static bool nodeFlg = false; //node edit flag；

        /// <summary>
        /// Shows group pos (0-based) and records it as posIdx = pos + 1; e.g. pos 2 gives posIdx 3
        /// and a prompt of "3 of total". Callers must pass a value from 0 to RxGrpTotal - 1.
        /// </summary>
        public void RecGrpDataDisp(int pos)
        {

            posIdx = pos + 1;
            // The displayed name is built from the record's Index, not from RgName.
            this.tBox_RxGrpName.Text = "GroupList" + this.tdata.dataRxGrpInfor[pos].Index.ToString();
            this.AddGrpCallToListbox(pos);
            Displblprompt();
            Frm_RxGrp.nodeFlg = false;

        }
        /// Frm_RxGrp控件的“加载”事件处理程序

        private void Frm_RxGrp_Load(object sender, EventArgs e)
        {
            // The UI culture is set before LoadLanguage so the form's texts load for the chosen
            // language; any value other than Chinese or Korean falls back to US English.
            if (FormMain.lang == "Chinese")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else if (FormMain.lang == "Korean")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            LanguageSel.LoadLanguage(this, typeof(Frm_RxGrp));
        }
        /// 判断是否存在收信组多个发射机

        private bool JudgeIsRecvGrpID(int pbID, int pos)
        {
            // Checks only the first Memcount slots; phonebook IDs are 1-based, so callers pass the
            // phonebook index + 1.
            int mcount = this.tdata.dataRxGrpInfor[pos].Memcount;
            for (int i = 0; i < mcount; i++)
            {
                if (pbID == this.tdata.dataRxGrpInfor[pos].GetPbID(i))
                {
                    return true;
                }
            }

            return false;
        }

        /// 根据收信组序号，判断收信组发射机该数据到左边或右边

        private void AddGrpCallToListbox(int pos)
        {
            // Walks phonebook slots in order and considers only used entries of type 0; cnt counts
            // every used entry whatever its type, so the loop can stop once PbTotal used entries
            // have been seen.
            int i, cnt = 0;
            DatPbookInfo tPbinfo = new DatPbookInfo();
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                tPbinfo = tdata.dataPbookInfor[i];
                if (tPbinfo.UseFlg == 1)
                {
                    if (tPbinfo.PbType == 0)    //发射机
                    {
                        if (!JudgeIsRecvGrpID(i + 1, pos))
                        {
                            this.listBox1.Items.Add(tPbinfo.PbName);
                        }
                        else
                        {
                            this.listBox2.Items.Add(tPbinfo.PbName);
                        }
                    }
                    ++cnt;
                    if (cnt == this.tdata.PbTotal)
                    {
                        break;
                    }
                }
            }
            // The first item of each non-empty list is preselected so the add and delete buttons
            // have a selection to act on.
            if (listBox1.Items.Count > 0)
            {
                AddMemberBtn.Enabled = true;
                listBox1.SelectedIndex = 0;
            }
            else
            {
                AddMemberBtn.Enabled = false;
            }
            if (listBox2.Items.Count > 0)
            {
                DelMemberBtn.Enabled = true;
                listBox2.SelectedIndex = 0;
            }
            else
            {
                DelMemberBtn.Enabled = false;
            }

            // Rewrites the group's ID slots in right-list order, which is phonebook order; later
            // member edits address slots by list row and rely on this match. Memcount is not
            // changed here.
            for (i = 0; i < listBox2.Items.Count; ++i)
            {
                this.tdata.dataRxGrpInfor[pos].SetPbID(i, FormMain.frmPbook.GetPbookID_ByPbName(listBox2.Items[i].ToString()));//收信组发射机赋值
            }

        }
        /// 在收信组中添加发射机

        private void AddMemberBtn_Click(object sender, EventArgs e)
        {
            byte count;
            int posIndex = 0;
            int pos = listBox1.SelectedIndex;
            int pbID;
            String strlbTemp = string.Empty;



            // Adding is refused once the right list holds Max_Rx_Grp_List_Member entries; the
            // message text is looked up under the ListFull key.
            if (listBox2.Items.Count >= DatRxGrpInfo.Max_Rx_Grp_List_Member) //32台上限为满
            {

                LanguageSel.ElseCombobox.TryGetValue("ListFull", out strlbTemp);
                MessageBox.Show(strlbTemp);
            }
            else
            {
                // The selected name is appended to the end of the right list, so the new member
                // takes the slot after the existing ones, not its phonebook position.
                strlbTemp = listBox1.Text;
                this.listBox2.Items.Add(strlbTemp);
                this.listBox1.Items.Remove(strlbTemp);

                if (this.listBox1.Items.Count == 0)
                {
                    this.AddMemberBtn.Enabled = false;
                }
                else
                {
                    // Keeps the selection on the same row, or on the last row when the moved item
                    // was at the end.
                    if (pos < listBox1.Items.Count)
                    {
                        this.listBox1.SelectedIndex = pos;

                    }
                    else
                    {
                        this.listBox1.SelectedIndex = listBox1.Items.Count - 1;
                    }
                }
                if (this.listBox2.Items.Count >= 1)
                {
                    this.DelMemberBtn.Enabled = true;
                    this.listBox2.SelectedIndex = 0;
                }
                // The new ID goes into slot count - 1; e.g. with 3 members, adding a fourth sets
                // Memcount to 4 and fills slot 3.
                count = Convert.ToByte(this.listBox2.Items.Count);  //上接列表新增发射信号
                posIndex = posIdx - 1;       //获取收信组的序号，也就是接收机序号
                pbID = FormMain.frmPbook.GetPbookID_ByPbName(strlbTemp);  //获取通信录序号
                this.tdata.dataRxGrpInfor[posIndex].Memcount = count;
                this.tdata.dataRxGrpInfor[posIndex].SetPbID((count - 1), pbID);

            }
        }
        /// 收信组中删除发射机

        private void DelReceGrpMember(int pos)
        {
            int i;
            // Must run before the item is removed from the right list, because the member count
            // and the selected slot are taken from that list. Example: slots [5,7,9] with row 1
            // selected become [5,9,0] and Memcount becomes 2.
            int index = listBox2.SelectedIndex;
            int pbID;
            int mcount = listBox2.Items.Count;
            for (i = index; i < mcount - 1; i++)
            {
                pbID = this.tdata.dataRxGrpInfor[pos].GetPbID(i + 1);
                this.tdata.dataRxGrpInfor[pos].SetPbID(i, pbID);//收信组发射机赋值
            }
            this.tdata.dataRxGrpInfor[pos].Memcount = (ushort)(mcount - 1);
            this.tdata.dataRxGrpInfor[pos].SetPbID(mcount - 1, 0);

        }

        private void DelMemberBtn_Click(object sender, EventArgs e)
        {
            string strlbTemp = string.Empty;
            int i, index = 0;
            int[] pbIdxList;


            // The selected row is saved first so the selection can be restored after the removal.
            index = listBox2.SelectedIndex;
            DelReceGrpMember(posIdx - 1);
            strlbTemp = listBox2.Text;
            this.listBox1.Items.Add(strlbTemp);
            this.listBox2.Items.Remove(strlbTemp);
            // The returned name is put back in phonebook order: names are mapped to 0-based
            // phonebook indices, sorted, and mapped back to names, so the left list keeps the
            // order AddGrpCallToListbox gave it.
            pbIdxList = new int[listBox1.Items.Count];
            for (i = 0; i < listBox1.Items.Count; i++)
            {
                pbIdxList[i] = FormMain.frmPbook.GetPbookID_ByPbName(listBox1.Items[i].ToString()) - 1;
            }

            Array.Sort(pbIdxList);

            for (i = 0; i < listBox1.Items.Count; i++)
            {
                listBox1.Items[i] = tdata.dataPbookInfor[pbIdxList[i]].PbName;
            }
            if (listBox2.Items.Count == 0)
            {
                DelMemberBtn.Enabled = false;
            }
            else
            {
                // If the removed row was the last one, the selection returns to the top rather
                // than to the previous row.
                if (listBox2.Items.Count <= index)
                {
                    this.listBox2.SelectedIndex = 0;
                }
                else
                {
                    this.listBox2.SelectedIndex = index;
                }
            }
            if (this.listBox1.Items.Count >= 1)
            {
                AddMemberBtn.Enabled = true;
                this.listBox1.SelectedIndex = 0;

            }

        }


        //删除收信组列表
        public void DelGrp_ReceGrp(int pos)
        {
            int i, j;

            // Channel Rxgrp values are 1-based group numbers with 0 meaning none, hence the pos +
            // 1 comparisons; e.g. deleting pos 2 clears channels on group 3 and moves group 5 to
            // 4.
            for (j = 0; j < DatChannelInfo.Max_Chn_Num; j++) //通道0-127
            {
                if ((pos + 1) == this.tdata.dataChnInfor[j].Rxgrp)
                {
                    this.tdata.dataChnInfor[j].Rxgrp = 0;
                }
                else if ((pos + 1) < this.tdata.dataChnInfor[j].Rxgrp) //篡改删除后面的
                {
                    // Higher group numbers shift down by one to match the move below.
                    this.tdata.dataChnInfor[j].Rxgrp -= 1;
                }
            }
            // Groups after pos move down one slot, keeping Cidx their position; the final slot is
            // not cleared here, and only RxGrpTotal marks where the list ends.
            for (i = pos; i < this.tdata.RxGrpTotal - 1; i++)
            {
                this.tdata.dataRxGrpInfor[i] = this.tdata.dataRxGrpInfor[i + 1];
                this.tdata.dataRxGrpInfor[i].Cidx = i;
            }

            // Callers keep RxGrpTotal above one before calling; btn_ListDel_Click checks this.
            --this.tdata.RxGrpTotal;

        }


        #endregion

        #region 自定义代码
        /// 获取一个“Frm_RxGrp”窗体类的自身实例（窗体首次启动时被调用）
        public static Frm_RxGrp getInstance(FormMain father, DataApp tdata)
        {
            // The form is created and attached to the MDI parent but not shown here.
            Frm_RxGrp frmRxGrp = new Frm_RxGrp(tdata);
            frmRxGrp.MdiParent = father;
            return frmRxGrp;
        }
        /// <summary>
        /// 显示当前收信组序号及总收信组数
        /// </summary>
        public void Displblprompt()
        {
            // Buttons are enabled by comparing posIdx with RxGrpTotal, which keeps navigation
            // inside the list; with a single group all four are off.
            string strTemp = this.tdata.RxGrpTotal.ToString();
            lbl_prompt.Text = posIdx.ToString() + " of " + strTemp;
            if (this.tdata.RxGrpTotal == 1)//收信组有且仅有一条
            {
                btn_Last.Enabled = false;
                btn_Start.Enabled = false;
                btn_Next.Enabled = false;
                btn_End.Enabled = false;
            }
            else
            {
                if (posIdx == this.tdata.RxGrpTotal) //收信组当前为最后一条
                {
                    btn_Last.Enabled = true;
                    btn_Start.Enabled = true;
                    btn_Next.Enabled = false;
                    btn_End.Enabled = false;
                }
                else if (posIdx == 1)//收信组当前为第一条
                {
                    btn_Last.Enabled = false;
                    btn_Start.Enabled = false;
                    btn_Next.Enabled = true;
                    btn_End.Enabled = true;
                }
                else//收信组当前为中间
                {
                    btn_Last.Enabled = true;
                    btn_Start.Enabled = true;
                    btn_Next.Enabled = true;
                    btn_End.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Steps back one group: posIdx is 1-based, so posIdx - 2 is the previous group's 0-based
        /// position; e.g. posIdx 3 displays position 1 and sets posIdx to 2.
        /// </summary>
        private void btn_Last_Click(object sender, EventArgs e)
        {
            //posIdx 这个值不能在其它窗体中修改，因为要同步，必须在本窗体显示
            posIdx = posIdx - 2;
            RecGrpDataDisp(posIdx);
        }

        /// <summary>
        /// posIdx used directly as a 0-based position is the next group; e.g. posIdx 3 displays
        /// position 3 and sets posIdx to 4.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            RecGrpDataDisp(posIdx);
        }

        private void btn_End_Click(object sender, EventArgs e)
        {
            RecGrpDataDisp(this.tdata.RxGrpTotal - 1);
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            RecGrpDataDisp(0);
        }

        private void btn_ListAdd_Click(object sender, EventArgs e)
        {
            // Adding is ignored at Max_Rx_Grp_List_Cnt; the main form creates the record, then
            // this form shows the last group.
            if (this.tdata.RxGrpTotal < DatRxGrpInfo.Max_Rx_Grp_List_Cnt)
            {
                FormMain frmMain = (FormMain)this.ParentForm;
                frmMain.AddReceGrpData();
                RecGrpDataDisp(this.tdata.RxGrpTotal - 1);
            }

        }

        private void btn_ListDel_Click(object sender, EventArgs e)
        {
            // Deletion needs at least two groups. After the data, tree node and channel menu are
            // updated, the previous group is shown, or the new first group when position 0 was
            // removed.
            int pos = posIdx - 1;
            if (this.tdata.RxGrpTotal > 1)
            {
                FormMain frmMain = (FormMain)this.ParentForm;
                this.DelGrp_ReceGrp(pos);
                frmMain.TreeShowRemove(NODETYPE.T_RXLIST, pos);
                FormMain.frmChn.RefreshRxGroupMenu();
                if (pos > 0)
                {
                    pos = pos - 1;
                }
                RecGrpDataDisp(pos);

            }

        }

        private void tBox_RxGrpName_Leave(object sender, EventArgs e)
        {
            int pAddr;
            FormMain frmMain = (FormMain)this.ParentForm;
            // The record slot is found by searching for a named record whose Cidx equals the row.
            pAddr = GetpAddr_ByRowIdx(posIdx - 1);//通过行索引获取实际物理地址

            // An empty name, or one already used by another group, is reverted to the stored
            // RgName; only a different, unique name updates both the tree node and the record.
            if (tBox_RxGrpName.Text == "")
            {
                tBox_RxGrpName.Text = this.tdata.dataRxGrpInfor[pAddr].RgName;
            }

            else if (JubgeIsSameName(tBox_RxGrpName.Text, pAddr))
            {
                tBox_RxGrpName.Text = this.tdata.dataRxGrpInfor[pAddr].RgName;
                MessageBox.Show("别名已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            else if (tBox_RxGrpName.Text != this.tdata.dataRxGrpInfor[pAddr].RgName)
            {
                frmMain.TreeShow_NodeTextEdit(NODETYPE.T_RXLIST, tBox_RxGrpName.Text, posIdx - 1);
                this.tdata.dataRxGrpInfor[pAddr].RgName = tBox_RxGrpName.Text;

            }
        }
        //根据行索引号，获取mapsetup中收信组的物理地址
        private int GetpAddr_ByRowIdx(int idx)
        {
            // Scans the first 250 slots for a named record whose Cidx equals idx; if none matches,
            // it returns 250.
            int i;
            for (i = 0; i < 250; i++)
            {
                if (this.tdata.dataRxGrpInfor[i].RgName != "" && this.tdata.dataRxGrpInfor[i].Cidx == idx)
                {
                    break;
                }
            }
            return i;
        }

        private bool JubgeIsSameName(String name, int idx)
        {
            // Only named slots are checked, and the scan stops after RxGrpTotal of them; a match
            // at idx itself is the group's own name and counts as not taken.
            int i, findcounter = 0;
            for (i = 0; i < 250; i++)
            {
                if (this.tdata.dataRxGrpInfor[i].RgName != "")
                {
                    if (name == this.tdata.dataRxGrpInfor[i].RgName)
                    {
                        if (i == idx) return false;
                        else
                            return true;
                    }
                    ++findcounter; //只有找到有别名的才有计数的必要
                    if (findcounter == this.tdata.RxGrpTotal)
                        break;//不相同

                }
            }
            return false;
        }


        private void Frm_RxGrp_Activated(object sender, EventArgs e)
        {
            // A set nodeFlg suppresses one redisplay on activation; otherwise the group at posIdx
            // is rebuilt from the data.
            if (nodeFlg == true)
            {
                nodeFlg = false;
            }
            else
            {
                RecGrpDataDisp(posIdx - 1);
            }
        }
        #endregion

        /// <summary>
        /// Only stores the position; the form shows it on its next RecGrpDataDisp, such as the next
        /// activation while nodeFlg is clear.
        /// </summary>
        public static void SetChnPos(int pos)
        {
            posIdx = pos + 1;   //结构体里的chnIndex[] (zero-base numbered)
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the form's
            // controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: texts and positions come from the resources for the current UI culture,
        /// the name box is made read-only, and the click, Activated and Load handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RxGrp));
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.DelMemberBtn = new System.Windows.Forms.Button();
            this.AddMemberBtn = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tBox_RxGrpName = new System.Windows.Forms.TextBox();
            this.btn_Last = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_End = new System.Windows.Forms.Button();
            this.btn_ListAdd = new System.Windows.Forms.Button();
            this.btn_ListDel = new System.Windows.Forms.Button();
            this.lbl_prompt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listBox2
            //
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Name = "listBox2";
            // 
            // DelMemberBtn
            //
            resources.ApplyResources(this.DelMemberBtn, "DelMemberBtn");
            this.DelMemberBtn.Name = "DelMemberBtn";
            this.DelMemberBtn.UseVisualStyleBackColor = true;
            this.DelMemberBtn.Click += new System.EventHandler(this.DelMemberBtn_Click);
            // 
            // AddMemberBtn
            //
            resources.ApplyResources(this.AddMemberBtn, "AddMemberBtn");
            this.AddMemberBtn.Name = "AddMemberBtn";
            this.AddMemberBtn.UseVisualStyleBackColor = true;
            this.AddMemberBtn.Click += new System.EventHandler(this.AddMemberBtn_Click);
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tBox_RxGrpName
            //
            resources.ApplyResources(this.tBox_RxGrpName, "tBox_RxGrpName");
            this.tBox_RxGrpName.Name = "tBox_RxGrpName";
            this.tBox_RxGrpName.ReadOnly = true;
            // 
            // btn_Last
            //
            resources.ApplyResources(this.btn_Last, "btn_Last");
            this.btn_Last.Name = "btn_Last";
            this.btn_Last.UseVisualStyleBackColor = true;
            this.btn_Last.Click += new System.EventHandler(this.btn_Last_Click);
            // 
            // btn_Next
            //
            resources.ApplyResources(this.btn_Next, "btn_Next");
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Start
            //
            resources.ApplyResources(this.btn_Start, "btn_Start");
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_End
            //
            resources.ApplyResources(this.btn_End, "btn_End");
            this.btn_End.Name = "btn_End";
            this.btn_End.UseVisualStyleBackColor = true;
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // btn_ListAdd
            //
            resources.ApplyResources(this.btn_ListAdd, "btn_ListAdd");
            this.btn_ListAdd.Name = "btn_ListAdd";
            this.btn_ListAdd.UseVisualStyleBackColor = true;
            this.btn_ListAdd.Click += new System.EventHandler(this.btn_ListAdd_Click);
            // 
            // btn_ListDel
            //
            resources.ApplyResources(this.btn_ListDel, "btn_ListDel");
            this.btn_ListDel.Name = "btn_ListDel";
            this.btn_ListDel.UseVisualStyleBackColor = true;
            this.btn_ListDel.Click += new System.EventHandler(this.btn_ListDel_Click);
            // 
            // lbl_prompt
            // 
            resources.ApplyResources(this.lbl_prompt, "lbl_prompt");
            this.lbl_prompt.Name = "lbl_prompt";
            // 
            // Frm_RxGrp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_prompt);
            this.Controls.Add(this.btn_ListDel);
            this.Controls.Add(this.btn_ListAdd);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Last);
            this.Controls.Add(this.tBox_RxGrpName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.DelMemberBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.AddMemberBtn);
            this.Controls.Add(this.label3);
            this.Name = "Frm_RxGrp";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Frm_RxGrp_Activated);
            this.Load += new System.EventHandler(this.Frm_RxGrp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// 1-based position of the shown group, shared by all instances; it is 0 until a group is
        /// displayed or SetChnPos runs.
        /// </summary>
        private static int posIdx = 0;
        private Label label2;
        private Button DelMemberBtn;
        private Button AddMemberBtn;
        private ListBox listBox1;
        private Label label3;
        private ListBox listBox2;
        private Label label1;
        private TextBox tBox_RxGrpName;
        private Button btn_Last;
        private Button btn_Next;
        private Button btn_Start;
        private Button btn_End;
        private Button btn_ListAdd;
        private Button btn_ListDel;
        private Label lbl_prompt;
    }
}
