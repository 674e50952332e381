/*
 * Edits the profiles held in DataApp.dataEmergInfor one at a time, using a one-based cursor,
 * posIdx, kept in static fields. ExigDataDisp is the hub: navigation, add, delete and window
 * activation all call it. It loads a slot's name, rebuilds the reply-channel list, selects the
 * saved channel and rebinds the type, mode, try and hot-mic controls to that slot. The bound
 * controls write straight into the slot, while the name box and the reply-channel box write
 * through their own handlers. Deleting a profile also renumbers the channels' links and refreshes
 * the parent's tree and the channel form's menu.
 */
namespace CPS_A6
{
    using CPS_A6.Data;
    using CustomControl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class Frm_Emerg : Form
    {
        private ComboBox coBox_EmergMode;
        private ComboBox coBox_EmergType;
        private ComboBox coBox_RlyChn;
        private ComboBox coBox_Try;
        private IContainer components = null;
        private DataApp tdata = null;
        private Button btn_End;
        private Button btn_ListAdd;
        private Button btn_ListDel;
        private Button btn_Next;
        private Button btn_Last;
        private Button btn_Start;
        /// <summary>
        /// Public and static. While it is true, the next Activated event only clears it instead of
        /// redisplaying, and ExigDataDisp also clears it at its end.
        /// </summary>
        public static bool nodeFlg = false;
        private GroupBox groupBox1;
        private NumericUpDown Num_HotMic;
        private NumericUpDown Num_Try;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label lbl_prompt;
        private TextBoxEx tBox_Exig;
        /// <summary>
        /// One-based number of the profile on screen. ExigDataDisp stores pos + 1, and the handlers
        /// subtract one to index dataEmergInfor. Being static, it outlives a single form instance.
        /// </summary>
        private static int posIdx = 0;
        /// <summary>
        /// False while ExigDataDisp refills and selects the reply-channel box, so the
        /// SelectedIndexChanged events this raises do not overwrite the slot's ReplyChn.
        /// </summary>
        private static bool initFlg = false;
        /// <summary>
        /// Backing list for coBox_RlyChn.DataSource, refilled in place by BindRlyChn.
        /// </summary>
        private static List<string> RlyCh = new List<string> { "" };

        public Frm_Emerg(DataApp data)
        {
            this.InitializeComponent();
            this.tdata = data;
        }

        /// <summary>
        /// Entry 0 is the ScanCoBox text under key "0". It is followed by the names of channels
        /// whose ChanIndex is not 0xffff, whose ChanType is 1 and whose Pbook points to a phonebook
        /// entry with PbType 0. Channels with Pbook 0 are left out.
        /// </summary>
        private void BindRlyChn()
        {
            // The list is unbound before it is cleared and refilled, and assigned again at the end
            // so the box reads the new contents.
            this.coBox_RlyChn.DataSource = null;
            RlyCh.Clear();
            string str = null;
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            RlyCh.Add(str);
            for (int i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (this.tdata.dataChnInfor[i].ChanIndex != 0xffff)
                {
                    if (this.tdata.dataChnInfor[i].ChanType == 1)
                    {
                        int pAddr = this.tdata.dataChnInfor[i].Pbook;
                        if (pAddr > 0)
                        {
                            // Pbook is one-based, so Pbook 3 reads dataPbookInfor[2].
                            if (this.tdata.dataPbookInfor[pAddr - 1].PbType == 0)
                            {
                                RlyCh.Add(this.tdata.dataChnInfor[i].ChnName);
                            }
                        }
                    }
                }
            }
            this.coBox_RlyChn.DataSource = RlyCh;
        }

        /// <summary>
        /// Points the five bound controls at slot pos. With OnPropertyChanged, each change in a
        /// control is written to that slot at once.
        /// </summary>
        private void bingDingTheControls(int pos)
        {
            // Mono keeps a cleared binding listening to its control, so the old ones are switched off.
            foreach (Control ctl in new Control[] { this.coBox_EmergType, this.coBox_EmergMode, this.coBox_Try, this.Num_Try, this.Num_HotMic })
            {
                foreach (Binding bind in ctl.DataBindings)
                {
                    bind.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
            }
            // Clearing comes first because two bindings on the same control property make Add
            // throw.
            this.coBox_EmergType.DataBindings.Clear();
            this.coBox_EmergMode.DataBindings.Clear();
            this.coBox_Try.DataBindings.Clear();
            this.Num_Try.DataBindings.Clear();
            this.Num_HotMic.DataBindings.Clear();
            this.coBox_EmergType.DataBindings.Add("SelectedIndex", this.tdata.dataEmergInfor[pos], "Type", false, DataSourceUpdateMode.OnPropertyChanged);
            this.coBox_EmergMode.DataBindings.Add("SelectedIndex", this.tdata.dataEmergInfor[pos], "Mode", false, DataSourceUpdateMode.OnPropertyChanged);
            this.coBox_Try.DataBindings.Add("SelectedIndex", this.tdata.dataEmergInfor[pos], "Politeness", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Num_Try.DataBindings.Add("Value", this.tdata.dataEmergInfor[pos], "Impoliteness", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Num_HotMic.DataBindings.Add("Value", this.tdata.dataEmergInfor[pos], "HotMic", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btn_End_Click(object sender, EventArgs e)
        {
            // ExigDataDisp takes a zero-based slot, so the last profile is EmergTotal - 1.
            this.ExigDataDisp(this.tdata.EmergTotal - 1);
        }

        private void btn_ListAdd_Click(object sender, EventArgs e)
        {
            // Adding stops at Max_Emerg_Sys_Num profiles. The parent form creates the slot, and
            // the last slot is then shown using the count read after that call.
            if (this.tdata.EmergTotal < DatEmergInfo.Max_Emerg_Sys_Num)
            {
                FormMain parentForm = (FormMain) base.ParentForm;
                parentForm.AddExigData();
                this.ExigDataDisp(this.tdata.EmergTotal - 1);
            }
        }

        private void btn_ListDel_Click(object sender, EventArgs e)
        {
            // posIdx is one-based, so pos is the zero-based slot on screen.
            int pos = posIdx - 1;
            // The last remaining profile cannot be deleted.
            if (this.tdata.EmergTotal > 1)
            {
                FormMain parentForm = (FormMain) base.ParentForm;
                this.DelGrp_Emerg(pos);
                parentForm.TreeShowRemove(NODETYPE.T_EMERG, pos);
                FormMain.frmChn.RefreshEmergMenu();
                // Shows the profile before the deleted one, or the new first one when the first
                // was deleted. Deleting 3 of 5 shows 2 of 4; deleting 1 of 5 shows 1 of 4.
                if (pos > 0)
                {
                    pos--;
                }
                this.ExigDataDisp(pos);
            }
        }

        private void btn_Last_Click(object sender, EventArgs e)
        {
            // Subtracting 2 from the one-based cursor gives the zero-based previous slot. From 3
            // of 5, posIdx becomes 1, which is slot 1, shown as 2 of 5.
            posIdx -= 2;
            this.ExigDataDisp(posIdx);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The one-based posIdx equals the zero-based index of the next slot, so from 3 of 5
            // this shows slot 3, that is 4 of 5.
            this.ExigDataDisp(posIdx);
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            this.ExigDataDisp(0);
        }

        /// <summary>
        /// Entry 0 of the reply-channel box disables the name box and all bound controls; any other
        /// entry enables them.
        /// </summary>
        private void ControlDisp()
        {
            if (this.coBox_RlyChn.SelectedIndex == 0)
            {
                this.coBox_EmergType.Enabled = false;
                this.coBox_EmergMode.Enabled = false;
                this.coBox_Try.Enabled = false;
                this.Num_Try.Enabled = false;
                this.Num_HotMic.Enabled = false;
                this.tBox_Exig.Enabled = false;
            }
            else
            {
                this.coBox_EmergType.Enabled = true;
                this.coBox_EmergMode.Enabled = true;
                this.coBox_Try.Enabled = true;
                this.Num_Try.Enabled = true;
                this.Num_HotMic.Enabled = true;
                this.tBox_Exig.Enabled = true;
            }
        }

        private void coBox_RlyChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initFlg)
            {
                if (this.coBox_RlyChn.SelectedIndex == 0)
                {
                    // ReplyChn 0 means no channel. Choosing entry 0 also resets the type box to
                    // its first entry, and the binding writes that to Type.
                    this.tdata.dataEmergInfor[posIdx - 1].ReplyChn = 0;
                    this.coBox_EmergType.SelectedIndex = 0;
                }
                else
                {
                    // The chosen name is looked up to its zero-based channel address and stored
                    // plus one, so address 4 is saved as ReplyChn 5.
                    int chnAddr = this.GetChnAddr_ByChnName(this.coBox_RlyChn.Items[this.coBox_RlyChn.SelectedIndex].ToString());
                    this.tdata.dataEmergInfor[posIdx - 1].ReplyChn = (ushort) (chnAddr + 1);
                }
                this.ControlDisp();
            }
        }

        /// <summary>
        /// Moves the channels' links, shifts the later profiles down one slot and lowers the count. The slot past the new end
        /// keeps its old contents.
        /// </summary>
        public void DelGrp_Emerg(int pos)
        {
            // Channels refer to a list by one-based number. A link to the deleted list becomes
            // 0 (none), and later links drop by one to follow the shift below. For
            // example, deleting list 2 of 4 turns 2 into 0, 3 into 2 and 4 into 3.
            for (int i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (this.tdata.dataChnInfor[i].Emerglist == (pos + 1))
                {
                    this.tdata.dataChnInfor[i].Emerglist = 0;
                    continue;
                }
                if (this.tdata.dataChnInfor[i].Emerglist > (pos + 1))
                {
                    this.tdata.dataChnInfor[i].Emerglist--;
                }
            }
            // Later slots move down one. With pos 1 and 4 profiles, slot 2 goes to 1 and slot 3 to
            // 2.
            for (int i = pos; i < (this.tdata.EmergTotal - 1); i++)
            {
                this.tdata.dataEmergInfor[i] = this.tdata.dataEmergInfor[i + 1];
            }
            this.tdata.EmergTotal--;
        }

        /// <summary>
        /// Shows "posIdx of EmergTotal", for example "2 of 5". The previous and first buttons are
        /// disabled on the first profile, the next and last buttons on the last, and a single
        /// profile disables all four.
        /// </summary>
        public void Displblprompt()
        {
            string str = this.tdata.EmergTotal.ToString();
            this.lbl_prompt.Text = posIdx.ToString() + " of " + str;
            if (this.tdata.EmergTotal == 1)
            {
                this.btn_Last.Enabled = false;
                this.btn_Start.Enabled = false;
                this.btn_Next.Enabled = false;
                this.btn_End.Enabled = false;
            }
            else if (posIdx == this.tdata.EmergTotal)
            {
                this.btn_Last.Enabled = true;
                this.btn_Start.Enabled = true;
                this.btn_Next.Enabled = false;
                this.btn_End.Enabled = false;
            }
            else if (posIdx == 1)
            {
                this.btn_Last.Enabled = false;
                this.btn_Start.Enabled = false;
                this.btn_Next.Enabled = true;
                this.btn_End.Enabled = true;
            }
            else
            {
                this.btn_Last.Enabled = true;
                this.btn_Start.Enabled = true;
                this.btn_Next.Enabled = true;
                this.btn_End.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters here. initFlg is cleared before the reply-channel box is rebuilt and
        /// selected, so those events leave ReplyChn alone, and the bindings move to this slot only
        /// afterwards.
        /// </summary>
        public void ExigDataDisp(int pos)
        {
            posIdx = pos + 1;
            this.tBox_Exig.Text = this.tdata.dataEmergInfor[pos].ExgName;
            initFlg = false;
            this.BindRlyChn();
            if (this.tdata.dataEmergInfor[pos].ReplyChn == 0)
            {
                this.coBox_RlyChn.SelectedIndex = 0;
            }
            else
            {
                // ReplyChn holds the channel address plus one, so ReplyChn 5 refers to
                // dataChnInfor[4].
                int addr = this.tdata.dataEmergInfor[pos].ReplyChn - 1;
                // A channel that no longer qualifies for the list is shown as entry 0. Because
                // initFlg is false, the stored ReplyChn is kept.
                if (this.coBox_RlyChn.Items.IndexOf(this.tdata.dataChnInfor[addr].ChnName) < 0)
                {
                    this.coBox_RlyChn.SelectedIndex = 0;
                }
                else
                {
                    this.coBox_RlyChn.SelectedItem = this.tdata.dataChnInfor[addr].ChnName;
                }
            }
            initFlg = true;
            this.ControlDisp();
            this.bingDingTheControls(pos);
            this.Displblprompt();
            nodeFlg = false;
        }

        /// <summary>
        /// Returns the first in-use channel with that name, or Max_Chn_Num when none matches.
        /// </summary>
        private int GetChnAddr_ByChnName(string name)
        {
            int addr = 0;
            for (addr = 0; addr < DatChannelInfo.Max_Chn_Num; addr++)
            {
                if ((this.tdata.dataChnInfor[addr].ChanIndex != 0xffff) && (this.tdata.dataChnInfor[addr].ChnName == name))
                {
                    break;
                }
            }
            return addr;
        }

        private int GetpAddr_ByRowIdx(int idx)
        {
            int addr = 0;
            for (addr = 0; addr < DatEmergInfo.Max_Emerg_Sys_Num; addr++)
            {
                if ((this.tdata.dataEmergInfor[addr].ExgName != "") && (this.tdata.dataEmergInfor[addr].Cidx == idx))
                {
                    break;
                }
            }
            return addr;
        }

        /// <summary>
        /// Each call creates a new form whose MDI parent is the main form; the handlers cast
        /// ParentForm and MdiParent to FormMain.
        /// </summary>
        public static Frm_Emerg getInstance(FormMain father, DataApp tdata)
        {
            Frm_Emerg emerg = new Frm_Emerg(tdata) {
                MdiParent = father
            };
            return emerg;
        }

        /// <summary>
        /// Each activation redisplays the slot at posIdx, unless nodeFlg was set, in which case the
        /// flag is only cleared.
        /// </summary>
        private void Frm_Emerg_Activated(object sender, EventArgs e)
        {
            if (nodeFlg)
            {
                nodeFlg = false;
            }
            else
            {
                this.ExigDataDisp(posIdx - 1);
            }
        }

        /// <summary>
        /// The current thread's UI culture is chosen from FormMain.lang before LoadLanguage runs.
        /// Then EmergCombobox keys "0" to "3" replace the first items of the type, mode and
        /// reply-channel boxes.
        /// </summary>
        private void Frm_Emerg_Load(object sender, EventArgs e)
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
            LanguageSel.LoadLanguage(this, typeof(Frm_Emerg));
            string str = "";
            string[] strArray = new string[4];
            for (int i = 0; i < 4; i++)
            {
                LanguageSel.EmergCombobox.TryGetValue(i.ToString(), out str);
                strArray[i] = str;
            }
            this.coBox_EmergType.Items[0] = strArray[0];
            this.coBox_EmergType.Items[1] = strArray[1];
            this.coBox_EmergMode.Items[0] = strArray[2];
            this.coBox_RlyChn.Items[0] = strArray[3];
        }

        /// <summary>
        /// Num_HotMic runs from 10 to 120 in steps of 10 and Num_Try from 1 to 15. coBox_Try holds
        /// sixteen entries, so its bound Politeness index runs from 0 to 15.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_Emerg));
            this.groupBox1 = new GroupBox();
            this.tBox_Exig = new TextBoxEx();
            this.coBox_Try = new ComboBox();
            this.Num_HotMic = new NumericUpDown();
            this.Num_Try = new NumericUpDown();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.coBox_RlyChn = new ComboBox();
            this.coBox_EmergMode = new ComboBox();
            this.coBox_EmergType = new ComboBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.lbl_prompt = new Label();
            this.btn_Start = new Button();
            this.btn_Last = new Button();
            this.btn_Next = new Button();
            this.btn_End = new Button();
            this.btn_ListAdd = new Button();
            this.btn_ListDel = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.Num_HotMic).BeginInit();
            ((ISupportInitialize) this.Num_Try).BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tBox_Exig);
            this.groupBox1.Controls.Add(this.coBox_Try);
            this.groupBox1.Controls.Add(this.Num_HotMic);
            this.groupBox1.Controls.Add(this.Num_Try);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.coBox_RlyChn);
            this.groupBox1.Controls.Add(this.coBox_EmergMode);
            this.groupBox1.Controls.Add(this.coBox_EmergType);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.tBox_Exig, "tBox_Exig");
            this.tBox_Exig.MaxByteLength = 0x10;
            this.tBox_Exig.Name = "tBox_Exig";
            this.tBox_Exig.Leave += new EventHandler(this.tBox_Exig_Leave);
            manager.ApplyResources(this.coBox_Try, "coBox_Try");
            this.coBox_Try.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBox_Try.FormattingEnabled = true;
            this.coBox_Try.Items.AddRange(new object[] { manager.GetString("coBox_Try.Items"), manager.GetString("coBox_Try.Items1"), manager.GetString("coBox_Try.Items2"), manager.GetString("coBox_Try.Items3"), manager.GetString("coBox_Try.Items4"), manager.GetString("coBox_Try.Items5"), manager.GetString("coBox_Try.Items6"), manager.GetString("coBox_Try.Items7"), manager.GetString("coBox_Try.Items8"), manager.GetString("coBox_Try.Items9"), manager.GetString("coBox_Try.Items10"), manager.GetString("coBox_Try.Items11"), manager.GetString("coBox_Try.Items12"), manager.GetString("coBox_Try.Items13"), manager.GetString("coBox_Try.Items14"), manager.GetString("coBox_Try.Items15") });
            this.coBox_Try.Name = "coBox_Try";
            manager.ApplyResources(this.Num_HotMic, "Num_HotMic");
            this.Num_HotMic.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.Num_HotMic.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.Num_HotMic.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.Num_HotMic.Name = "Num_HotMic";
            this.Num_HotMic.Value = new decimal(new int[] { 10, 0, 0, 0 });
            manager.ApplyResources(this.Num_Try, "Num_Try");
            this.Num_Try.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.Num_Try.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Try.Name = "Num_Try";
            this.Num_Try.Value = new decimal(new int[] { 1, 0, 0, 0 });
            manager.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            manager.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            manager.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            manager.ApplyResources(this.coBox_RlyChn, "coBox_RlyChn");
            this.coBox_RlyChn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBox_RlyChn.FormattingEnabled = true;
            this.coBox_RlyChn.Items.AddRange(new object[] { manager.GetString("coBox_RlyChn.Items"), manager.GetString("coBox_RlyChn.Items1") });
            this.coBox_RlyChn.Name = "coBox_RlyChn";
            this.coBox_RlyChn.SelectedIndexChanged += new EventHandler(this.coBox_RlyChn_SelectedIndexChanged);
            manager.ApplyResources(this.coBox_EmergMode, "coBox_EmergMode");
            this.coBox_EmergMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBox_EmergMode.FormattingEnabled = true;
            this.coBox_EmergMode.Items.AddRange(new object[] { manager.GetString("coBox_EmergMode.Items") });
            this.coBox_EmergMode.Name = "coBox_EmergMode";
            manager.ApplyResources(this.coBox_EmergType, "coBox_EmergType");
            this.coBox_EmergType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBox_EmergType.FormattingEnabled = true;
            this.coBox_EmergType.Items.AddRange(new object[] { manager.GetString("coBox_EmergType.Items"), manager.GetString("coBox_EmergType.Items1") });
            this.coBox_EmergType.Name = "coBox_EmergType";
            manager.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            manager.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            manager.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            manager.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            manager.ApplyResources(this.lbl_prompt, "lbl_prompt");
            this.lbl_prompt.Name = "lbl_prompt";
            manager.ApplyResources(this.btn_Start, "btn_Start");
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new EventHandler(this.btn_Start_Click);
            manager.ApplyResources(this.btn_Last, "btn_Last");
            this.btn_Last.Name = "btn_Last";
            this.btn_Last.UseVisualStyleBackColor = true;
            this.btn_Last.Click += new EventHandler(this.btn_Last_Click);
            manager.ApplyResources(this.btn_Next, "btn_Next");
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new EventHandler(this.btn_Next_Click);
            manager.ApplyResources(this.btn_End, "btn_End");
            this.btn_End.Name = "btn_End";
            this.btn_End.UseVisualStyleBackColor = true;
            this.btn_End.Click += new EventHandler(this.btn_End_Click);
            manager.ApplyResources(this.btn_ListAdd, "btn_ListAdd");
            this.btn_ListAdd.Name = "btn_ListAdd";
            this.btn_ListAdd.UseVisualStyleBackColor = true;
            this.btn_ListAdd.Click += new EventHandler(this.btn_ListAdd_Click);
            manager.ApplyResources(this.btn_ListDel, "btn_ListDel");
            this.btn_ListDel.Name = "btn_ListDel";
            this.btn_ListDel.UseVisualStyleBackColor = true;
            this.btn_ListDel.Click += new EventHandler(this.btn_ListDel_Click);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btn_ListDel);
            base.Controls.Add(this.btn_ListAdd);
            base.Controls.Add(this.btn_End);
            base.Controls.Add(this.btn_Next);
            base.Controls.Add(this.btn_Last);
            base.Controls.Add(this.btn_Start);
            base.Controls.Add(this.lbl_prompt);
            base.Controls.Add(this.groupBox1);
            base.Name = "Frm_Emerg";
            base.ShowIcon = false;
            base.Activated += new EventHandler(this.Frm_Emerg_Activated);
            base.Load += new EventHandler(this.Frm_Emerg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.Num_HotMic).EndInit();
            ((ISupportInitialize) this.Num_Try).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only moves the cursor; the slot appears at the next ExigDataDisp, such as the one an
        /// activation triggers.
        /// </summary>
        public static void SetChnPos(int pos)
        {
            posIdx = pos + 1;
        }

        /// <summary>
        /// Runs when focus leaves the name box. An empty box is refilled with the stored name, and
        /// a name used by another profile is restored and refused with a message box. Otherwise the
        /// tree node and ExgName take the new text.
        /// </summary>
        private void tBox_Exig_Leave(object sender, EventArgs e)
        {
            FormMain parentForm = (FormMain) base.MdiParent;    // still set when the box is left as the window closes
            int pos = posIdx - 1;
            if (this.tBox_Exig.Text == "")
            {
                this.tBox_Exig.Text = this.tdata.dataEmergInfor[pos].ExgName;
            }
            else
            {
                for (int i = 0; i < this.tdata.EmergTotal; i++)
                {
                    // Slots with an empty ExgName take no part in the duplicate check.
                    if (this.tdata.dataEmergInfor[i].ExgName != "")
                    {
                        if ((this.tBox_Exig.Text == this.tdata.dataEmergInfor[i].ExgName) && (i != (posIdx - 1)))
                        {
                            this.tBox_Exig.Text = this.tdata.dataEmergInfor[posIdx - 1].ExgName;
                            MessageBox.Show("别名已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                parentForm.TreeShow_NodeTextEdit(NODETYPE.T_EMERG, this.tBox_Exig.Text, posIdx - 1);
                this.tdata.dataEmergInfor[pos].ExgName = this.tBox_Exig.Text;
            }
        }
    }
}
