/*
 * Edits one channel record at a time in an MDI child window, working directly on the channel array
 * of the shared DataApp. ChnDataDisp maps a 0-based row to a storage slot (pAddr), rebinds the
 * simple fields through data bindings, rebuilds the scan, contact, emergency and receive-group
 * lists, and copies the name, frequency and tone texts in by hand. After that, event handlers
 * write each edit straight back into that slot. The static fields posIdx, pAddr, nodeFlg and
 * dispflg hold the current position and one-shot flags, so every instance of the form shares them.
 * Deleting a channel frees its slot, renumbers the remaining rows, and removes the slot from the
 * zone, scan, emergency and roaming data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CPS_A6.Data;
using System.Globalization;
using System.Threading;

namespace CPS_A6
{
	/// <summary>
	/// 描述: 频道设置.<p>
	/// </summary>
	public partial class Frm_Chn : Form
	{
        int changeQtEnc = 0;
        /// <summary>
        /// 1-based position of the shown channel among the rows. ChnDataDisp stores pos + 1, and
        /// the navigation, delete and rename code subtract from it to get a 0-based row. Because it
        /// is static, it keeps its value when the window is closed and opened again.
        /// </summary>
        static int posIdx = 0;      // 位置号(tableview行下标)
        /// <summary>
        /// Index into tdata.dataChnInfor of the shown channel, found by GetpAddr_ByRowIdx. Every
        /// handler writes to this slot, so it must be set for a new channel before any control
        /// event can fire.
        /// </summary>
        static int pAddr = 0;      // 数据地址
        static bool initFlg = false;    // 初始化标志位
        /// <summary>
        /// When true, the next Activated event only clears this flag and does not redisplay.
        /// ChnDataDisp also clears it.
        /// </summary>
        public static bool nodeFlg = false;    
        /// <summary>
        /// One-shot flag read by the decoder tone handlers. While it is true they do not copy the
        /// receive tone into the transmit tone, and each pass through them clears it. ChnDataDisp
        /// and the encoder handler set it.
        /// </summary>
        static bool dispflg = false; 
        /// <summary>
        /// Application data passed to the constructor. The form edits its arrays in place, and this
        /// class has no separate save step.
        /// </summary>
        DataApp tdata = null;       // 应用数据
        /// <summary>
        /// Static lists that back the lookup combo boxes. Each one is rebuilt with the shared
        /// 'none' text at index 0, so item k (for k &gt;= 1) is the k-th listed entry.
        /// </summary>
        private static List<string> RcgList = new List<string> { "" };  // RECEIV GROUP数据(下拉框)
        private static List<string> EmergList = new List<string> { "" };  // 紧急系统数据(下拉框)

        /// <summary>
        /// Here item k is not slot k - 1, because only slots with UseFlg 1 are listed. For that
        /// reason the contact handlers look contacts up by name.
        /// </summary>
        private static List<string> PbookList = new List<string> { "" }; // CONTACTS数据(下拉框)
        private static List<string> ScanList = new List<string> { "" }; // 扫描数据(下拉框)
        /// <summary>
        /// 构造函数-频道
        /// </summary>
        public Frm_Chn(DataApp data)
        {
            InitializeComponent();
            tdata = data;
            
        }

        /// <summary>
        /// 语言设置.<p>
        /// </summary>
        private void Frm_Chn_Load(object sender, EventArgs e)
        {
            int i;
            String[] strcb = new String[8];
            String str = "";

            // Only the UI culture is changed. Resource lookups therefore follow FormMain.lang,
            // while double.Parse and number formatting in this class still use the thread's
            // CurrentCulture.
            if (FormMain.lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else if(FormMain.lang == "Korean"){
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }


            // Localized resources are applied first. The combo texts set below then overwrite the
            // first items those resources put in.
            LanguageSel.LoadLanguage(this, typeof(Frm_Chn));
            // Reads the localized strings with keys "0" to "7" from LanguageSel.ChnCoBox. Keys 0-1
            // go to coBox_ChnType, 2-3 to coBox_Power, 4-6 to coBox_AlowTx, and 7 to item 0 of
            // both coBox_EncGrp and coBox_Roaming.
            for (i = 0; i < 8; i++)
            {
                LanguageSel.ChnCoBox.TryGetValue(i.ToString(), out str);
                strcb[i] = str;
            }

            coBox_ChnType.Items[0] = strcb[0];
            coBox_ChnType.Items[1] = strcb[1];

            coBox_Power.Items[0] = strcb[2];
            coBox_Power.Items[1] = strcb[3];

            coBox_AlowTx.Items[0] = strcb[4];
            coBox_AlowTx.Items[1] = strcb[5];
            coBox_AlowTx.Items[2] = strcb[6];

            coBox_EncGrp.Items[0] = strcb[7];

            // The roaming selector is shown and localized only when DatRoamingInfo.NodeEn is 1.
            // Its binding in bingDingTheControls is set up either way.
            if (DatRoamingInfo.NodeEn == 1)
            {
                lbl_Roam.Visible = true;
                coBox_Roaming.Visible = true;
                coBox_Roaming.Items[0] = strcb[7];
            }
            else
            {
                lbl_Roam.Visible = false;
                coBox_Roaming.Visible = false;
            }
        }

        /// <summary>
        /// 各窗口控件和数据绑定
        /// @param addr 哪个频道位置的数据
        /// </summary>
        private void bingDingTheControls(int addr)
        {
            // Mono keeps a cleared binding listening to its control, so the old ones are switched off.
            foreach (GroupBox grp in new GroupBox[] { grp1, grp2, grp3 })
            {
                foreach (Control ctl in grp.Controls)
                {
                    foreach (Binding bind in ctl.DataBindings)
                    {
                        bind.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    }
                }
            }
            // Old bindings are removed before new ones are added. Adding a second binding to the
            // same property of a control throws, so this clearing is what lets the form switch
            // channels.
            coBox_ChnType.DataBindings.Clear();
            coBox_BandWide.DataBindings.Clear();
            coBox_Power.DataBindings.Clear();
            coBox_AlowTx.DataBindings.Clear();
            cBox_ScanEn.DataBindings.Clear();
            cBox_Sigle.DataBindings.Clear();
            cBox_DSMMode.DataBindings.Clear();
            Num_ColorCode.DataBindings.Clear();
            coBox_Repeat.DataBindings.Clear();
            coBox_EncGrp.DataBindings.Clear();
            coBox_Roaming.DataBindings.Clear();

            // Each binding pushes the record's value into the control now. With OnPropertyChanged,
            // user changes are written back as soon as the control property changes. Combo boxes
            // bind SelectedIndex, so the stored numbers are item positions. Binding coBox_ChnType
            // also runs its SelectedIndexChanged handler whenever the index changes, which enables
            // or disables grp2 and grp3.
            coBox_ChnType.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "ChanType", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_BandWide.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "Wideth", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_Power.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "Power", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_AlowTx.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "PttStrategy", false, DataSourceUpdateMode.OnPropertyChanged);
            cBox_ScanEn.DataBindings.Add("Checked", tdata.dataChnInfor[addr], "ScanEn", false, DataSourceUpdateMode.OnPropertyChanged);
            cBox_Sigle.DataBindings.Add("Checked", tdata.dataChnInfor[addr], "ScallConfirm", false, DataSourceUpdateMode.OnPropertyChanged);
            cBox_DSMMode.DataBindings.Add("Checked", tdata.dataChnInfor[addr], "DsmMode", false, DataSourceUpdateMode.OnPropertyChanged);
            Num_ColorCode.DataBindings.Add("Value", tdata.dataChnInfor[addr], "Colorcode", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_Repeat.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "TimeSlot", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_EncGrp.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "Encgrp", false, DataSourceUpdateMode.OnPropertyChanged);
            coBox_Roaming.DataBindings.Add("SelectedIndex", tdata.dataChnInfor[addr], "Roaminglist", false, DataSourceUpdateMode.OnPropertyChanged);

            // 语言切换,重新绑定数据表
            BindDataSourceList();

            // SCAN LIST
            CoBox_Scan_Disp();

            // 紧急系统
            CoBox_Emerg_Disp();

            // RX GROUP
            CoBox_Rxgrp_Disp();

            // 联系人
            CoBox_Pbook_Disp();

            // This runs after the lists are rebuilt. The scan selector is enabled from the stored
            // ScanEn value rather than from the check box; cBox_ScanEn_CheckedChanged keeps the
            // two in step later.
            if (tdata.dataChnInfor[addr].ScanEn == 1)
            {
                coBox_Scan.Enabled = true;
                lbl3.Enabled = true;
            }
            else
            {
                coBox_Scan.Enabled = false;
                lbl3.Enabled = false;
            }
        }

        /// <summary>
        /// 根据联系人名称获取PBOOK地址.<p>
        /// @param name 联系人名称
        /// @return  PBOOK地址
        /// </summary>
        private int GetPbookAddr_ByPbName(String name)
        {
            int i;
            int addr = 0;
            // Walks the slots in order but counts only slots with a non-empty name toward PbTotal;
            // the i-- undoes the loop step for an empty slot. addr is incremented after a matching
            // name is read, so the result is the 1-based slot. Example with names A, empty, B and
            // a search for B: slot 0 does not match, slot 1 is empty and skipped, slot 2 matches,
            // and addr becomes 3.
            for (i = 0; i < tdata.PbTotal; i++)
            {

                if (tdata.dataPbookInfor[addr].PbName != "")
                {
                    if (tdata.dataPbookInfor[addr++].PbName == name)
                    {
                        break;
                    }
                }else
                {
                    addr++;
                    i--;
                }
            }
            // With no match, the result is one past the last slot examined.
            return addr;
        }

        /// <summary>
        /// 根据接收组名称获取地址.<p>
        /// @param name 接收组名称
        /// @return  接收组地址
        /// </summary>
        private int GetRxGrpAddr_ByRxGrpName(String name)
        {
            int addr = 0;
            // Each label is rebuilt as "GroupList" plus the group's Index, the same text
            // Rxgrp_BindDataSourceList shows. The result is the 1-based slot, or RxGrpTotal + 1
            // when no label matches.
            for (addr = 0; addr < tdata.RxGrpTotal; addr++)
            {
                if ("GroupList" + tdata.dataRxGrpInfor[addr].Index.ToString() == name)
                {
                    break;
                }
            }
            return addr + 1;
        }

        /// <summary>
        /// 根据紧急系统名称获取地址.<p>
        /// @param name 紧急系统名称
        /// @return  紧急系统地址
        /// </summary>
        private int GetExigAddr_ByExigName(String name)
        {
            int addr = 0;
            // The result is the 1-based slot of the first non-empty name that matches, or
            // EmergTotal + 1 if none does.
            for (addr = 0; addr < tdata.EmergTotal; addr++)
            {
                if (tdata.dataEmergInfor[addr].ExgName != "" && tdata.dataEmergInfor[addr].ExgName == name)
                {
                    break;
                }
            }
            return addr + 1;
        }

        /// <summary>
        /// 根据扫描名获取地址.<p>
        /// @param name 扫描名
        /// @return 扫描地址
        /// </summary>
        private int GetScanAddr_ByScanName(String name)
        {
            int addr = 0;
            // The result is the 1-based slot of the first matching scan name, or ScanTotal + 1 if
            // none matches.
            for (addr = 0; addr < tdata.ScanTotal; addr++)
            {
                if (tdata.dataScanInfor[addr].ScanName == name)
                {
                    break;
                }
            }
            return addr + 1;
        }

        /// <summary>
        /// 方法描述:扫描下拉菜单 .<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void ScanCobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the shared 'none' entry and stores 0. Any other choice stores the 1-based
            // scan slot found by name, which CoBox_Scan_Disp reads back at Scanlist - 1.
            if (coBox_Scan.SelectedIndex == 0)
            {
                tdata.dataChnInfor[pAddr].Scanlist = 0;
            }
            else
            {
                int addr = this.GetScanAddr_ByScanName(coBox_Scan.Text);
                tdata.dataChnInfor[pAddr].Scanlist = addr;
            }

        }

        /// <summary>
        /// 方法描述:接收组下拉菜单 .<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void coBox_Rxgrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same scheme as the scan selector: 0 for 'none', otherwise the 1-based receive-group
            // slot.
            if (coBox_Rxgrp.SelectedIndex == 0)
            {
                tdata.dataChnInfor[pAddr].Rxgrp = 0;
            }
            else
            {
                int addr = this.GetRxGrpAddr_ByRxGrpName(coBox_Rxgrp.Text);
                tdata.dataChnInfor[pAddr].Rxgrp = addr;
            }
        }

        /// <summary>
        /// 方法描述:联系人下拉菜单 .<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void coBox_Pbook_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the contact also clears ReplyChn on every emergency entry in the whole
            // array that points at this channel. ReplyChn holds the channel slot plus one, hence
            // pAddr + 1.
            if (coBox_Pbook.SelectedIndex == 0)
            {
                tdata.dataChnInfor[pAddr].Pbook = 0;
                for (int i = 0; i < tdata.dataEmergInfor.Length; i++)
                {
                    if (tdata.dataEmergInfor[i].ReplyChn == pAddr + 1)
                    {
                        tdata.dataEmergInfor[i].ReplyChn = 0;
                    }

                }
            }
            else
            {
                // 获取联系人在列表中的位置下标
                int addr = this.GetPbookAddr_ByPbName(coBox_Pbook.Text);
                tdata.dataChnInfor[pAddr].Pbook = addr;
                // The stored Pbook is 1-based, so the contact record is at addr - 1. A contact
                // whose PbType is not 0 also removes this channel as a reply channel, the same way
                // choosing 'none' does.
                if (tdata.dataPbookInfor[addr - 1].PbType != 0)
                {
                    for (int i = 0; i < tdata.dataEmergInfor.Length; i++)
                    {
                        if (tdata.dataEmergInfor[i].ReplyChn == pAddr + 1)
                        {
                            tdata.dataEmergInfor[i].ReplyChn = 0;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 方法描述:紧急系统下拉菜单 .<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void coBox_Emerg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Emergency selection uses the same scheme: 0 for 'none', otherwise the 1-based slot
            // found by name.
            if (coBox_Emerg.SelectedIndex == 0)
            {
                tdata.dataChnInfor[pAddr].Emerglist = 0;

            }
            else
            {
                // 获取紧急系统名在存储列表中的位置下标
                int addr = this.GetExigAddr_ByExigName(coBox_Emerg.Text);
                tdata.dataChnInfor[pAddr].Emerglist = addr;
            }
        }

        /// <summary>
        /// 方法描述: TEXTBOX只能输入数字函数 .<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void cBox_RxFreq_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Shared by both frequency boxes. Setting Handled suppresses the key: digits,
            // backspace (8) and a single '.' (46) get through, and everything else is dropped.
            string strTmp = ((TextBox)sender).Text;

            // Keeps only codes 48 to 57, the ASCII digits. The checks below let backspace and the
            // decimal point back in.
            e.Handled = (e.KeyChar <= 47 || e.KeyChar > 57);

            // 如果输入的是退格符，是允许的
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }

            // 小数点
            if (e.KeyChar == (char)46)
            {
                // 小数点不能作字符串第一个输入字符， 而且字符串中只能出现一个小数点
                if (strTmp == "")
                {
                    e.Handled = true;
                }
                else
                {
                    // Char.IsPunctuation matches '.', so a second point is refused; any other
                    // punctuation already in the text blocks it too. Example: '438' accepts '.',
                    // but '438.5' does not.
                    foreach (char cha in strTmp)
                    {
                        if (Char.IsPunctuation(cha))    //判断是否有小数点,有则不输入
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scan下拉菜单绑定数据表.<p>
        /// </summary>
        private void Scan_BindDataSourceList()
        {
            int j;
            String str = string.Empty;
            // DataSource is cleared before Items is touched, because Items cannot be changed while
            // a DataSource is set.
            coBox_Scan.DataSource = null;
            ScanList.Clear();
            // The 'none' text for all four lists comes from LanguageSel.ScanCoBox key "0".
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            ScanList.Add(str);

            // Scan names are listed in slot order for slots 0 to ScanTotal - 1, so item k (k >= 1)
            // is slot k - 1.
            for (j = 0; j < tdata.ScanTotal; j++)
            {
                ScanList.Add(tdata.dataScanInfor[j].ScanName);
            }
            // Clearing and refilling Items drops the selection. The matching Disp method must run
            // afterwards to select the channel's entry again.
            coBox_Scan.Items.Clear();
            coBox_Scan.Items.AddRange(ScanList.ToArray());
        }

        /// <summary>
        /// Pbook下拉菜单绑定数据表.<p>
        /// </summary>
        private void Pbook_BindDataSourceList()
        {
            int j;
            int i = 0;
            String str = string.Empty;
            coBox_Pbook.DataSource = null;
            PbookList.Clear();
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            PbookList.Add(str);

            // Searches every contact slot but lists only those with UseFlg 1, and stops once
            // PbTotal have been added. Free slots in between make item positions differ from slot
            // numbers.
            for (j = 0; j < DatPbookInfo.Max_Dig_Contacts_Cnt; j++)
            {
                if (tdata.dataPbookInfor[j].UseFlg == 1)
                {
                    PbookList.Add(tdata.dataPbookInfor[j].PbName);
                    i++;
                    if (i == tdata.PbTotal)
                    {
                        break;
                    }
                }
            }
            coBox_Pbook.Items.Clear();
            coBox_Pbook.Items.AddRange(PbookList.ToArray());
        }

        /// <summary>
        /// Emerg下拉菜单绑定数据表.<p>
        /// </summary>
        private void Emerg_BindDataSourceList()
        {
            int j;
            String str = string.Empty;
            coBox_Emerg.DataSource = null;
            EmergList.Clear();
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            EmergList.Add(str);

            // Emergency names are listed in slot order, so item k (k >= 1) is slot k - 1.
            for (j = 0; j < tdata.EmergTotal; j++)
            {
                EmergList.Add(tdata.dataEmergInfor[j].ExgName);
            }
            coBox_Emerg.Items.Clear();
            coBox_Emerg.Items.AddRange(EmergList.ToArray());
        }

        /// <summary>
        /// RxGrp下拉菜单绑定数据表.<p>
        /// </summary>
        private void Rxgrp_BindDataSourceList()
        {
            int j;
            String str = string.Empty;
            coBox_Rxgrp.DataSource = null;
            RcgList.Clear();
            LanguageSel.ScanCoBox.TryGetValue("0", out str);
            RcgList.Add(str);

            // Receive groups have no name here. Each appears as "GroupList" plus its Index, the
            // label GetRxGrpAddr_ByRxGrpName matches against.
            for (j = 0; j < tdata.RxGrpTotal; j++)
            {
                RcgList.Add("GroupList" + tdata.dataRxGrpInfor[j].Index.ToString());
            }
            coBox_Rxgrp.Items.Clear();
            coBox_Rxgrp.Items.AddRange(RcgList.ToArray());
        }

        /// <summary>
        /// 四个下拉菜单绑定数据表.<p>
        /// </summary>
        private void BindDataSourceList()
        {
            // All four lists are rebuilt here, and the Disp methods that follow depend on them.
            Scan_BindDataSourceList();              // Scan
            Pbook_BindDataSourceList();             // Pbook
            Emerg_BindDataSourceList();             // Emerg
            Rxgrp_BindDataSourceList();             // Rxgrp
        }

        /// <summary>
        /// 联系人下拉菜单显示.<p>
        /// </summary>
        private void CoBox_Pbook_Disp()
        {
            int addr;
            string str = "";
            if (tdata.dataChnInfor[pAddr].Pbook == 0)
            {

                coBox_Pbook.SelectedItem = PbookList[0];
            }
            else
            {
                addr = tdata.dataChnInfor[pAddr].Pbook;
                str = tdata.dataPbookInfor[addr - 1].PbName;
                // When the stored contact's name is not in the list, index 0 is selected. Unlike
                // the other three Disp methods, this one does not set Pbook to 0 directly.
                if (coBox_Pbook.Items.IndexOf(str) < 0)
                {
                    coBox_Pbook.SelectedIndex = 0;
                }
                else
                {
                    coBox_Pbook.SelectedItem = str;
                }

            }
        }

        /// <summary>
        /// 根据接收组ID号获取地址.<p>
        /// @param idx 接收组ID号
        /// @return  接收组地址
        /// </summary>
        private int GetRecAddr_ByIdx(int idx)
        {
            int addr = 0;
            // Returns the 0-based slot whose Index equals idx, or RxGrpTotal when none does.
            // Unlike the name lookups, it does not add 1.
            for (addr = 0; addr < tdata.RxGrpTotal; addr++)
            {
                if (tdata.dataRxGrpInfor[addr].Index == idx)
                {
                    break;
                }
            }
            return addr;
        }

        /// <summary>
        /// 接收组下拉菜单显示.<p>
        /// </summary>
        private void CoBox_Rxgrp_Disp()
        {
            int addr;
            string str = "";

            addr = tdata.dataChnInfor[pAddr].Rxgrp;
            if (addr == 0)
            {
                coBox_Rxgrp.SelectedItem = RcgList[0];
            }
            else
            {
                // Rxgrp is 1-based, so the group is at addr - 1. Its label is rebuilt the same way
                // as the list text, so IndexOf can find it.
                str = "GroupList" + tdata.dataRxGrpInfor[addr - 1].Index.ToString();
                if (coBox_Rxgrp.Items.IndexOf(str) < 0)
                {
                    // A reference with no matching label is reset to 0 in the data before the box
                    // shows 'none'.
                    tdata.dataChnInfor[pAddr].Rxgrp = 0;
                    coBox_Rxgrp.SelectedIndex = 0;
                    
                }
                else
                {
                    coBox_Rxgrp.SelectedItem = str;
                }
            }
        }

        /// <summary>
        /// 根据紧急系统ID号获取地址.<p>
        /// @param idx 紧急系统ID号
        /// @return  紧急系统地址
        /// </summary>
        private int GetEmergAddr_ByIdx(int idx)
        {
            int addr = 0;
            // Returns the 0-based slot whose Index equals idx, or EmergTotal when none does.
            for (addr = 0; addr < tdata.EmergTotal; addr++)
            {
                if (tdata.dataEmergInfor[addr].Index == idx)
                {
                    break;
                }
            }
            return addr;
        }

        /// <summary>
        /// 紧急系统下拉菜单显示.<p>
        /// </summary>
        private void CoBox_Emerg_Disp()
        {
            int addr;
            string str = "";
            if (tdata.dataChnInfor[pAddr].Emerglist == 0)
            {
                coBox_Emerg.SelectedItem = EmergList[0];
            }
            else
            {
                addr = tdata.dataChnInfor[pAddr].Emerglist;
                // Emerglist is 1-based. A name that is not in the list resets Emerglist to 0.
                str = tdata.dataEmergInfor[addr - 1].ExgName;
                if (coBox_Emerg.Items.IndexOf(str) < 0)
                {
                    tdata.dataChnInfor[pAddr].Emerglist = 0;
                    coBox_Emerg.SelectedIndex = 0;
                }
                else
                {
                    coBox_Emerg.SelectedItem = str;
                }
            }
        }

        /// <summary>
        /// 扫描下拉菜单显示.<p>
        /// </summary>
        private void CoBox_Scan_Disp()
        {
            int addr;
            string str = "";
            if (tdata.dataChnInfor[pAddr].Scanlist == 0)
            {
                coBox_Scan.SelectedItem = ScanList[0];
            }
            else
            {
                addr = tdata.dataChnInfor[pAddr].Scanlist;
                // Scanlist is 1-based. A scan name that is not in the list resets Scanlist to 0.
                str = tdata.dataScanInfor[addr - 1].ScanName;
                if (coBox_Scan.Items.IndexOf(str) < 0)
                {
                    tdata.dataChnInfor[pAddr].Scanlist = 0;
                    coBox_Scan.SelectedIndex = 0;
                }
                else
                {
                    coBox_Scan.SelectedItem = str;
                }
            }
        }

        /// <summary>
        /// 刷新扫描下拉菜单显示.<p>
        /// </summary>
        public void RefreshScanMenu()
        {
            // These public refresh methods let other windows rebuild one list after its source
            // data changes and reselect the shown channel's entry, without a full redisplay.
            Scan_BindDataSourceList();
            CoBox_Scan_Disp();
        }

        /// <summary>
        /// 刷新接收组显示.<p>
        /// </summary>
        public void RefreshRxGroupMenu()
        {
            Rxgrp_BindDataSourceList();
            CoBox_Rxgrp_Disp();
        }

        /// <summary>
        /// 刷新紧急系统.<p>
        /// </summary>
        public void RefreshEmergMenu()
        {
            Emerg_BindDataSourceList();
            CoBox_Emerg_Disp();
        }

        /// <summary>
        /// 刷新联系人.<p>
        /// </summary>
        public void RefreshContactMenu()
        {
            Pbook_BindDataSourceList();
            CoBox_Pbook_Disp();
        }

        /// <summary>
        /// 频道类型改变.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void coBox_ChnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Channel type index 0 enables only grp3 and disables grp2; any other index does the
            // reverse. The handler also runs when the data binding sets the index.
            if (coBox_ChnType.SelectedIndex == 0)
            {
                grp2.Enabled = false;
                grp3.Enabled = true;
            }
            else
            {
                grp2.Enabled = true;
                grp3.Enabled = false;
            }
        }

        /// <summary>
        /// 某行数据显示.<p>
        /// @param pos 某行
        /// </summary>
        public void ChnDataDisp(int pos)
        {
            // dispflg is raised before the tone boxes are filled. If setting the text selects an
            // item and fires the decoder handler, that handler then does not copy the receive tone
            // over the stored transmit tone.
            dispflg = true;
            // pos is the 0-based row; posIdx stores it 1-based and pAddr the matching slot. pAddr
            // must be set before the bindings are rebuilt, because the Disp methods read it.
            posIdx = pos + 1;
            pAddr = this.GetpAddr_ByRowIdx(pos);
            bingDingTheControls(pAddr);

            // The name, frequencies and tones are not bound. They are copied in here and written
            // back by their Leave handlers. Tone codes are shown upper-case to match the list
            // items.
            tBox_Chnname.Text = tdata.dataChnInfor[pAddr].ChnName;
            tBox_RxFreq.Text = tdata.dataChnInfor[pAddr].RxFreq;
            tBox_TxFreq.Text = tdata.dataChnInfor[pAddr].TxFreq;
            // The receive tone is set before the transmit tone. Any transmit change triggered by
            // the decoder box is then replaced by the stored transmit tone right after.
            coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs.ToUpper();
            coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs.ToUpper();

            Displblprompt();

            // Cleared so that a flag set before this display does not swallow a later activation.
            nodeFlg = false;
        }

        /// <summary>
        /// 数据数目提示.<p>
        /// </summary>
        public void Displblprompt()
        {
            string str = tdata.ChnTotal.ToString();

            // Shows text such as '3 of 10'.
            lbl_prompt.Text = posIdx.ToString() + " of " + str;

            // With a single channel, all four buttons are disabled. At the last row Next and End
            // are disabled; at the first row Last and Start are. The single-channel test comes
            // first because there the row is both first and last.
            if (tdata.ChnTotal == 1)
            {
                btn_Last.Enabled = false;
                btn_Start.Enabled = false;
                btn_Next.Enabled = false;
                btn_End.Enabled = false;
            }
            else if (posIdx == tdata.ChnTotal)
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


        /// <summary>
        /// Each call creates a new form, and the static position fields carry over between
        /// instances.
        /// </summary>
        public static Frm_Chn getInstance(FormMain father, DataApp tdata)
        {
            Frm_Chn frm_chn = new Frm_Chn(tdata);
            frm_chn.MdiParent = father;

            return frm_chn;
        }
        /// <summary>
        /// 点击上一条按钮.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void btn_Last_Click(object sender, EventArgs e)
        {
            // posIdx is 1-based, so posIdx - 2 is the 0-based previous row: from row 3 (posIdx 4)
            // this shows row 2. Displblprompt disables this button at the first row.
            posIdx = posIdx - 2;
            ChnDataDisp(posIdx);
        }

        /// <summary>
        /// 点击下一条按钮.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The 1-based posIdx equals the 0-based next row: posIdx 4 means row 3 is shown, so
            // row 4 comes next.
            ChnDataDisp(posIdx);
        }

        /// <summary>
        /// 点击结尾按钮.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void btn_End_Click(object sender, EventArgs e)
        {
            // Rows run from 0 to ChnTotal - 1.
            ChnDataDisp(tdata.ChnTotal - 1);
        }

        /// <summary>
        /// 点击开始按钮.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            ChnDataDisp(0);
        }

        /// <summary>
        /// 点击新增按钮.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Only allowed while ChnTotal is below DatChannelInfo.Max_Chn_Num. The parent form
            // creates the record, and ChnTotal is read after that call, so row ChnTotal - 1 is the
            // last row at that point.
            if (tdata.ChnTotal < DatChannelInfo.Max_Chn_Num)
            {
                FormMain father = (FormMain)this.ParentForm;
                father.AddChannelData();
                ChnDataDisp(tdata.ChnTotal - 1);
            }
        }

        /// <summary>
        /// 点击删除按钮.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // Converts the 1-based position to the row being deleted. The last remaining channel
            // cannot be deleted.
            int pos = posIdx - 1;
            if (tdata.ChnTotal > 1)
            {
                FormMain father = (FormMain)this.ParentForm;
                // The data is deleted before the tree node at the same row is removed.
                DelGrp_Channel(pos);
                father.TreeShowRemove(NODETYPE.T_CHN, pos);

                // After deleting row 2 of 3, the display moves to row 1. After deleting row 0 it
                // stays on row 0, which now holds the former row 1.
                if (pos > 0)
                {
                    pos--;
                }

                ChnDataDisp(pos);
            }
        }

        /// <summary>
        /// 删除某个频道.<p>
        /// @param pos 要删除的频道位置
        /// </summary>
        public void DelGrp_Channel(int pos)
        {
            int i;
            int liveCnt = 0;
            int delAddr = 0;

            // 清零删除全局数据.
            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                // ChanIndex 65535 marks a free slot. Free slots are skipped and never hold a row.
                if (tdata.dataChnInfor[i].ChanIndex == 65535)
                {
                    continue;
                }
                if (tdata.dataChnInfor[i].Cidx == pos)
                {
                    // Frees the slot by setting both ChanIndex and Cidx to 65535. delAddr keeps
                    // the slot number for the reference clean-up below.
                    tdata.dataChnInfor[i].ChanIndex = 65535;
                    tdata.dataChnInfor[i].Cidx = 65535;
                    delAddr = i;
                    break;
                }
            }

            // Every live slot whose row index was above the deleted row moves down by one,
            // so the Cidx values stay 0..ChnTotal-2 with no gap. The loop stops after ChnTotal
            // live slots; ChnTotal has not been decremented yet at this point.
            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (tdata.dataChnInfor[i].ChanIndex == 65535)
                {
                    continue;
                }
                if (tdata.dataChnInfor[i].Cidx > pos)
                {
                    tdata.dataChnInfor[i].Cidx--;
                }
                liveCnt++;
                if (liveCnt == tdata.ChnTotal)
                {
                    break;
                }
            }
            // ChnTotal is lowered only after renumbering. References elsewhere are by slot: the
            // zone, scan and roaming lists compare against the 0-based slot, and emergency
            // ReplyChn against slot + 1, matching how the contact handler writes it.
            tdata.ChnTotal--;
            UpDate_ZoneData(delAddr);
            UpDate_EmergData(delAddr + 1);
            UpDate_ScanData(delAddr);
            UpDate_RoamingData(delAddr);
        }

        /// <summary>
        /// 更新扫描列表数据数据.<p>
        /// @param cID 频道ID号
        /// </summary>
        private void UpDate_ScanData(int cID)
        {
            int i, j;
            bool bFind = false;
            // Only the first occurrence in each scan list is removed. Later entries shift down one
            // place, the vacated last place is set to 0, and CntChan drops by one. Example: [3, 7,
            // 9] with cID 7 becomes [3, 9, 0] with CntChan 2.
            for (i = 0; i < tdata.ScanTotal; i++)
            {
                for (j = 0; j < tdata.dataScanInfor[i].CntChan; j++)
                {
                    if (tdata.dataScanInfor[i].GetChnID(j) == cID)
                    {
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    for (; j < tdata.dataScanInfor[i].CntChan - 1; j++)
                    {
                        int idTmp = tdata.dataScanInfor[i].GetChnID(j + 1);
                        tdata.dataScanInfor[i].SetChnID(j, idTmp);
                    }
                    tdata.dataScanInfor[i].SetChnID(j, 0);
                    tdata.dataScanInfor[i].CntChan--;

                    // Priority and designated-transmit references to the deleted slot are cleared
                    // too; each priority mode goes to 0 together with its channel.
                    if (cID == tdata.dataScanInfor[i].Prior1Chan)
                    {
                        tdata.dataScanInfor[i].Prior1Mode = 0;
                        tdata.dataScanInfor[i].Prior1Chan = 0;
                    }
                    if (cID == tdata.dataScanInfor[i].Prior2Chan)
                    {
                        tdata.dataScanInfor[i].Prior2Mode = 0;
                        tdata.dataScanInfor[i].Prior2Chan = 0;
                    }
                    if (cID == tdata.dataScanInfor[i].TxDesignedChan)
                    {
                        tdata.dataScanInfor[i].TxDesignedChan = 0;
                    }
                    // Reset so the search in the next scan list starts fresh.
                    bFind = false;
                }
            }
        }

        /// <summary>
        /// 更新ZONE数据.<p>
        /// @param cID 频道ID号
        /// </summary>
        private void UpDate_ZoneData(int cID)
        {
            int i, j;
            bool bFind = false;

            // Same removal as for the scan lists: first match only, later entries shift down, the
            // vacated place is zeroed, and ChnNum drops by one.
            for (i = 0; i < tdata.ZoneTotal; i++)
            {
                for (j = 0; j < tdata.dataZoneInfor[i].ChnNum; j++)
                {
                    if (tdata.dataZoneInfor[i].GetChnID(j) == cID)
                    {
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    for (; j < tdata.dataZoneInfor[i].ChnNum - 1; j++)
                    {
                        int idTmp = tdata.dataZoneInfor[i].GetChnID(j + 1);
                        tdata.dataZoneInfor[i].SetChnID(j, idTmp);
                    }
                    tdata.dataZoneInfor[i].SetChnID(j, 0);
                    tdata.dataZoneInfor[i].ChnNum--;

                    bFind = false;
                }
            }
        }

        /// <summary>
        /// 更新紧急数据.<p>
        /// @param cID 频道ID号
        /// </summary>
        private void UpDate_EmergData(int cID)
        {
            int i;
            // Only the first EmergTotal entries are checked here, whereas the contact handler
            // clears ReplyChn across the whole array.
            for (i = 0; i < tdata.EmergTotal; i++)
            {
                if (tdata.dataEmergInfor[i].ReplyChn == cID)
                {
                    tdata.dataEmergInfor[i].ReplyChn = 0;
                }
            }
        }

        /// <summary>
        /// 更新漫游数据.<p>
        /// @param cID 频道ID号
        /// </summary>
        private void UpDate_RoamingData(int cID)
        {
            int i, j;
            // Goes through every roaming list up to Max_Roaming_List_Num, however many are in use.
            // Only the first match is removed: later entries shift down and ChnTotal drops, while
            // the place just past the new count keeps its old value.
            for (i = 0; i < DatRoamingInfo.Max_Roaming_List_Num; i++)
            {
                for (j = 0; j < tdata.dataRoaming[i].ChnTotal; j++)
                {
                    if (tdata.dataRoaming[i].GetChnID(j) == cID)
                    {
                        for (int k = j; k < tdata.dataRoaming[i].ChnTotal - 1; k++)
                        {
                            int idTmp = tdata.dataRoaming[i].GetChnID(k + 1);
                            tdata.dataRoaming[i].SetChnID(k, idTmp);
                        }
                        tdata.dataRoaming[i].ChnTotal--;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 根据某行号row获取数据地址.<p>
        /// @param row 行号
        /// </summary>
        private int GetpAddr_ByRowIdx(int idx)
        {
            int i;
            // Scans the used slots for the one whose Cidx equals the row. Example: with slot 0 at
            // row 0, slot 1 free and slot 2 at row 1, row 1 gives slot 2. With no match the loop
            // runs out and Max_Chn_Num is returned.
            for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
            {
                if (tdata.dataChnInfor[i].ChanIndex == 65535)
                {
                    continue;
                }
                if (tdata.dataChnInfor[i].Cidx == idx)
                {
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// 频道名称失去焦点.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void tBox_Chnname_Leave(object sender, EventArgs e)
        {
            int i;
            FormMain father = (FormMain)this.MdiParent;    // still set when the box is left as the window closes

            // An emptied box is refilled with the stored name, and nothing is saved.
            if (tBox_Chnname.Text == "")
            {
                tBox_Chnname.Text = tdata.dataChnInfor[pAddr].ChnName;
                return;
            }
            else
            {
                // Every used slot is checked for a duplicate name. Entries are compared by
                // ChanIndex, so the channel may keep its own name.
                for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
                {
                    if(tdata.dataChnInfor[i].ChanIndex != 65535)
                    {
                        if (tBox_Chnname.Text == tdata.dataChnInfor[i].ChnName &&
                           tdata.dataChnInfor[pAddr].ChanIndex != tdata.dataChnInfor[i].ChanIndex)
                        {
                            // On a duplicate, the stored name is put back and a stop message box
                            // is shown; the tree and data stay unchanged.
                            tBox_Chnname.Text = tdata.dataChnInfor[pAddr].ChnName;
                            System.Windows.Forms.MessageBox.Show("别名已存在!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return;
                        }
                    }    
                }

                // The tree node at the 0-based row is renamed before the record, so both carry the
                // same text.
                father.TreeShow_NodeTextEdit(NODETYPE.T_CHN, tBox_Chnname.Text, posIdx - 1);
                tdata.dataChnInfor[pAddr].ChnName = tBox_Chnname.Text;
            }
        }


        /// <summary>
        /// 频率调整.<p>
        /// @param val 频率值
        /// @return  调整后的值
        /// </summary>
        private double Adjust_Freq(String val)
        {
            int t;
            // double.Parse throws on text it cannot read. Both Leave handlers catch that and
            // restore the stored value.
            double dt = double.Parse(val);

            // Out-of-range values are clamped to DataApp.MinFreq and DataApp.MaxFreq before
            // rounding.
            if (dt < DataApp.MinFreq)
            {
                dt = DataApp.MinFreq;
            }
            if (dt > DataApp.MaxFreq)
            {
                dt = DataApp.MaxFreq;
            }

            // The value becomes an integer count of 0.00001 units. Convert.ToInt32 rounds to the
            // nearest integer, with ties going to even.
            dt *= 100000.0;
            t = Convert.ToInt32(dt);
            // Example: 438.51234 gives t = 43851234. t % 625 = 359 and t % 500 = 234, so step =
            // 500, and the result is 43851000, which is 438.51000.
            if ((t % 625) != 0 && ((t % 500) != 0))
            {
                // A value already on either grid is kept. Otherwise the grid with the smaller
                // remainder wins (500 on a tie), and the value is cut down to that grid, never
                // rounded up. Example: t = 43800700 gives rem625 = 75 and rem500 = 200, so step =
                // 625 and t = 43800625, which is 438.00625.
                short rem625 = (short)(t % 625);
                short rem500 = (short)(t % 500);
                short step = 0;
                if (rem625 >= rem500)
                {
                    step = 500;
                }
                else
                {
                    step = 625;
                }
                t = t / step;
                t = t * step;
            }
            dt = Convert.ToDouble(t);

            // Dividing back gives at most five decimals, which the callers format with "0.00000".
            dt /= 100000.0;

            return dt;
        }

        /// <summary>
        /// RX输入频率调整.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void tBox_RxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                double dt = this.Adjust_Freq(((TextBox)sender).Text);
                // A valid receive frequency is also copied into the transmit frequency, so editing
                // the receive value replaces any separate transmit value. tBox_TxFreq_Leave
                // changes only the transmit frequency.
                tdata.dataChnInfor[pAddr].RxFreq = dt.ToString("0.00000");
                tBox_RxFreq.Text = tdata.dataChnInfor[pAddr].RxFreq;
                tdata.dataChnInfor[pAddr].TxFreq = tBox_RxFreq.Text;
                tBox_TxFreq.Text = tdata.dataChnInfor[pAddr].TxFreq;
            }
            catch (Exception )
            {
                // Input that cannot be parsed restores the stored text, and the record is left
                // untouched.
                tBox_RxFreq.Text = tdata.dataChnInfor[pAddr].RxFreq;
            }

        }

        /// <summary>
        /// TX输入频率调整.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void tBox_TxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                double dt = this.Adjust_Freq(((TextBox)sender).Text);
                // Only the transmit frequency is adjusted and stored; the receive frequency is
                // left as it is.
                tdata.dataChnInfor[pAddr].TxFreq = dt.ToString("0.00000");
                tBox_TxFreq.Text = tdata.dataChnInfor[pAddr].TxFreq;
            }
            catch (Exception)
            {
                tBox_TxFreq.Text = tdata.dataChnInfor[pAddr].TxFreq;
            }

        }

        /// <summary>
        /// 扫描选择.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void cBox_ScanEn_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when either the binding or the user changes the box. It only enables or
            // disables the scan selector and its label; the value itself goes through the ScanEn
            // binding.
            if (cBox_ScanEn.Checked)
            {
                coBox_Scan.Enabled = true;
                lbl3.Enabled = true;
            }
            else
            {
                coBox_Scan.Enabled = false;
                lbl3.Enabled = false;
            }
        }

        /// <summary>
        /// 窗体活动时响应的操作.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void Frm_Chn_Activated(object sender, EventArgs e)
        {
            // Redisplays the current row each time the window becomes active, so edits made
            // elsewhere show up. A set nodeFlg skips one redisplay.
            if (nodeFlg)
            {
                nodeFlg = false;
            }
            else
            {
                ChnDataDisp(posIdx - 1);
            }
        }

        /// <summary>
        /// 设置位置.<p>
        /// @param pos 位置值
        /// </summary>
        public static void SetChnPos(int pos)
        {
            // Sets only the position; the next ChnDataDisp call, or the next Activated event with
            // nodeFlg clear, shows it. Example: pos 5 stores 6, and activation then displays row
            // 5.
            posIdx = pos + 1;
        }

        /// <summary>
        /// QTDQT_3_FRQ_ENC失去焦点.<p>
        /// @param sender 
        /// @param e 
        /// </summary>
        private void coBox_QtEnc_Leave(object sender, EventArgs e)
        {
            // Runs both when focus leaves the box and when its selection changes. Input is
            // upper-cased, and an empty box means OFF.
            string str = coBox_QtEnc.Text;
            str = str.ToUpper();
            if (str == "" || (String.IsNullOrEmpty(str)))
            {
                str = "OFF";
            }

            // Text that matches a list item is stored as it is.
            int index = coBox_QtEnc.Items.IndexOf(str);
            if (index == -1)
            {
                double val = 0;
                int lenth = str.Length;

                // A typed code is accepted if it is 'D', two digits 0-7, a digit 1-7, then 'I' or
                // 'N', with at least five characters; any later characters are kept too. Example:
                // "d023n" is stored as "D023N", while "D089N" fails on the 8.
                if (str[0] == 'D' && lenth >= 5 && (str[4] == 'I' || str[4] == 'N'))
                {
                    if (str[1] >= '0' && str[1] <= '7' &&
                        str[2] >= '0' && str[2] <= '7' &&
                        str[3] >= '1' && str[3] <= '7')
                    {
                        if (str[4] == 'I' || str[4] == 'N')
                        {
                            tdata.dataChnInfor[pAddr].TxCtsDcs = str;
                            coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
                            dispflg = true;
                            return;
                        }
                    }
                    // A 'D' entry that fails the digit checks only sets the box to OFF; TxCtsDcs
                    // keeps its previous value.
                    coBox_QtEnc.Text = "OFF";
                }
                else
                {

                    try
                    {
                        // Any other text is read as a number. Values from 65 to 255 are stored
                        // with one decimal, so "100" becomes "100.0". Out-of-range values show OFF
                        // without saving, and unreadable text shows the stored value again.
                        val = double.Parse(str);
                        if (val >= 65 && val <= 255)
                        {
                            string newStr = val.ToString("F1");
                            tdata.dataChnInfor[pAddr].TxCtsDcs = newStr;
                            coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
                        }
                        else
                        {
                            coBox_QtEnc.Text = "OFF";
                        }
                    }
                    catch
                    {
                        coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
                    }
                }
            }
            else
            {
                tdata.dataChnInfor[pAddr].TxCtsDcs = str;
                coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
            }
            // Raised after every encoder edit. The next pass through a decoder handler then leaves
            // the transmit tone alone and clears the flag.
            dispflg = true;
        }
        private void coBox_QtDec_Leave(object sender, EventArgs e)
        {
            // Applies the same validation as the encoder handler, but to RxCtsDcs.
            string str = coBox_QtDec.Text;
            str = str.ToUpper();
            if (str == "" || (String.IsNullOrEmpty(str)))
            {
                str = "OFF";
            }

            int index = coBox_QtDec.Items.IndexOf(str);
            if (index == -1)
            {
                double val = 0;
                int lenth = str.Length;

                if (str[0] == 'D' && lenth >= 5 && (str[4] == 'I' || str[4] == 'N'))
                {
                    if (str[1] >= '0' && str[1] <= '7' &&
                        str[2] >= '0' && str[2] <= '7' &&
                        str[3] >= '1' && str[3] <= '7')
                    {
                        if (str[4] == 'I' || str[4] == 'N')
                        {
                            tdata.dataChnInfor[pAddr].RxCtsDcs = str;
                            coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                            // Unless dispflg is set, an accepted receive code is mirrored into the
                            // transmit tone. The flag is cleared either way.
                            if (!dispflg)
                            {
                                tdata.dataChnInfor[pAddr].TxCtsDcs = str;
                                coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
                            }
                            dispflg = false;
                            return;
                        }
                    }
                    coBox_QtDec.Text = "OFF";
                }
                else
                {
                    try
                    {
                        val = double.Parse(str);
                        if (val >= 65 && val <= 255)
                        {
                            string newStr = val.ToString("F1");
                            tdata.dataChnInfor[pAddr].RxCtsDcs = newStr;
                            coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                        }
                        else
                        {
                            coBox_QtDec.Text = "OFF";
                        }
                    }
                    catch
                    {
                        coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                    }
                }
            }
            else
            {
                tdata.dataChnInfor[pAddr].RxCtsDcs = str;
                coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
            }
            // The mirror copies the box text, so in the OFF and restore branches that text goes
            // into TxCtsDcs even though RxCtsDcs was not changed. Example: right after an encoder
            // edit dispflg is true, so the next decoder edit leaves the transmit tone as typed.
            if (!dispflg)
            {
                tdata.dataChnInfor[pAddr].TxCtsDcs = coBox_QtDec.Text;
                coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
            }
            dispflg = false;
        }


        private void grp2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same checks as coBox_QtDec_Leave, with two differences. Out-of-range numbers restore the
        /// stored receive tone instead of showing OFF, and an accepted 'D' code returns without
        /// mirroring to transmit or clearing dispflg.
        /// </summary>
        private void coBox_QtDec_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = coBox_QtDec.Text;
            str = str.ToUpper();
            if (str == "" || (String.IsNullOrEmpty(str)))
            {
                str = "OFF";
            }

            int index = coBox_QtDec.Items.IndexOf(str);
            if (index == -1)
            {
                double val = 0;
                int lenth = str.Length;

                if (str[0] == 'D' && lenth >= 5 && (str[4] == 'I' || str[4] == 'N'))
                {
                    if (str[1] >= '0' && str[1] <= '7' &&
                        str[2] >= '0' && str[2] <= '7' &&
                        str[3] >= '1' && str[3] <= '7')
                    {
                        if (str[4] == 'I' || str[4] == 'N')
                        {
                            tdata.dataChnInfor[pAddr].RxCtsDcs = str;
                            coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                            return;
                        }
                    }
                    coBox_QtDec.Text = "OFF";
                }
                else
                {
                    try
                    {
                        val = double.Parse(str);
                        if (val >= 65 && val <= 255)
                        {
                            string newStr = val.ToString("F1");
                            tdata.dataChnInfor[pAddr].RxCtsDcs = newStr;
                            coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                        }
                        else
                        {
                            coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                        }
                    }
                    catch
                    {
                        coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
                    }
                }
            }
            else
            {
                tdata.dataChnInfor[pAddr].RxCtsDcs = str;
                coBox_QtDec.Text = tdata.dataChnInfor[pAddr].RxCtsDcs;
            }
            if (!dispflg)
            {
                tdata.dataChnInfor[pAddr].TxCtsDcs = coBox_QtDec.Text;
                coBox_QtEnc.Text = tdata.dataChnInfor[pAddr].TxCtsDcs;
            }
            dispflg = false;
        }
    }
}
