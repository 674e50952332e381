#define   NO_PROTOCOL
namespace CPS_A6
{
    using CPS_A6.Data;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class FormMain : Form
    {
        private Panel panel1;
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        private string portName = null;
        public static bool ProgramResult = false;
        public static string lang = null;
        private DataApp dataApplication = new DataApp();
        public static bool FlgRecord = false;
        private Frm_Menu frmMenu = null;
        private Frm_Emerg frmEmerg = null;
        private Frm_Encrypt frmEncrypt = null;
        private Frm_DmrSet frmDmrSet = null;
        private Frm_Roaming frmRoam = null;
        private Frm_Dtmf frmDtmf = null;
        private Label label_Port;
        private Label label_Date;
        private Label label_FreqRange;
        public static string FreqRang = "";
        private static CPS_SUPPORT_FUNC_HEADER SupportKeyFunc = new CPS_SUPPORT_FUNC_HEADER();
        private System.Windows.Forms.Timer timer1;
        private Label label_model;
        private string filePath = null;
        private ImageList imageList1;
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem mS_File;
        private ToolStripMenuItem mS_Edit;
        private ToolStripMenuItem mS_Program;
        private ToolStripMenuItem mS_Language;
        private ToolStripMenuItem mS_View;
        private ToolStripMenuItem mS_Window;
        private ToolStripMenuItem mS_Help;
        private ToolStripMenuItem mS_View_ToolBar;
        private ToolStripMenuItem mS_View_StatusBar;
        private ToolStripMenuItem mS_View_Tree;
        private TreeView TreeShow;
        private static Frm_Devinfo frmDevInfo = null;
        public static Frm_GenralSet frmGSet = null;
        public static Frm_KeySet frmKeySet = null;
        public static Frm_Chn frmChn = null;
        public static Frm_Zone frmZone = null;
        public static Frm_Pbook frmPbook = null;
        public static Frm_RxGrp frmRxGrp = null;
        public static Frm_Msg frmMsg = null;
        public static Frm_Scan frmScan = null;
        private Splitter splitter1;
        private ToolStripMenuItem mS_Window_Cendie;
        private ToolStripMenuItem mS_Window_Pinpu;
        private ToolStripMenuItem mS_File_New;
        private ToolStripMenuItem mS_File_Open;
        private ToolStripMenuItem mS_File_Save;
        private ToolStripMenuItem mS_File_SaveAs;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mS_File_Exit;
        private ToolStripMenuItem mS_Program_Read;
        private ToolStripMenuItem mS_Program_Write;
        private ToolStripMenuItem mS_Program_Port;
        private ToolStripMenuItem mS_Language_cn;
        private ToolStripMenuItem mS_Language_en;
        private ToolStripMenuItem mS_Help_File;
        private ToolStripMenuItem mS_Help_About;
        private ToolStripButton tsBtn_New;
        private ToolStripButton tsBtn_Open;
        private ToolStripButton tsBtn_Save;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsBtn_Read;
        private ToolStripButton tsBtn_Write;
        private ToolStripMenuItem mS_Edit_Info;
        private ToolStripMenuItem mS_Edit_bSet;
        private ToolStripMenuItem mS_Edit_Menu;
        private ToolStripMenuItem mS_Edit_pressKey;
        private ToolStripMenuItem mS_Edit_oneKey;
        private ToolStripMenuItem mS_Eidt_Modiy;
        private ToolStripMenuItem mS_Eidt_digitKey;
        private ToolStripMenuItem mS_Eidt_FM;
        private ToolStripMenuItem mS_Edit_Record;
        private ToolStripMenuItem mS_Edit_Zone;
        private ToolStripMenuItem mS_Edit_Chn;
        private ToolStripMenuItem mS_Edit_DmrSet;
        private ToolStripMenuItem mS_Edit_Contact;
        private ToolStripMenuItem mS_Edit_RxGrp;
        private ToolStripMenuItem mS_Edit_Emerg;
        private ToolStripMenuItem mS_Edit_Sms;
        private ToolStripMenuItem mS_Edit_Encrypt;
        private ToolStripMenuItem mS_Edit_Scan;
        private ToolStripMenuItem mS_Edit_Dtmf;
        private ToolStripMenuItem mS_Edit_VFO;
        private ToolStripButton tsBtn_Com;
        private ContextMenuStrip ctMenuList;
        private ToolStripMenuItem ctMenuList_Add;
        private ToolStripMenuItem ctMenuList_Del;
        private ToolStripMenuItem mS_Edit_Roaming;
        private Label label_Empty;
        private ToolStripMenuItem mS_Language_kn;
        private IContainer components = null;

        public FormMain()
        {
            PlatformID id = Environment.OSVersion.Platform;
            int major = Environment.OSVersion.Version.Major;
            int minor = Environment.OSVersion.Version.Minor;
            string appFullPathName = Environment.CurrentDirectory + @"\Radio CPS.exe";
            if (((id == PlatformID.Win32NT) && (minor == 1)) && ((major == 5) || (major == 6)))
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SoftWare\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers", true);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(@"SoftWare\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers");
                }
                if (key.GetValue(appFullPathName) == null)
                {
                    key.SetValue(appFullPathName, @"WIN2000");
                    Application.ExitThread();
                    Application.Exit();
                    Application.Restart();
                    Process.GetCurrentProcess().Kill();
                }
                key.Close();
            }
            this.InitializeComponent();
            toolStrip1.ImageScalingSize = new Size(32, 32);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            this.LoadSettingFile();
            this.label_Port.Text = this.portName;
            if (lang == "Chinese")
            {
                this.mS_Language_cn.Checked = true;
            }
            else
            {
                if (lang == "Korean")
                {
                    this.mS_Language_kn.Checked = true;
                }
                else
                {
                    this.mS_Language_en.Checked = true;
                }
            }
            this.Text = "KG-T59D";
            this.mS_View_ToolBar.Checked = true;
            this.mS_View_StatusBar.Checked = true;
            this.mS_View_Tree.Checked = true;
            this.mS_Language_kn.Visible = false;

#if NO_PROTOCOL
            DataProtocol.InitbufFullData();
#endif
            this.TreeViewShow_Init();
            this.changeFormLanguage();

            this.CreateInitDevice();

            frmDevInfo = new Frm_Devinfo();
            frmDevInfo.TopLevel = false;
            frmDevInfo.Text = this.TreeShow.Nodes[0].Nodes[0].Text;
            frmDevInfo.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            frmDevInfo.MdiParent = this;
            frmDevInfo.Location = new System.Drawing.Point(0, 0);
            frmDevInfo.Show();

            frmKeySet = Frm_KeySet.getInstance(this, this.dataApplication);
            frmZone = Frm_Zone.getInstance(this, this.dataApplication);
            frmChn = Frm_Chn.getInstance(this, this.dataApplication);
            frmRxGrp = Frm_RxGrp.getInstance(this, this.dataApplication);
            frmPbook = Frm_Pbook.getInstance(this, this.dataApplication);
            frmEmerg = Frm_Emerg.getInstance(this, this.dataApplication);
            frmScan = Frm_Scan.getInstance(this, this.dataApplication);
#if NO_PROTOCOL
            this.CreateProKeyHeader();
            this.CreatePushTalkTbl();
            this.CreateProKeyTbl();
            this.CreateZoneTbl();
            this.CreateChnTbl();
            this.CreatePbookTbl();
            this.CreateExigTbl();
            this.CreateRecGrpTbl();
            this.CreateScanTbl();
#endif
            frmDevInfo.DeviceDataDisp();
            this.label_FreqRange.Text = FreqRang;
        }

        private void AddNode(string text, string key, int level, int of1, int of2, int picIdx)
        {
            TreeNode treeNode = new TreeNode(text);
            if (level == 0)
            {
                this.TreeShow.Nodes.Add(treeNode);
                this.TreeShow.Nodes[of1].ImageIndex = picIdx;
                this.TreeShow.Nodes[of1].SelectedImageIndex = picIdx;
                this.TreeShow.Nodes[of1].Name = key;
            }
            else
            {
                if (level == 1)
                {
                    this.TreeShow.Nodes[of1].Nodes.Add(treeNode);
                    this.TreeShow.Nodes[of1].Nodes[this.TreeShow.Nodes[of1].Nodes.Count - 1].ImageIndex = picIdx;
                    this.TreeShow.Nodes[of1].Nodes[this.TreeShow.Nodes[of1].Nodes.Count - 1].SelectedImageIndex = picIdx;
                    this.TreeShow.Nodes[of1].Nodes[this.TreeShow.Nodes[of1].Nodes.Count - 1].Name = key;
                }
                else
                {
                    if (level == 2)
                    {
                        this.TreeShow.Nodes[0].Nodes[of1].Nodes.Add(treeNode);
                        this.TreeShow.Nodes[0].Nodes[of1].Nodes[of2].ImageIndex = picIdx;
                        this.TreeShow.Nodes[0].Nodes[of1].Nodes[of2].SelectedImageIndex = picIdx;
                        this.TreeShow.Nodes[0].Nodes[of1].Nodes[of2].Name = key;
                    }
                }
            }
        }

        private void TreeViewShow_Init()
        {
            this.TreeShow.Nodes.Clear();
            this.TreeShow.ItemHeight = 24;
            this.TreeShow.Indent = 20;
            this.TreeShow.ImageList = this.imageList1;

            this.AddNode("CPS", "NodeRoot", 0, 0, 0, 23);
            this.AddNode("基本信息", "NodeInfo", 1, 0, 0, 1);
            this.AddNode("基本配置", "NodeBset", 1, 0, 0, 3);
            this.AddNode("区域", "NodeZone", 1, 0, 0, 2);
            this.AddNode("信道", "NodeChn", 1, 0, 0, 2);
            this.AddNode("DMR服务", "NodeDset", 1, 0, 0, 13);
            this.AddNode("扫描列表", "NodeScan", 1, 0, 0, 2);
            if (DatRoamingInfo.NodeEn == 1)
            {
                this.AddNode("漫游列表", "NodeRoam", 1, 0, 0, 2);
            }
            this.AddNode("设置", "NodeGset", 2, 1, 0, 14);
            this.AddNode("按键定义", "NodePKey", 2, 1, 1, 4);
            this.AddNode("基本设置", "NodeDbset", 2, 4, 0, 14);
            this.AddNode("联系人", "NodeContact", 2, 4, 1, 7);
            this.AddNode("接收组列表", "NodeRxList", 2, 4, 2, 2);
            this.AddNode("紧急警报系统", "NodeExg", 2, 4, 3, 2);
            this.AddNode("预制短信", "NodeSms", 2, 4, 4, 15);
            this.AddNode("加密", "NodeEncry", 2, 4, 5, 11);

            this.TreeShow.Nodes[0].Nodes[4].Nodes[2].ContextMenuStrip = ctMenuList;
            this.TreeShow.Nodes[0].Nodes[4].Nodes[3].ContextMenuStrip = ctMenuList;
            this.TreeShow.Nodes[0].Nodes[2].ContextMenuStrip = ctMenuList;
            this.TreeShow.Nodes[0].Nodes[3].ContextMenuStrip = ctMenuList;
            this.TreeShow.Nodes[0].Nodes[5].ContextMenuStrip = ctMenuList;

            this.TreeShow.ExpandAll();
        }

        private void LoadSettingFile()
        {
            string iniFile;
            string rtnStr = "";
            string strPort = "";
            StringBuilder temp = new StringBuilder(255);
            try
            {
                #region 读取串口等相关参数
                iniFile = System.Windows.Forms.Application.StartupPath + @"\Setting.ini";
                GetPrivateProfileString("Config", "com", "Error", temp, 255, iniFile);
                rtnStr = temp.ToString();
                if (rtnStr.Length < 4 || rtnStr.Length > 6)
                {
                    this.portName = "COM1";
#if NO_PROTOCOL
                    WritePrivateProfileString("Config", "com", "COM1", iniFile);
#endif
                }
                else
                {
                    strPort = rtnStr.Substring(0, 3);
                    if (strPort != "COM")
                    {
                        this.portName = "COM1";
#if NO_PROTOCOL
                        WritePrivateProfileString("Config", "com", "COM1", iniFile);
#endif
                    }
                    else
                    {
                        this.portName = rtnStr;
                    }

                }


                GetPrivateProfileString("Config", "lang", "Error", temp, 255, iniFile);
                rtnStr = temp.ToString();
                Language_Setting(rtnStr);

                GetPrivateProfileString("Config", "Record", "Error", temp, 255, iniFile);
                rtnStr = temp.ToString();
                if (rtnStr == "True")
                {
                    FlgRecord = true;
                    this.mS_Edit_Roaming.Visible = true;
                }
                else
                {
                    if (rtnStr == "Error")
                    {
#if NO_PROTOCOL
                        WritePrivateProfileString("Config", "Record", "False", iniFile);
#endif
                    }
                    FlgRecord = false;
                    this.mS_Edit_Roaming.Visible = false;
                }
                #endregion
            }
            catch
            {
            }
        }

        private void changeFormLanguage()
        {

            if (lang == "Chinese")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else if (lang == "Korean")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            foreach (ToolStripMenuItem item in this.menuStrip1.Items)
            {
                resources.ApplyResources(item, item.Name);
            }
            for (int i = 0; i < this.mS_File.DropDownItems.Count; i++)
            {
                if (this.mS_File.DropDownItems[i] is ToolStripMenuItem)
                {
                    ToolStripMenuItem menuItem = this.mS_File.DropDownItems[i] as ToolStripMenuItem;
                    resources.ApplyResources(menuItem, menuItem.Name);
                }
            }
            foreach (ToolStripMenuItem item in this.mS_Language.DropDownItems)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in this.mS_Edit.DropDownItems)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in this.mS_Program.DropDownItems)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in this.mS_Window.DropDownItems)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in this.mS_Help.DropDownItems)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in this.mS_View.DropDownItems)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in this.ctMenuList.Items)
            {
                resources.ApplyResources(item, item.Name);
            }
            foreach (ToolStripItem toolitem in toolStrip1.Items)
            {
                if (toolitem.GetType().ToString() == "System.Windows.Forms.ToolStripButton")
                {
                    resources.ApplyResources(toolitem, toolitem.Name);
                }
            }
            if (lang == "Chinese")
            {
                this.tsBtn_New.Image = CPS_A6.Properties.Resources.New;
                this.tsBtn_Open.Image = CPS_A6.Properties.Resources.Open;
                this.tsBtn_Save.Image = CPS_A6.Properties.Resources.Save;
                this.tsBtn_Read.Image = CPS_A6.Properties.Resources.Read;
                this.tsBtn_Write.Image = CPS_A6.Properties.Resources.Write;
            }
            else
            {
                this.tsBtn_New.Image = CPS_A6.Properties.Resources.New_Eng;
                this.tsBtn_Open.Image = CPS_A6.Properties.Resources.Open_Eng;
                this.tsBtn_Save.Image = CPS_A6.Properties.Resources.Save_Eng;
                this.tsBtn_Read.Image = CPS_A6.Properties.Resources.Read_Eng;
                this.tsBtn_Write.Image = CPS_A6.Properties.Resources.Write_Eng;
            }

            if (lang == "Chinese")
            {
                foreach (TreeNode item in this.TreeShow.Nodes)
                {
                    switch (item.Name)
                    {
                        case "NodeRoot":
                            item.Text = "CPS";
                            break;
                    }
                    foreach (TreeNode child in item.Nodes)
                    {
                        switch (child.Name)
                        {
                            case "NodeInfo":
                                child.Text = "基本信息";
                                break;

                            case "NodeBset":
                                child.Text = "基本配置";
                                break;

                            case "NodeZone":
                                child.Text = "区域";
                                break;

                            case "NodeChn":
                                child.Text = "信道";
                                break;
                            case "NodeDset":
                                child.Text = "DMR服务";
                                break;
                            case "NodeScan":
                                child.Text = "扫描列表";
                                break;
                            case "NodeRoam":
                                child.Text = "漫游列表";
                                break;

                        }
                        foreach (TreeNode node in child.Nodes)
                        {
                            switch (node.Name)
                            {
                                case "NodeGset":
                                    node.Text = "设置";
                                    break;

                                case "NodePKey":
                                    node.Text = "按键定义";
                                    break;

                                case "NodeDbset":
                                    node.Text = "基本设置";
                                    break;

                                case "NodeContact":
                                    node.Text = "联系人";
                                    break;

                                case "NodeRxList":
                                    node.Text = "接收组列表";
                                    break;

                                case "NodeExg":
                                    node.Text = "紧急警报系统";
                                    break;

                                case "NodeSms":
                                    node.Text = "预制短信";
                                    break;

                                case "NodeEncry":
                                    node.Text = "加密";
                                    break;
                            }
                        }
                    }
                }
            }
            else if (lang == "English")
            {
                foreach (TreeNode item in this.TreeShow.Nodes)
                {
                    switch (item.Name)
                    {
                        case "NodeRoot":
                            item.Text = "CPS";
                            break;
                    }
                    foreach (TreeNode child in item.Nodes)
                    {
                        switch (child.Name)
                        {
                            case "NodeInfo":
                                child.Text = "Device Information";
                                break;

                            case "NodeBset":
                                child.Text = "Settings";
                                break;

                            case "NodeZone":
                                child.Text = "Zone";
                                break;

                            case "NodeChn":
                                child.Text = "Channels";
                                break;
                            case "NodeDset":
                                child.Text = "DMR Serve";
                                break;
                            case "NodeScan":
                                child.Text = "Scan List";
                                break;
                            case "NodeRoam":
                                child.Text = "Roaming";
                                break;

                        }
                        foreach (TreeNode node in child.Nodes)
                        {
                            switch (node.Name)
                            {
                                case "NodeGset":
                                    node.Text = "General Setting";
                                    break;

                                case "NodePKey":
                                    node.Text = "Button Setting";
                                    break;

                                case "NodeDbset":
                                    node.Text = "DMR Setting";
                                    break;

                                case "NodeContact":
                                    node.Text = "Contacts";
                                    break;

                                case "NodeRxList":
                                    node.Text = "Rx Group List";
                                    break;

                                case "NodeExg":
                                    node.Text = "Emergency System";
                                    break;

                                case "NodeSms":
                                    node.Text = "TextMessage";
                                    break;

                                case "NodeEncry":
                                    node.Text = "Privacy";
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (TreeNode item in this.TreeShow.Nodes)
                {
                    switch (item.Name)
                    {
                        case "NodeRoot":
                            item.Text = "CPS";
                            break;
                    }
                    foreach (TreeNode child in item.Nodes)
                    {
                        switch (child.Name)
                        {
                            case "NodeInfo":
                                child.Text = "프로파일";
                                break;

                            case "NodeBset":
                                child.Text = "기본 구성";
                                break;

                            case "NodeZone":
                                child.Text = "영역";
                                break;

                            case "NodeChn":
                                child.Text = "채널";
                                break;
                            case "NodeDset":
                                child.Text = "DMP 서비스";
                                break;
                            case "NodeScan":
                                child.Text = "검색 목록";
                                break;
                            case "NodeRoam":
                                child.Text = "보행시선 목록";
                                break;

                        }
                        foreach (TreeNode node in child.Nodes)
                        {
                            switch (node.Name)
                            {
                                case "NodeGset":
                                    node.Text = "설치";
                                    break;

                                case "NodePKey":
                                    node.Text = "키 정의";
                                    break;

                                case "NodeDbset":
                                    node.Text = "기본 설정";
                                    break;

                                case "NodeContact":
                                    node.Text = "연락처";
                                    break;

                                case "NodeRxList":
                                    node.Text = "그룹 목록 수신";
                                    break;

                                case "NodeExg":
                                    node.Text = "긴급 경고 시스템";
                                    break;

                                case "NodeSms":
                                    node.Text = "미리 만든 문자";
                                    break;

                                case "NodeEncry":
                                    node.Text = "암호화";
                                    break;
                            }
                        }
                    }
                }
            }
        }

        private void DispFrmDevInfo(string fname)
        {
            if (frmDevInfo.IsDisposed)
            {
                frmDevInfo = new Frm_Devinfo();
                frmDevInfo.TopLevel = false;
                frmDevInfo.Text = fname;
                frmDevInfo.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmDevInfo.MdiParent = this;
                frmDevInfo.Location = new System.Drawing.Point(0, 0);
                frmDevInfo.Show();
            }
            frmDevInfo.DeviceDataDisp();
            frmDevInfo.BringToFront();
        }

        private void DispFrmGset(string fname)
        {
            if (frmGSet == null || frmGSet.IsDisposed)
            {
                frmGSet = new Frm_GenralSet(this.dataApplication);
                frmGSet.TopLevel = false;
                frmGSet.Text = fname;
                frmGSet.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmGSet.MdiParent = this;
                frmGSet.Location = new System.Drawing.Point(0, 0);
                frmGSet.Show();
            }
            frmGSet.BringToFront();
        }

        private void DispFrmMenu(string fname)
        {
            if (frmMenu == null || frmMenu.IsDisposed)
            {
                frmMenu = new Frm_Menu(this.dataApplication.dataMenuCfgInfor);
                frmMenu.TopLevel = false;
                frmMenu.Text = fname;
                frmMenu.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmMenu.MdiParent = this;
                frmMenu.Location = new System.Drawing.Point(0, 0);
                frmMenu.Show();
            }
            frmMenu.BringToFront();
        }

        private void DispFrmKeySet(string fname, int pos)
        {
            if (!frmKeySet.Created)
            {
                frmKeySet = new Frm_KeySet(this.dataApplication);
                frmKeySet.TopLevel = false;
                frmKeySet.Text = fname;
                frmKeySet.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmKeySet.MdiParent = this;
                frmKeySet.Location = new System.Drawing.Point(0, 0);
                frmKeySet.Show();

            }
            else
            {
                if (pos >= 0)
                {
                    Frm_KeySet.nodeFlg = true;
                }
                frmKeySet.ProgramKeyDataDisp();
            }
            frmKeySet.BringToFront();
        }

        private void DispFrmZone(string fname, int pos)
        {
            if (pos >= 0)
            {
                Frm_Zone.SetChnPos(pos);
            }
            else
            {
                Frm_Zone.SetChnPos(0);
            }

            if (!frmZone.Created)
            {
                frmZone = new Frm_Zone(this.dataApplication);
                frmZone.TopLevel = false;
                frmZone.Text = fname;
                frmZone.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmZone.MdiParent = this;
                frmZone.Location = new System.Drawing.Point(0, 0);
                frmZone.Show();
            }
            else
            {
                if (pos >= 0)
                {
                    Frm_Zone.nodeFlg = true;
                    frmZone.ZoneDataDisp(pos);
                }
                else
                {
                    frmZone.ZoneDataDisp(0);
                }
            }

            frmZone.BringToFront();
        }

        private void DispFrmChn(string fname, int pos)
        {
            if (pos >= 0)
            {
                Frm_Chn.SetChnPos(pos);
            }
            else
            {
                Frm_Chn.SetChnPos(0);
            }

            if (!frmChn.Created)
            {
                frmChn = new Frm_Chn(this.dataApplication);
                frmChn.TopLevel = false;
                frmChn.Text = fname;
                frmChn.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmChn.MdiParent = this;
                frmChn.Location = new System.Drawing.Point(0, 0);
                frmChn.Show();
            }
            else
            {
                if (pos >= 0)
                {
                    Frm_Chn.nodeFlg = true;
                    frmChn.ChnDataDisp(pos);
                }
                else
                {
                    frmChn.ChnDataDisp(0);
                }
            }
            frmChn.BringToFront();
        }
        private void DispFrmDmrSet(string fname)
        {
            if ((frmDmrSet == null) || (!frmDmrSet.Created))
            {
                frmDmrSet = new Frm_DmrSet(this.dataApplication.dataDmrSet);
                frmDmrSet.TopLevel = false;
                frmDmrSet.Text = fname;
                frmDmrSet.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmDmrSet.MdiParent = this;
                frmDmrSet.Location = new System.Drawing.Point(0, 0);
                frmDmrSet.Show();
            }
            if (!frmDmrSet.Visible)
            {
                frmDmrSet.Visible = true;
            }
            frmDmrSet.BringToFront();
        }

        private void DispFrmPbook(string fname)
        {
            if (!frmPbook.Created)
            {
                frmPbook = new Frm_Pbook(this.dataApplication);
                frmPbook.TopLevel = false;
                frmPbook.Text = fname;
                frmPbook.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmPbook.MdiParent = this;
                frmPbook.Location = new System.Drawing.Point(0, 0);
                frmPbook.Show();
                frmPbook.PbookDataDisp();
            }
            if (!frmPbook.Visible)
            {
                frmPbook.Visible = true;
            }
            frmPbook.BringToFront();
        }

        private void DispFrmRxGrp(string fname, int pos)
        {
            if (pos >= 0)
            {
                Frm_RxGrp.SetChnPos(pos);
            }
            else
            {
                Frm_RxGrp.SetChnPos(0);
            }

            if (!frmRxGrp.Created)
            {
                frmRxGrp = new Frm_RxGrp(this.dataApplication);
                frmRxGrp.TopLevel = false;
                frmRxGrp.Text = fname;
                frmRxGrp.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmRxGrp.MdiParent = this;
                frmRxGrp.Location = new System.Drawing.Point(0, 0);
                frmRxGrp.Show();
            }
            else
            {
                if (pos >= 0)
                {
                    Frm_RxGrp.nodeFlg = true;
                    frmRxGrp.RecGrpDataDisp(pos);
                }
                else
                {
                    frmRxGrp.RecGrpDataDisp(0);
                }
            }
            frmRxGrp.BringToFront();
        }

        private void DispFrmEmerg(string fname, int pos)
        {
            if (pos >= 0)
            {
                Frm_Emerg.SetChnPos(pos);
            }
            else
            {
                Frm_Emerg.SetChnPos(0);
            }

            if (!frmEmerg.Created)
            {
                frmEmerg = new Frm_Emerg(this.dataApplication);
                frmEmerg.TopLevel = false;
                frmEmerg.Text = fname;
                frmEmerg.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmEmerg.MdiParent = this;
                frmEmerg.Location = new System.Drawing.Point(0, 0);
                frmEmerg.Show();
            }
            else
            {
                if (pos >= 0)
                {
                    Frm_Emerg.nodeFlg = true;
                    frmEmerg.ExigDataDisp(pos);
                }
                else
                {
                    frmEmerg.ExigDataDisp(0);
                }
            }
            frmEmerg.BringToFront();
        }

        private void DispFrmMsg(string fname)
        {
            if (frmMsg == null || frmMsg.IsDisposed)
            {
                frmMsg = new Frm_Msg(this.dataApplication);
                frmMsg.TopLevel = false;
                frmMsg.Text = fname;
                frmMsg.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmMsg.MdiParent = this;
                frmMsg.Location = new System.Drawing.Point(0, 0);
                frmMsg.Show();
                frmMsg.PreMsgDataDisp();
            }
            frmMsg.BringToFront();
        }

        private void DispFrmEncrypt(string fname)
        {
            if (frmEncrypt == null || frmEncrypt.IsDisposed)
            {
                frmEncrypt = new Frm_Encrypt(this.dataApplication.dataEncInfo);
                frmEncrypt.TopLevel = false;
                frmEncrypt.Text = fname;
                frmEncrypt.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmEncrypt.MdiParent = this;
                frmEncrypt.Location = new System.Drawing.Point(0, 0);
                frmEncrypt.Show();
                frmEncrypt.DispEncryptData();
            }
            frmEncrypt.BringToFront();
        }
        private void DispFrmScan(string fname, int pos)
        {
            if (pos >= 0)
            {
                Frm_Scan.SetChnPos(pos);
            }
            else
            {
                Frm_Scan.SetChnPos(0);
            }

            if (!frmScan.Created)
            {
                frmScan = new Frm_Scan(this.dataApplication);
                frmScan.TopLevel = false;
                frmScan.Text = fname;
                frmScan.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmScan.MdiParent = this;
                frmScan.Location = new System.Drawing.Point(0, 0);
                frmScan.Show();
            }
            else
            {
                if (pos >= 0)
                {
                    Frm_Scan.nodeFlg = true;
                    frmScan.ScanDataDisp(pos);
                }
                else
                {
                    frmScan.ScanDataDisp(0);
                }
            }
            frmScan.BringToFront();
        }

        private void DispFrmDtmf(string fname)
        {
            if (frmDtmf == null || frmDtmf.IsDisposed)
            {
                frmDtmf = new Frm_Dtmf(this.dataApplication);
                frmDtmf.TopLevel = false;
                frmDtmf.Text = fname;
                frmDtmf.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmDtmf.MdiParent = this;
                frmDtmf.Location = new System.Drawing.Point(0, 0);
                frmDtmf.Show();
            }
            frmDtmf.DtmfDataDisp();
            frmDtmf.BringToFront();
        }

        private void DispFrmRoam(string fname)
        {
            if (frmRoam == null || frmRoam.IsDisposed)
            {
                frmRoam = new Frm_Roaming(this.dataApplication);
                frmRoam.TopLevel = false;
                frmRoam.Text = fname;
                frmRoam.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                frmRoam.MdiParent = this;
                frmRoam.Location = new System.Drawing.Point(0, 0);
                frmRoam.Show();
            }
            frmRoam.BringToFront();
        }

        private void TreeShow_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int level = this.TreeShow.SelectedNode.Level;
            if (1 == level)
            {
                switch (this.TreeShow.SelectedNode.Index)
                {
                    case 0:
                        this.DispFrmDevInfo(e.Node.Text);
                        break;
                    case 7:
                        this.DispFrmDtmf(e.Node.Text);
                        break;
                    case 6:
                        this.DispFrmRoam(e.Node.Text);
                        break;
                }
            }
            else
            {
                if (2 == level)
                {
                    switch (this.TreeShow.SelectedNode.Parent.Index)
                    {
                        case 1:
                            switch (this.TreeShow.SelectedNode.Index)
                            {
                                case 0:
                                    this.DispFrmGset(e.Node.Text);
                                    break;
                                case 2:
                                    this.DispFrmMenu(e.Node.Text);
                                    break;
                                case 1:
                                    this.DispFrmKeySet(e.Node.Text, 0);
                                    break;
                            }
                            break;
                        case 4:
                            switch (this.TreeShow.SelectedNode.Index)
                            {
                                case 0:
                                    this.DispFrmDmrSet(e.Node.Text);
                                    break;
                                case 1:
                                    this.DispFrmPbook(e.Node.Text);
                                    break;
                                case 4:
                                    this.DispFrmMsg(e.Node.Text);
                                    break;
                                case 5:
                                    this.DispFrmEncrypt(e.Node.Text);
                                    break;
                            }
                            break;
                        case 2:
                            this.DispFrmZone(e.Node.Parent.Text, this.TreeShow.SelectedNode.Index);
                            break;
                        case 3:
                            this.DispFrmChn(e.Node.Parent.Text, this.TreeShow.SelectedNode.Index);
                            break;
                        case 5:
                            this.DispFrmScan(e.Node.Parent.Text, this.TreeShow.SelectedNode.Index);
                            break;
                    }
                }
                else
                {
                    if (3 == level)
                    {
                        switch (this.TreeShow.SelectedNode.Parent.Index)
                        {
                            case 2:
                                this.DispFrmRxGrp(e.Node.Parent.Text, this.TreeShow.SelectedNode.Index);
                                break;
                            case 3:
                                this.DispFrmEmerg(e.Node.Parent.Text, this.TreeShow.SelectedNode.Index);
                                break;
                        }
                    }
                }
            }
        }

        private void TreeShow_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender is TreeView)
            {
                this.TreeShow.SelectedNode = this.TreeShow.GetNodeAt(e.X, e.Y);
            }
        }
        private bool JubgeNodeSelect(NODETYPE nType)
        {
            if (this.TreeShow.SelectedNode == null)
            {
                return false;   // Mono selects no node after the last node of the tree is removed.
            }
            int level = this.TreeShow.SelectedNode.Level;
            switch (nType)
            {
                case NODETYPE.T_ZONE:
                    if ((2 == level) && (this.TreeShow.SelectedNode.Parent.Index == 2))
                    {
                        return true;
                    }
                    break;

                case NODETYPE.T_CHN:
                    if ((2 == level) && (this.TreeShow.SelectedNode.Parent.Index == 3))
                    {
                        return true;
                    }
                    break;

                case NODETYPE.T_EMERG:
                    if ((3 == level) && (this.TreeShow.SelectedNode.Parent.Index == 3))
                    {
                        return true;
                    }
                    break;

                case NODETYPE.T_SCAN:
                    if ((2 == level) && (this.TreeShow.SelectedNode.Parent.Index == 5))
                    {
                        return true;
                    }
                    break;

                case NODETYPE.T_RXLIST:
                    if ((3 == level) && (this.TreeShow.SelectedNode.Parent.Index == 2))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        private void SaveFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "(*.ats)|*.ats";
            saveFileDialog.ValidateNames = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CheckPathExists = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.filePath = saveFileDialog.FileName;
                FileStream fs = new FileStream(this.filePath, FileMode.Create, FileAccess.Write);
                try
                {
                    SerialPort commport = new SerialPort();
                    DataProtocol dataProtocol = new DataProtocol(commport, this.dataApplication, OPT_DIR.DIR_WRITE);
                    byte[] Buff = DataProtocol.GetBufFullData();
                    fs.Write(Buff, 0, Buff.Length);
                }
                catch
                {
                    string strKey = "FileSErr";
                    string strLn = "";
                    LanguageSel.ElseCombobox.TryGetValue(strKey, out strLn);
                    MessageBox.Show(strLn);
                }
                fs.Close();
            }
        }

        private void mS_File_New_Click(object sender, EventArgs e)
        {
            DialogResult result = this.suggestionForSaveFile();
            if (result == DialogResult.Yes)
            {
                this.RefreshAndCloseForm();
                this.dataApplication = new DataApp();
#if NO_PROTOCOL
                DataProtocol.InitbufFullData();
#endif
                this.CreateInitDevice();
#if NO_PROTOCOL
                this.CreateProKeyHeader();
                this.CreatePushTalkTbl();
                this.CreateProKeyTbl();
                this.CreateZoneTbl();
                this.CreateChnTbl();
                this.CreatePbookTbl();
                this.CreateExigTbl();
                this.CreateRecGrpTbl();
                this.CreateScanTbl();

#endif
                this.DispAllData();
                this.filePath = null;
            }

        }

        private void mS_File_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.ats)|*.ats";
            openFileDialog.ValidateNames = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            byte[] buff = new byte[0x20000];
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(openFileDialog.FileName))
                {
                    string strKey = "FileNone";
                    string strLn = "";
                    LanguageSel.ElseCombobox.TryGetValue(strKey, out strLn);
                    MessageBox.Show(strLn);
                    return;
                }
                try
                {
                    FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                    while (fs.Read(buff, 0, buff.Length) > 0)
                    {
                    }
                    fs.Close();
                    SerialPort commport = new SerialPort();
                    DataProtocol dataProtocol = new DataProtocol(commport, this.dataApplication, OPT_DIR.DIR_READ);
                    this.dataApplication = dataProtocol.SetbufFullData(buff, buff.Length);
                    this.filePath = openFileDialog.FileName;

                    this.DispAllData();
                }
                catch
                {
                    string strKey = "Invalid File";
                    string strLn = "无效文件!";
                    LanguageSel.ElseCombobox.TryGetValue(strKey, out strLn);
                    MessageBox.Show(strLn);
                }
            }
        }

        private void mS_File_Save_Click(object sender, EventArgs e)
        {
            if (this.filePath != null)
            {
                FileStream fs = new FileStream(this.filePath, FileMode.Create, FileAccess.Write);
                try
                {
                    SerialPort commport = new SerialPort();
                    DataProtocol dataProtocol = new DataProtocol(commport, this.dataApplication, OPT_DIR.DIR_WRITE);
                    byte[] Buff = DataProtocol.GetBufFullData();
                    fs.Write(Buff, 0, Buff.Length);
                }
                catch
                {
                    string strKey = "FileSErr";
                    string strLn = "";
                    LanguageSel.ElseCombobox.TryGetValue(strKey, out strLn);
                    MessageBox.Show(strLn);
                }
                fs.Close();
            }
            else
            {
                this.SaveFile();
            }
        }

        private void mS_File_SaveAs_Click(object sender, EventArgs e)
        {
            this.SaveFile();
        }

        private void mS_File_Exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void mS_Edit_SubMenu_Click(object sender, EventArgs e)
        {
            int i = 0;
            while (i < this.mS_Edit.DropDownItems.Count)
            {
                if (this.mS_Edit.DropDownItems[i].Text == sender.ToString())
                {
                    break;
                }
                i++;
            }
            switch (i)
            {
                case 0:
                    this.DispFrmDevInfo(sender.ToString());
                    break;
                case 1:
                    this.DispFrmGset(sender.ToString());
                    break;
                case 2:
                    this.DispFrmMenu(sender.ToString());
                    break;
                case 3:
                    this.DispFrmKeySet(sender.ToString(), -1);
                    break;
                case 9:
                    this.DispFrmZone(sender.ToString(), -1);
                    break;
                case 10:
                    this.DispFrmChn(sender.ToString(), -1);
                    break;
                case 12:
                    this.DispFrmPbook(sender.ToString());
                    break;
                case 13:
                    this.DispFrmRxGrp(sender.ToString(), -1);
                    break;
                case 14:
                    this.DispFrmEmerg(sender.ToString(), -1);
                    break;
                case 15:
                    this.DispFrmMsg(sender.ToString());
                    break;
                case 16:
                    this.DispFrmEncrypt(sender.ToString());
                    break;
                case 17:
                    this.DispFrmScan(sender.ToString(), -1);
                    break;
                case 18:
                    this.DispFrmDtmf(sender.ToString());
                    break;
                case 20:
                    this.DispFrmRoam(sender.ToString());
                    break;
                default:
                    MessageBox.Show("Menu err!");
                    break;
            }
        }

        private void mS_Program_Write_Click(object sender, EventArgs e)
        {
            string[] portList = SerialPort.GetPortNames();
            FormMain.ProgramResult = false;
            if ((this.portName != null) && (portList.Length != 0))
            {
                FormProgressBar dlg = new FormProgressBar(this.dataApplication);
                if (lang == "Chinese")
                {
                    dlg.Text = "写频";
                }
                else
                {
                    dlg.Text = "Write";
                }
                dlg.portName = this.portName;
                dlg.ShowDialog();
            }
            else if (lang == "Chinese"){
                MessageBox.Show("端口不存在!");
            }
            else{
                MessageBox.Show("The Port is invalid!");
            }
        }

        private void mS_Program_Read_Click(object sender, EventArgs e)
        {
            string[] portList = SerialPort.GetPortNames();
            FormMain.ProgramResult = false;
            if ((this.portName != null) && (portList.Length != 0))
            {
                FormProgressBar dlg = new FormProgressBar(this.dataApplication);
                if (lang == "Chinese")
                {
                    dlg.Text = "读频";
                }
                else
                {
                    dlg.Text = "Read";
                }
                dlg.portName = this.portName;
                dlg.ShowDialog();
                if (FormMain.ProgramResult)
                {
                    this.dataApplication = dlg.appData;
                    this.DispAllData();
                    if (lang == "Chinese")
                    {
                        System.Windows.Forms.MessageBox.Show("读频成功！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Success！", "Tip", MessageBoxButtons.OK);
                    }

                }
            }
            else
            {
                if (lang == "Chinese")
                {
                    MessageBox.Show("端口不存在!");
                }
                else
                {
                    MessageBox.Show("The Port is invalid!");
                }
            }
        }

        private void mS_Setting_CommunicationPort_Click(object sender, EventArgs e)
        {
            string iniFile = "";
            FormCom dlg = new FormCom(this.portName, lang);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.portName = dlg.portName;
                this.label_Port.Text = this.portName;
                iniFile = System.Windows.Forms.Application.StartupPath + @"\Setting.ini";
                WritePrivateProfileString("Config", "com", this.portName, iniFile);
            }
        }

        private void Language_Setting(string strlang)
        {
            string iniFile = "";
            lang = strlang;
            if (strlang == "Chinese")
            {
                LanguageSel.LangType = 0;
            }
            else if (strlang == "English")
            {
                LanguageSel.LangType = 1;
            }
            else if (strlang == "Korean")
            {
                LanguageSel.LangType = 2;
            }
            else
            {
                lang = "Chinese";
                LanguageSel.LangType = 0;
            }
            if (!LanguageSel.Load(lang))
            {
                MessageBox.Show("Load language configuration file err!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                LanguageSel.HasLang = false;
            }
            else
            {
                LanguageSel.HasLang = true;
            }
            iniFile = System.Windows.Forms.Application.StartupPath + @"\Setting.ini";
            WritePrivateProfileString("Config", "lang", lang, iniFile);
            if (lang == "English")
            {
                this.mS_Language_cn.Checked = false;
                this.mS_Language_en.Checked = true;
                this.mS_Language_kn.Checked = false;
            }
            else if (lang == "Chinese")
            {
                this.mS_Language_cn.Checked = true;
                this.mS_Language_kn.Checked = false;
                this.mS_Language_en.Checked = false;
            }
            else
            {
                this.mS_Language_cn.Checked = false;
                this.mS_Language_en.Checked = false;
                this.mS_Language_kn.Checked = true;
            }


        }

        private void ms_Language_Select(string strlang)
        {
            if (lang != strlang)
            {
                this.Language_Setting(strlang);
                this.changeFormLanguage();
                this.RefreshAndCloseForm();
                this.CreateProKeyItems();

            }

        }
        private void mS_Language_en_Click(object sender, EventArgs e)
        {
            this.ms_Language_Select("English");

        }

        private void mS_Language_cn_Click(object sender, EventArgs e)
        {
            this.ms_Language_Select("Chinese");
        }

        private void mS_Language_kn_Click(object sender, EventArgs e)
        {
            this.ms_Language_Select("Korean");
        }

        private void mS_StatusBar_Click(object sender, EventArgs e)
        {
            if (this.mS_View_StatusBar.CheckState == CheckState.Checked)
            {
                this.mS_View_StatusBar.CheckState = CheckState.Unchecked;
                this.label_Port.Visible = false;
                this.label_FreqRange.Visible = false;
                this.label_model.Visible = false;
                this.label_Date.Visible = false;
            }
            else
            {
                this.mS_View_StatusBar.CheckState = CheckState.Checked;
                this.label_Port.Visible = true;
                this.label_FreqRange.Visible = true;
                this.label_model.Visible = true;
                this.label_Date.Visible = true;
            }
        }

        private void mS_ToolBar_Click(object sender, EventArgs e)
        {
            if (this.toolStrip1.Visible)
            {
                this.toolStrip1.Visible = false;
                this.mS_View_ToolBar.CheckState = CheckState.Unchecked;
            }
            else
            {
                this.toolStrip1.Visible = true;
                this.mS_View_ToolBar.CheckState = CheckState.Checked;
            }
        }

        private void mS_View_Tree_Click(object sender, EventArgs e)
        {
            if (this.TreeShow.Visible)
            {
                this.TreeShow.Visible = false;
                this.mS_View_Tree.CheckState = CheckState.Unchecked;
            }
            else
            {
                this.TreeShow.Visible = true;
                this.mS_View_Tree.CheckState = CheckState.Checked;
            }
        }

        private void mS_CendieWindow_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void mS_PinpuWindow_Click(object sender, EventArgs e)
        {
            base.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        private void mS_Help_About_Click(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            about.ShowDialog();
        }

        private void mS_Help_File_Click(object sender, EventArgs e)
        {
        }
        private DialogResult suggestionForSaveFile()
        {
            DialogResult dResult;
            if (lang == "Chinese")
            {
                dResult = System.Windows.Forms.MessageBox.Show("将清除所有数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dResult = System.Windows.Forms.MessageBox.Show("Will clear all data?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return dResult;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.label_Date.Text = System.DateTime.Now.ToString();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ctMenuList_Opening(object sender, CancelEventArgs e)
        {
            if (this.TreeShow.SelectedNode != null)
            {
                int level = this.TreeShow.SelectedNode.Level;
                if (level == 1)
                {
                    switch (this.TreeShow.SelectedNode.Index)
                    {
                        case 2:
                            this.ctMenuList_Del.Visible = false;
                            this.ctMenuList_Add.Visible = true;
                            if (this.dataApplication.ZoneTotal >= DatZoneInfo.Zone_Max_Num)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;

                        case 3:
                            this.ctMenuList_Del.Visible = false;
                            this.ctMenuList_Add.Visible = true;
                            if (this.dataApplication.ChnTotal >= DatChannelInfo.Max_Chn_Num)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;

                        case 5:
                            this.ctMenuList_Del.Visible = false;
                            this.ctMenuList_Add.Visible = true;
                            if (this.dataApplication.ScanTotal >= DatScanInfo.Max_Scan_List_Num)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;
                    }
                }
                else if (level == 2)
                {
                    switch (this.TreeShow.SelectedNode.Index)
                    {
                        case 2:
                            this.ctMenuList_Del.Visible = false;
                            this.ctMenuList_Add.Visible = true;
                            if (this.dataApplication.RxGrpTotal >= DatRxGrpInfo.Max_Rx_Grp_List_Cnt)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;

                        case 3:
                            this.ctMenuList_Del.Visible = false;
                            this.ctMenuList_Add.Visible = true;
                            if (this.dataApplication.EmergTotal >= DatEmergInfo.Max_Emerg_Sys_Num)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;
                    }
                    switch (this.TreeShow.SelectedNode.Parent.Index)
                    {
                        case 2:
                            this.ctMenuList_Del.Visible = true;
                            this.ctMenuList_Add.Visible = false;
                            if (1 == this.dataApplication.ZoneTotal)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;

                        case 3:
                            this.ctMenuList_Del.Visible = true;
                            this.ctMenuList_Add.Visible = false;
                            if (1 == this.dataApplication.ChnTotal)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;

                        case 5:
                            this.ctMenuList_Del.Visible = true;
                            this.ctMenuList_Add.Visible = false;
                            if (1 == this.dataApplication.ScanTotal)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;
                    }
                }
                else if (level == 3)
                {
                    switch (this.TreeShow.SelectedNode.Parent.Index)
                    {
                        case 2:
                            this.ctMenuList_Del.Visible = true;
                            this.ctMenuList_Add.Visible = false;
                            if (1 == this.dataApplication.RxGrpTotal)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;

                        case 3:
                            this.ctMenuList_Del.Visible = true;
                            this.ctMenuList_Add.Visible = false;
                            if (1 == this.dataApplication.EmergTotal)
                            {
                                this.ctMenuList.Enabled = false;
                            }
                            else
                            {
                                this.ctMenuList.Enabled = true;
                            }
                            break;
                    }
                }
            }
        }

        private void ctMenuList_Click(object sender, EventArgs e)
        {
            int level;
            int selIndex = 0;
            if (!this.ctMenuList.Enabled) return;   // Mono raises Click on a menu that Opening disabled
            if (this.TreeShow.SelectedNode != null)
            {

                level = this.TreeShow.SelectedNode.Level;
                if (level == 1)
                {
                    switch (this.TreeShow.SelectedNode.Index)
                    {
                        case 2:
                            this.AddZoneData();
                            if (frmGSet != null)
                            {
                                frmGSet.RefreshWorkZone();
                            }
                            frmZone.Displblprompt();
                            break;

                        case 3:
                            this.AddChannelData();
                            frmChn.Displblprompt();
                            break;

                        case 5:
                            this.AddScanData();
                            frmScan.Displblprompt();
                            break;
                    }
                }
                else if (level == 2)
                {
                    // Add is for the group-list and emergency nodes of DMR service only, not for the
                    // zones, channels and scan lists at the same indexes, which are deleted below.
                    switch (this.TreeShow.SelectedNode.Parent.Index == 4 ? this.TreeShow.SelectedNode.Index : -1)
                    {
                        case 2:
                            this.AddReceGrpData();
                            frmRxGrp.Displblprompt();
                            break;

                        case 3:
                            this.AddExigData();
                            frmEmerg.Displblprompt();
                            break;
                    }
                    switch (this.TreeShow.SelectedNode.Parent.Index)
                    {
                        case 2:
                            frmZone.DelGrp_Zone(this.TreeShow.SelectedNode.Index);
                            if (frmGSet != null)
                            {
                                frmGSet.RefreshWorkZone();
                            }
                            this.TreeShow.SelectedNode.Remove();
                            if (this.JubgeNodeSelect(NODETYPE.T_ZONE))
                            {
                                selIndex = this.TreeShow.SelectedNode.Index;
                            }
                            frmZone.ZoneDataDisp(selIndex);
                            break;

                        case 3:
                            frmChn.DelGrp_Channel(this.TreeShow.SelectedNode.Index);
                            this.TreeShow.SelectedNode.Remove();
                            if (this.JubgeNodeSelect(NODETYPE.T_CHN))
                            {
                                selIndex = this.TreeShow.SelectedNode.Index;
                            }
                            frmChn.ChnDataDisp(selIndex);
                            break;

                        case 5:
                            frmScan.DelGrp_Scan(this.TreeShow.SelectedNode.Index);
                            this.TreeShow.SelectedNode.Remove();
                            if (this.JubgeNodeSelect(NODETYPE.T_SCAN))
                            {
                                selIndex = this.TreeShow.SelectedNode.Index;
                            }
                            frmScan.ScanDataDisp(selIndex);
                            break;
                    }
                }
                else if (level == 3)
                {
                    switch (this.TreeShow.SelectedNode.Parent.Index)
                    {
                        case 2:
                            frmRxGrp.DelGrp_ReceGrp(this.TreeShow.SelectedNode.Index);
                            this.TreeShow.SelectedNode.Remove();
                            if (this.JubgeNodeSelect(NODETYPE.T_RXLIST))
                            {
                                selIndex = this.TreeShow.SelectedNode.Index;
                            }
                            frmRxGrp.RecGrpDataDisp(selIndex);
                            break;

                        case 3:
                            this.frmEmerg.DelGrp_Emerg(this.TreeShow.SelectedNode.Index);
                            this.TreeShow.SelectedNode.Remove();
                            if (this.JubgeNodeSelect(NODETYPE.T_EMERG))
                            {
                                selIndex = this.TreeShow.SelectedNode.Index;
                            }
                            this.frmEmerg.ExigDataDisp(selIndex);
                            break;
                    }
                }
            }
        }

        private void CreateInitDevice()
        {
            int pos = 0;
            byte[] Buffer = new byte[176];
            Frm_Devinfo dlgDev = new Frm_Devinfo();
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] serialNum = encoding.GetBytes("");
            Array.Copy(serialNum, 0, Buffer, pos, serialNum.Length);
            pos += 0x18;
            byte[] devName = Encoding.GetEncoding("GBK").GetBytes("");
            Array.Copy(devName, 0, Buffer, pos, devName.Length);
            pos += 0x18;
            byte[] devCode = Encoding.GetEncoding("GBK").GetBytes("");
            Array.Copy(devCode, 0, Buffer, pos, devCode.Length);
            pos += 0x18;
            byte[] devType = Encoding.GetEncoding("GBK").GetBytes("");
            Array.Copy(devType, 0, Buffer, pos, devType.Length);
            pos += 0x18;
            byte[] freqRange = encoding.GetBytes("400Mhz-480Mhz");
            Array.Copy(freqRange, 0, Buffer, pos, freqRange.Length);
            pos += 0x18;
            byte[] softVer = Encoding.GetEncoding("GBK").GetBytes("");
            Array.Copy(softVer, 0, Buffer, pos, softVer.Length);
            DEVICE_INFO devInfo = (DEVICE_INFO)DataApp.BytesToStuct(Buffer, typeof(DEVICE_INFO));
            dlgDev.copyStruct(devInfo);
        }

        private void CreateProKeyItems()
        {
            int i;
            int funcCode = 0;
            ProKeyEnum.Long1Pkey.Clear();
            ProKeyEnum.Short1Pkey.Clear();
            ProKeyEnum.Long2Pkey.Clear();
            ProKeyEnum.Short2Pkey.Clear();
            ProKeyEnum.Long3Pkey.Clear();
            ProKeyEnum.Short3Pkey.Clear();
            ProKeyEnum.Long4Pkey.Clear();
            ProKeyEnum.Short4Pkey.Clear();
            ProKeyEnum.Long5Pkey.Clear();
            ProKeyEnum.Short5Pkey.Clear();
            if (LanguageSel.LangType == 0)
            {
                // 中文
                ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_CN[0]);
                i = 0;
                while (i < SupportKeyFunc.ValidNum)
                {
                    funcCode = SupportKeyFunc.Func[i * 2];
                    if (SupportKeyFunc.Func[(i * 2) + 1] == 0)
                    {
                        ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                    }
                    else if (SupportKeyFunc.Func[(i * 2) + 1] == 1)
                    {
                        ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                    }
                    else if (SupportKeyFunc.Func[(i * 2) + 1] == 2)
                    {
                        ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                        ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_CN[funcCode]);
                    }
                    i++;
                }
            }

            else if (LanguageSel.LangType == 1)
            {
                ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_EN[0]);
                i = 0;
                while (i < SupportKeyFunc.ValidNum)
                {
                    funcCode = SupportKeyFunc.Func[i * 2];
                    if (SupportKeyFunc.Func[(i * 2) + 1] == 0)
                    {
                        ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                    }
                    else if (SupportKeyFunc.Func[(i * 2) + 1] == 1)
                    {
                        ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                    }
                    else if (SupportKeyFunc.Func[(i * 2) + 1] == 2)
                    {
                        ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                        ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_EN[funcCode]);
                    }
                    i++;
                }
            }
            else
            {
                ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_KN[0]);
                i = 0;
                while (i < SupportKeyFunc.ValidNum)
                {
                    funcCode = SupportKeyFunc.Func[i * 2];
                    if (SupportKeyFunc.Func[(i * 2) + 1] == 0)
                    {
                        ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                    }
                    else if (SupportKeyFunc.Func[(i * 2) + 1] == 1)
                    {
                        ProKeyEnum.Short1Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short2Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short3Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short4Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Short5Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                    }
                    else if (SupportKeyFunc.Func[(i * 2) + 1] == 2)
                    {
                        ProKeyEnum.Long1Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long2Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long3Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long4Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                        ProKeyEnum.Long5Pkey.Add(ProKeyEnum.KeyFunc_KN[funcCode]);
                    }
                    i++;
                }
            }
        }

        private void CreateProKeyHeader()
        {
            int pos = 0;
            byte[] Func = new byte[192];
            byte[] Reserve1 = new byte[40];
            byte[] Reserve2 = new byte[0x10];
            SupportKeyFunc.ValidNum = 0x0e;
            SupportKeyFunc.ValidCnt = 4;
            SupportKeyFunc.Dummy1 = 0;
            SupportKeyFunc.Dummy2 = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_SCAN;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_VOX;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_MONI;
            Func[pos++] = 2;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_TALK_AROUND;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_POWERSEL;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_EMERG;
            Func[pos++] = 2;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_PUSHTOTALK_1;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_PUSHTOTALK_2;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_PUSHTOTALK_3;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_PUSHTOTALK_4;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_PUSHTOTALK_5;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_ZONE_UP;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_ZONE_DOWN;
            Func[pos++] = 0;
            Func[pos++] = (byte)ProKeyEnum.KEY_FUNC_TORCH;
            Func[pos++] = 0;
            SupportKeyFunc.Func = Func;
            SupportKeyFunc.Reserve1 = Reserve1;
            SupportKeyFunc.ValidSmart = 5;
            SupportKeyFunc.Dummy3 = 0;
            SupportKeyFunc.Dummy4 = 0;
            SupportKeyFunc.Dummy5 = 0;
            SupportKeyFunc.Reserve2 = Reserve2;
            this.CreateProKeyItems();

        }
        private void CreateProKeyTbl()
        {
            this.dataApplication.dataKeySetInfor[0].KeyIndex = 0;
            this.dataApplication.dataKeySetInfor[0].ShortPress = (byte)ProKeyEnum.KEY_FUNC_POWERSEL;
            this.dataApplication.dataKeySetInfor[0].LongPress = (byte)ProKeyEnum.KEY_FUNC_MONI;
            this.dataApplication.dataKeySetInfor[1].KeyIndex = 1;
            this.dataApplication.dataKeySetInfor[1].ShortPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[1].LongPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[2].KeyIndex = 2;
            this.dataApplication.dataKeySetInfor[2].ShortPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[2].LongPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[3].KeyIndex = 3;
            this.dataApplication.dataKeySetInfor[3].ShortPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[3].LongPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[4].KeyIndex = 4;
            this.dataApplication.dataKeySetInfor[4].ShortPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
            this.dataApplication.dataKeySetInfor[4].LongPress = (byte)ProKeyEnum.KEY_FUNC_NONE;
        }

        private void CreatePushTalkTbl()
        {
            for (int i = 0; i < 5; i++)
            {
                this.dataApplication.dataPushTalk[i].ContactsIdx = 0;
                this.dataApplication.dataPushTalk[i].CallType = 0;
                this.dataApplication.dataPushTalk[i].Message = 0;
                this.dataApplication.dataPushTalk[i].Mode = 0;
            }
        }

        private void CreateZoneTbl()
        {
            this.TreeShow.Nodes[0].Nodes[2].Nodes.Clear();
            this.AddZoneData();
        }
        private int GetNewZoneIdx()
        {
            int i = 0;
            for (i = 0; i < this.dataApplication.ZoneTotal; ++i)
            {
                int j = 0;
                for (j = 0; j < this.dataApplication.ZoneTotal; ++j)
                {
                    if (this.dataApplication.dataZoneInfor[j].ZoneIdx == i)
                    {
                        break;
                    }
                }
                if (j == this.dataApplication.ZoneTotal)
                {
                    break;
                }
            }
            return i;
        }
        public void AddZoneData()
        {
            string name = string.Empty;
            DatZoneInfo zone = new DatZoneInfo();
            zone.ChnNum = 1;
            zone.ZoneIdx = (ushort)this.GetNewZoneIdx();
            name = "Zone" + (zone.ZoneIdx + 1).ToString();
            zone.ZoneName = name;
            for (int i = 0; i < DatZoneInfo.Zone_Max_Chn_Num; i++)
            {
                zone.SetChnID(i, 0);
            }
            this.dataApplication.dataZoneInfor[this.dataApplication.ZoneTotal] = zone;
            this.dataApplication.ZoneTotal++;
            TreeNode node = new TreeNode(name);
            node.ImageIndex = 20;
            node.SelectedImageIndex = 20;
            node.ContextMenuStrip = this.ctMenuList;
            this.TreeShow.Nodes[0].Nodes[2].Nodes.Add(node);
        }

        private void CreatePbookTbl()
        {
            string name = "Contact1";
            this.dataApplication.dataPbookInfor[0].UseFlg = 1;
            this.dataApplication.dataPbookInfor[0].Next = 0;
            this.dataApplication.dataPbookInfor[0].Namelen = (byte)Encoding.GetEncoding("GBK").GetByteCount(name);
            this.dataApplication.dataPbookInfor[0].Rxenable = 1;
            this.dataApplication.dataPbookInfor[0].PbNum = 1;
            this.dataApplication.dataPbookInfor[0].PbType = 0;
            this.dataApplication.dataPbookInfor[0].PbName = name;
            this.dataApplication.PbTotal = 1;
            DatPbookInfo.PbHeadIdx = 1;

        }

        private void CreateRecGrpTbl()
        {
            this.TreeShow.Nodes[0].Nodes[4].Nodes[2].Nodes.Clear();
            this.AddReceGrpData();
        }

        private int GetNewRxGrpIndex()
        {
            int i = 0;
            for (i = 0; i < this.dataApplication.RxGrpTotal; i++)
            {
                int j = 0;
                for (j = 0; j < this.dataApplication.RxGrpTotal; j++)
                {
                    if (this.dataApplication.dataRxGrpInfor[j].Index == (i + 1))
                    {
                        break;
                    }
                }
                if (j == this.dataApplication.RxGrpTotal)
                {
                    return (i + 1);
                }
            }
            return (i + 1);
        }
        public void TreeShowRemove(NODETYPE nType, int pos)
        {
            switch (nType)
            {
                case NODETYPE.T_ZONE:
                    this.TreeShow.SelectedNode = this.TreeShow.Nodes[0].Nodes[2].Nodes[pos];
                    break;

                case NODETYPE.T_CHN:
                    this.TreeShow.SelectedNode = this.TreeShow.Nodes[0].Nodes[3].Nodes[pos];
                    break;

                case NODETYPE.T_EMERG:
                    this.TreeShow.SelectedNode = this.TreeShow.Nodes[0].Nodes[4].Nodes[3].Nodes[pos];
                    break;

                case NODETYPE.T_SCAN:
                    this.TreeShow.SelectedNode = this.TreeShow.Nodes[0].Nodes[5].Nodes[pos];
                    break;

                case NODETYPE.T_RXLIST:
                    this.TreeShow.SelectedNode = this.TreeShow.Nodes[0].Nodes[4].Nodes[2].Nodes[pos];
                    break;

                default:
                    return;
            }
            this.TreeShow.SelectedNode.Remove();
        }

        public void TreeShow_NodeTextEdit(NODETYPE nType, string name, int pos)
        {
            switch (nType)
            {
                case NODETYPE.T_ZONE:
                    this.TreeShow.Nodes[0].Nodes[2].Nodes[pos].Text = name;
                    break;

                case NODETYPE.T_CHN:
                    this.TreeShow.Nodes[0].Nodes[3].Nodes[pos].Text = name;
                    break;

                case NODETYPE.T_RXLIST:
                    this.TreeShow.Nodes[0].Nodes[4].Nodes[2].Nodes[pos].Text = name;
                    break;

                case NODETYPE.T_SCAN:
                    this.TreeShow.Nodes[0].Nodes[5].Nodes[pos].Text = name;
                    break;

                case NODETYPE.T_EMERG:
                    this.TreeShow.Nodes[0].Nodes[4].Nodes[3].Nodes[pos].Text = name;
                    break;
            }
        }

        public void AddReceGrpData()
        {
            DatRxGrpInfo rxGrp = new DatRxGrpInfo();
            rxGrp.Index = (ushort)this.GetNewRxGrpIndex();
            rxGrp.RgName = "GroupList" + rxGrp.Index.ToString();
            rxGrp.Cidx = this.dataApplication.RxGrpTotal;
            rxGrp.Memcount = 0;
            for (int i = 0; i < DatRxGrpInfo.Max_Rx_Grp_List_Member; i++)
            {
                rxGrp.SetPbID(i, 0);
            }
            this.dataApplication.dataRxGrpInfor[this.dataApplication.RxGrpTotal] = rxGrp;
            this.dataApplication.RxGrpTotal++;
            TreeNode node = new TreeNode(rxGrp.Index.ToString());
            node.ImageIndex = 6;
            node.Text = "GroupList" + rxGrp.Index.ToString();
            node.SelectedImageIndex = 6;
            node.ContextMenuStrip = this.ctMenuList;
            this.TreeShow.Nodes[0].Nodes[4].Nodes[2].Nodes.Add(node);
        }

        private void CreateScanTbl()
        {
            this.TreeShow.Nodes[0].Nodes[5].Nodes.Clear();
            this.AddScanData();
        }

        public void AddScanData()
        {
            int addr;
            string name = string.Empty;
            DatScanInfo scan = new DatScanInfo();
            addr = this.GetNewScanAddr();
            name = "Scan list" + addr.ToString();
            scan.ListIndex = (byte)addr;
            scan.CntChan = 0;
            scan.Prior1Mode = 0;
            scan.Prior2Mode = 0;
            scan.Prior1Chan = 0;
            scan.Prior2Chan = 0;
            scan.TxDesigned = 0;
            scan.HangTime = 0;
            scan.TxHangTime = 0;
            scan.ScanName = name;
            for (int i = 0; i < DatScanInfo.Max_Scan_Chn; i++)
            {
                scan.SetChnID(i, 0);
            }
            this.dataApplication.dataScanInfor[this.dataApplication.ScanTotal] = scan;
            this.dataApplication.ScanTotal++;
            TreeNode node = new TreeNode(name);
            node.ImageIndex = 0x15;
            node.SelectedImageIndex = 0x15;
            node.ContextMenuStrip = this.ctMenuList;
            this.TreeShow.Nodes[0].Nodes[5].Nodes.Add(node);
        }
        private string GetNewScanName(string name)
        {
            bool nameTaken = false;
            string nodeName = string.Empty;
            int index = 1;
            while (index <= this.TreeShow.Nodes[0].Nodes[5].Nodes.Count)
            {
                nameTaken = false;
                nodeName = name + index.ToString();
                foreach (TreeNode node in this.TreeShow.Nodes[0].Nodes[5].Nodes)
                {
                    if (node.Text == nodeName)
                    {
                        nameTaken = true;
                        break;
                    }
                }
                if (!nameTaken)
                {
                    return nodeName;
                }
                index++;
            }
            return (name + index.ToString());
        }

        private int GetNewScanAddr()
        {
            int index = 0;
            int[] use = new int[DatScanInfo.Max_Scan_List_Num];
            Array.Clear(use, 0, DatScanInfo.Max_Scan_List_Num);
            for (index = 0; index < this.dataApplication.ScanTotal; index++)
            {
                use[this.dataApplication.dataScanInfor[index].ListIndex - 1] = 1;
            }
            for (index = 0; index < DatScanInfo.Max_Scan_List_Num; index++)
            {
                if (use[index] == 0)
                {
                    break;
                }
            }
            return (index + 1);
        }

        private void CreateExigTbl()
        {
            this.TreeShow.Nodes[0].Nodes[4].Nodes[3].Nodes.Clear();
            this.AddExigData();
        }

        private int GetNewExigAddr()
        {
            int index = 0;
            int sysNum = 1;
            if (this.dataApplication.EmergTotal == 0)
            {
                return 1;
            }
            for (sysNum = 1; sysNum <= DatEmergInfo.Max_Emerg_Sys_Num; sysNum++)
            {
                index = 0;
                while (index < this.dataApplication.EmergTotal)
                {
                    if (this.dataApplication.dataEmergInfor[index].Index == sysNum)
                    {
                        break;
                    }
                    index++;
                }
                if (index == this.dataApplication.EmergTotal)
                {
                    return sysNum;
                }
            }
            return 0;
        }
        public void AddExigData()
        {
            string name = string.Empty;
            DatEmergInfo emerg = new DatEmergInfo();
            emerg.Index = (byte)this.GetNewExigAddr();
            emerg.Type = 0;
            emerg.Mode = 0;
            emerg.ReplyChn = 0;
            emerg.Impoliteness = 15;
            name = "System" + emerg.Index.ToString();
            emerg.ExgName = name;
            this.dataApplication.dataEmergInfor[this.dataApplication.EmergTotal] = emerg;
            this.dataApplication.EmergTotal++;
            TreeNode node = new TreeNode(name);
            node.ImageIndex = 5;
            node.SelectedImageIndex = 5;
            node.ContextMenuStrip = this.ctMenuList;
            this.TreeShow.Nodes[0].Nodes[4].Nodes[3].Nodes.Add(node);
        }

        private void CreateChnTbl()
        {
            this.TreeShow.Nodes[0].Nodes[3].Nodes.Clear();
            this.AddChannelData();
        }

        public void AddChannelData()
        {
            int addr;
            string name = string.Empty;
            DatChannelInfo chn = new DatChannelInfo();
            addr = this.GetNewChnAddr();
            name = "CH " + (addr + 1).ToString();
            chn.ChnName = name;
            chn.Cidx = this.dataApplication.ChnTotal;
            chn.ChanIndex = (ushort)addr;
            chn.ChanType = 1;
            chn.Power = 1;
            chn.RxFreq = "400.01250";
            chn.TxFreq = "400.01250";
            chn.Pbook = 1;
            chn.PttStrategy = 0;
            chn.Scrambler = 0;
            chn.Colorcode = 1;
            chn.TimeSlot = 0;
            chn.PoliteCall = 0;
            chn.Encmode = 0;
            chn.Encgrp = 0;
            chn.ScallConfirm = 0;
            chn.DsmMode = 0;
            chn.Roaminglist = 0;
            chn.Emerglist = 0;
            chn.Wideth = 0;
            chn.ScanEn = 0;
            chn.Scanlist = 0;
            chn.RxCtdcs = 0;
            chn.RxCtdcsType = 0;
            chn.RxCtdcsInvert = 0;
            chn.TxCtdcs = 0;
            chn.TxCtdcsType = 0;
            chn.TxCtdcsInvert = 0;
            chn.TxCtcCoeff1 = 0;
            chn.TxCtcCoeff2 = 0;
            chn.PttEncIdx = 0;
            chn.Vox = 0;
            chn.Rxgrp = 0;
            this.dataApplication.dataChnInfor[addr] = chn;
            this.dataApplication.ChnTotal++;
            TreeNode node = new TreeNode(name);
            node.ImageIndex = 0x13;
            node.SelectedImageIndex = 0x13;
            node.ContextMenuStrip = this.ctMenuList;
            this.TreeShow.Nodes[0].Nodes[3].Nodes.Add(node);
        }

        private string GetNewChnName(string name)
        {
            bool nameTaken = false;
            string nodeName = string.Empty;
            int index = 1;
            while (index <= this.dataApplication.ChnTotal)
            {
                nameTaken = false;
                nodeName = name + index.ToString();
                for (int i = 0; i < this.dataApplication.ChnTotal; i++)
                {
                    if (this.dataApplication.dataChnInfor[i].ChnName == nodeName)
                    {
                        nameTaken = true;
                        break;
                    }
                }
                if (!nameTaken)
                {
                    return nodeName;
                }
                index++;
            }
            return (name + index.ToString());
        }

        private int GetNewChnAddr()
        {
            int index = 0;
            for (index = 0; index < this.dataApplication.ChnTotal; index++)
            {
                if (this.dataApplication.dataChnInfor[index].ChanIndex == 0xffff)
                {
                    break;
                }
            }
            return index;
        }

        private void RefreshAndCloseForm()
        {
            if (frmGSet != null)
            {
                frmGSet.Close();
            }
            if (frmKeySet != null)
            {
                frmKeySet.Close();
            }
            if (frmMenu != null)
            {
                frmMenu.Close();
            }
            if (frmChn != null)
            {
                frmChn.Close();
                frmChn = Frm_Chn.getInstance(this, this.dataApplication);
            }
            if (frmZone != null)
            {
                frmZone.Close();
            }
            if (frmMsg != null)
            {
                frmMsg.Close();
            }
            if (frmPbook != null)
            {
                frmPbook.Close();
                frmPbook = Frm_Pbook.getInstance(this, this.dataApplication);
            }
            if (frmRxGrp != null)
            {
                frmRxGrp.Close();
            }
            if (frmEmerg != null)
            {
                frmEmerg.Close();
            }
            if (frmEncrypt != null)
            {
                frmEncrypt.Close();
            }
            if (frmDmrSet != null)
            {
                frmDmrSet.Close();
            }
            if (frmScan != null)
            {
                frmScan.Close();
            }
            if (frmDevInfo != null)
            {
                frmDevInfo.Close();
            }
            if (frmRoam != null)
            {
                frmRoam.Close();
            }
            if (frmDtmf != null)
            {
                frmDtmf.Close();
            }
            this.DispFrmDevInfo(this.TreeShow.Nodes[0].Nodes[0].Text);
        }

        private void DispAllData()
        {
            int i;
            int count = 0;
            TreeNode tempNode = null;
            TreeNode[] chNode = new TreeNode[this.dataApplication.ChnTotal];
            for (i = 0; i < chNode.Length; i++)
            {
                chNode[i] = new TreeNode();
            }
            TreeNode[] scanNode = new TreeNode[this.dataApplication.ScanTotal];
            TreeNode[] exigNode = new TreeNode[this.dataApplication.EmergTotal];
            TreeNode[] recGrpNode = new TreeNode[this.dataApplication.RxGrpTotal];
            TreeNode[] zoneNode = new TreeNode[this.dataApplication.ZoneTotal];
            this.RefreshAndCloseForm();
            this.TreeShow.Nodes[0].Nodes[5].Nodes.Clear();
            this.TreeShow.Nodes[0].Nodes[4].Nodes[3].Nodes.Clear();
            this.TreeShow.Nodes[0].Nodes[4].Nodes[2].Nodes.Clear();
            this.TreeShow.Nodes[0].Nodes[3].Nodes.Clear();
            this.TreeShow.Nodes[0].Nodes[2].Nodes.Clear();
            for (i = 0; i < this.dataApplication.ZoneTotal; i++)
            {
                if (this.dataApplication.dataZoneInfor[i].ZoneName != null)
                {
                    tempNode = new TreeNode(this.dataApplication.dataZoneInfor[i].ZoneName);
                    tempNode.ImageIndex = 20;
                    tempNode.SelectedImageIndex = 20;
                    tempNode.ContextMenuStrip = this.ctMenuList;
                    zoneNode[count++] = tempNode;
                }
            }
            if (this.dataApplication.ChnTotal > 0)
            {
                count = 0;
                for (i = 0; i < DatChannelInfo.Max_Chn_Num; i++)
                {
                    if (this.dataApplication.dataChnInfor[i].ChanIndex != 0xffff)
                    {
                        tempNode = new TreeNode(this.dataApplication.dataChnInfor[i].ChnName);
                        tempNode.ImageIndex = 0x13;
                        tempNode.SelectedImageIndex = 0x13;
                        tempNode.ContextMenuStrip = this.ctMenuList;
                        chNode[this.dataApplication.dataChnInfor[i].Cidx] = tempNode;
                        count++;
                        if (count == this.dataApplication.ChnTotal)
                        {
                            break;
                        }
                    }
                }
            }
            count = 0;
            for (i = 0; i < this.dataApplication.RxGrpTotal; i++)
            {
                tempNode = new TreeNode("GroupList" + this.dataApplication.dataRxGrpInfor[i].Index.ToString());
                tempNode.ImageIndex = 6;
                tempNode.SelectedImageIndex = 6;
                tempNode.ContextMenuStrip = this.ctMenuList;
                recGrpNode[count++] = tempNode;
            }
            count = 0;
            for (i = 0; i < this.dataApplication.EmergTotal; i++)
            {
                if (this.dataApplication.dataEmergInfor[i].ExgName != null)
                {
                    tempNode = new TreeNode(this.dataApplication.dataEmergInfor[i].ExgName);
                    tempNode.ImageIndex = 5;
                    tempNode.SelectedImageIndex = 5;
                    tempNode.ContextMenuStrip = this.ctMenuList;
                    exigNode[count++] = tempNode;
                }
            }
            count = 0;
            for (i = 0; i < this.dataApplication.ScanTotal; i++)
            {
                if (this.dataApplication.dataScanInfor[i].ScanName != null)
                {
                    tempNode = new TreeNode(this.dataApplication.dataScanInfor[i].ScanName);
                    tempNode.ImageIndex = 0x15;
                    tempNode.SelectedImageIndex = 0x15;
                    tempNode.ContextMenuStrip = this.ctMenuList;
                    scanNode[count++] = tempNode;
                }
            }
            this.TreeShow.Nodes[0].Nodes[2].Nodes.AddRange(zoneNode);
            this.TreeShow.Nodes[0].Nodes[3].Nodes.AddRange(chNode);
            this.TreeShow.Nodes[0].Nodes[4].Nodes[2].Nodes.AddRange(recGrpNode);
            this.TreeShow.Nodes[0].Nodes[4].Nodes[3].Nodes.AddRange(exigNode);
            this.TreeShow.Nodes[0].Nodes[5].Nodes.AddRange(scanNode);
            frmDevInfo.DeviceDataDisp();
            this.label_FreqRange.Text = FreqRang;
        }
        public void copySupportKeyFuncStruct(object header)
        {
            SupportKeyFunc = (CPS_SUPPORT_FUNC_HEADER)header;
            CreateProKeyItems();
        }

        private void mS_Help_About_Click_1(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            about.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                this.AddChannelData();
                frmChn.Displblprompt();
            }
        }

        private void toolStrip1_Click(object sender, EventArgs e)
        {
            this.ActiveControl = label_Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_model = new System.Windows.Forms.Label();
            this.label_Date = new System.Windows.Forms.Label();
            this.label_FreqRange = new System.Windows.Forms.Label();
            this.label_Port = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mS_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_New = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mS_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_bSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_pressKey = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_oneKey = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Eidt_Modiy = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Eidt_digitKey = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Eidt_FM = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Record = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Zone = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Chn = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_DmrSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Contact = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_RxGrp = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Emerg = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Sms = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Encrypt = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Dtmf = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_VFO = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_Roaming = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program_Port = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Language_cn = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Language_en = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Language_kn = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_View = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_View_ToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_View_StatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_View_Tree = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Window = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Window_Cendie = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Window_Pinpu = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Help_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtn_New = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Open = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Com = new System.Windows.Forms.ToolStripButton();
            this.TreeShow = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ctMenuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctMenuList_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuList_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Empty = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.ctMenuList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label_model);
            this.panel1.Controls.Add(this.label_Date);
            this.panel1.Controls.Add(this.label_FreqRange);
            this.panel1.Controls.Add(this.label_Port);
            this.panel1.Name = "panel1";
            // 
            // label_model
            // 
            resources.ApplyResources(this.label_model, "label_model");
            this.label_model.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_model.Name = "label_model";
            // 
            // label_Date
            // 
            resources.ApplyResources(this.label_Date, "label_Date");
            this.label_Date.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Date.Name = "label_Date";
            // 
            // label_FreqRange
            // 
            resources.ApplyResources(this.label_FreqRange, "label_FreqRange");
            this.label_FreqRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FreqRange.Name = "label_FreqRange";
            // 
            // label_Port
            // 
            resources.ApplyResources(this.label_Port, "label_Port");
            this.label_Port.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Port.Name = "label_Port";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "lansatec-2.ico");
            this.imageList1.Images.SetKeyName(1, "document.ico");
            this.imageList1.Images.SetKeyName(2, "folder.ico");
            this.imageList1.Images.SetKeyName(3, "gear.png");
            this.imageList1.Images.SetKeyName(4, "sphere.png");
            this.imageList1.Images.SetKeyName(5, "alerts.ico");
            this.imageList1.Images.SetKeyName(6, "people.png");
            this.imageList1.Images.SetKeyName(7, "user-green.ico");
            this.imageList1.Images.SetKeyName(8, "refresh.png");
            this.imageList1.Images.SetKeyName(9, "Radio-4.png");
            this.imageList1.Images.SetKeyName(10, "tape_drive.png");
            this.imageList1.Images.SetKeyName(11, "lock.png");
            this.imageList1.Images.SetKeyName(12, "circle_blue.png");
            this.imageList1.Images.SetKeyName(13, "Settingsalt2.png");
            this.imageList1.Images.SetKeyName(14, "control-panel.ico");
            this.imageList1.Images.SetKeyName(15, "mail.png");
            this.imageList1.Images.SetKeyName(16, "33grid.png");
            this.imageList1.Images.SetKeyName(17, "keyboard-space.png");
            this.imageList1.Images.SetKeyName(18, "application-blue.png");
            this.imageList1.Images.SetKeyName(19, "channel.png");
            this.imageList1.Images.SetKeyName(20, "zone.png");
            this.imageList1.Images.SetKeyName(21, "scan.png");
            this.imageList1.Images.SetKeyName(22, "Logo.ico");
            this.imageList1.Images.SetKeyName(23, "Lordanor.ico");
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_File,
            this.mS_Edit,
            this.mS_Program,
            this.mS_Language,
            this.mS_View,
            this.mS_Window,
            this.mS_Help});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // mS_File
            // 
            this.mS_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_File_New,
            this.mS_File_Open,
            this.mS_File_Save,
            this.mS_File_SaveAs,
            this.toolStripSeparator1,
            this.mS_File_Exit});
            this.mS_File.Name = "mS_File";
            resources.ApplyResources(this.mS_File, "mS_File");
            // 
            // mS_File_New
            // 
            this.mS_File_New.Name = "mS_File_New";
            resources.ApplyResources(this.mS_File_New, "mS_File_New");
            this.mS_File_New.Click += new System.EventHandler(this.mS_File_New_Click);
            // 
            // mS_File_Open
            // 
            this.mS_File_Open.Name = "mS_File_Open";
            resources.ApplyResources(this.mS_File_Open, "mS_File_Open");
            this.mS_File_Open.Click += new System.EventHandler(this.mS_File_Open_Click);
            // 
            // mS_File_Save
            // 
            this.mS_File_Save.Name = "mS_File_Save";
            resources.ApplyResources(this.mS_File_Save, "mS_File_Save");
            this.mS_File_Save.Click += new System.EventHandler(this.mS_File_Save_Click);
            // 
            // mS_File_SaveAs
            // 
            this.mS_File_SaveAs.Name = "mS_File_SaveAs";
            resources.ApplyResources(this.mS_File_SaveAs, "mS_File_SaveAs");
            this.mS_File_SaveAs.Click += new System.EventHandler(this.mS_File_SaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mS_File_Exit
            // 
            this.mS_File_Exit.Name = "mS_File_Exit";
            resources.ApplyResources(this.mS_File_Exit, "mS_File_Exit");
            this.mS_File_Exit.Click += new System.EventHandler(this.mS_File_Exit_Click);
            // 
            // mS_Edit
            // 
            this.mS_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Edit_Info,
            this.mS_Edit_bSet,
            this.mS_Edit_Menu,
            this.mS_Edit_pressKey,
            this.mS_Edit_oneKey,
            this.mS_Eidt_Modiy,
            this.mS_Eidt_digitKey,
            this.mS_Eidt_FM,
            this.mS_Edit_Record,
            this.mS_Edit_Zone,
            this.mS_Edit_Chn,
            this.mS_Edit_DmrSet,
            this.mS_Edit_Contact,
            this.mS_Edit_RxGrp,
            this.mS_Edit_Emerg,
            this.mS_Edit_Sms,
            this.mS_Edit_Encrypt,
            this.mS_Edit_Scan,
            this.mS_Edit_Dtmf,
            this.mS_Edit_VFO,
            this.mS_Edit_Roaming});
            this.mS_Edit.Name = "mS_Edit";
            resources.ApplyResources(this.mS_Edit, "mS_Edit");
            // 
            // mS_Edit_Info
            // 
            this.mS_Edit_Info.Name = "mS_Edit_Info";
            resources.ApplyResources(this.mS_Edit_Info, "mS_Edit_Info");
            this.mS_Edit_Info.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_bSet
            // 
            this.mS_Edit_bSet.Name = "mS_Edit_bSet";
            resources.ApplyResources(this.mS_Edit_bSet, "mS_Edit_bSet");
            this.mS_Edit_bSet.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Menu
            // 
            this.mS_Edit_Menu.Name = "mS_Edit_Menu";
            resources.ApplyResources(this.mS_Edit_Menu, "mS_Edit_Menu");
            this.mS_Edit_Menu.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_pressKey
            // 
            this.mS_Edit_pressKey.Name = "mS_Edit_pressKey";
            resources.ApplyResources(this.mS_Edit_pressKey, "mS_Edit_pressKey");
            this.mS_Edit_pressKey.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_oneKey
            // 
            this.mS_Edit_oneKey.Name = "mS_Edit_oneKey";
            resources.ApplyResources(this.mS_Edit_oneKey, "mS_Edit_oneKey");
            // 
            // mS_Eidt_Modiy
            // 
            this.mS_Eidt_Modiy.Name = "mS_Eidt_Modiy";
            resources.ApplyResources(this.mS_Eidt_Modiy, "mS_Eidt_Modiy");
            // 
            // mS_Eidt_digitKey
            // 
            this.mS_Eidt_digitKey.Name = "mS_Eidt_digitKey";
            resources.ApplyResources(this.mS_Eidt_digitKey, "mS_Eidt_digitKey");
            // 
            // mS_Eidt_FM
            // 
            this.mS_Eidt_FM.Name = "mS_Eidt_FM";
            resources.ApplyResources(this.mS_Eidt_FM, "mS_Eidt_FM");
            // 
            // mS_Edit_Record
            // 
            this.mS_Edit_Record.Name = "mS_Edit_Record";
            resources.ApplyResources(this.mS_Edit_Record, "mS_Edit_Record");
            // 
            // mS_Edit_Zone
            // 
            this.mS_Edit_Zone.Name = "mS_Edit_Zone";
            resources.ApplyResources(this.mS_Edit_Zone, "mS_Edit_Zone");
            this.mS_Edit_Zone.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Chn
            // 
            this.mS_Edit_Chn.Name = "mS_Edit_Chn";
            resources.ApplyResources(this.mS_Edit_Chn, "mS_Edit_Chn");
            this.mS_Edit_Chn.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_DmrSet
            // 
            this.mS_Edit_DmrSet.Name = "mS_Edit_DmrSet";
            resources.ApplyResources(this.mS_Edit_DmrSet, "mS_Edit_DmrSet");
            // 
            // mS_Edit_Contact
            // 
            this.mS_Edit_Contact.Name = "mS_Edit_Contact";
            resources.ApplyResources(this.mS_Edit_Contact, "mS_Edit_Contact");
            this.mS_Edit_Contact.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_RxGrp
            // 
            this.mS_Edit_RxGrp.Name = "mS_Edit_RxGrp";
            resources.ApplyResources(this.mS_Edit_RxGrp, "mS_Edit_RxGrp");
            this.mS_Edit_RxGrp.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Emerg
            // 
            this.mS_Edit_Emerg.Name = "mS_Edit_Emerg";
            resources.ApplyResources(this.mS_Edit_Emerg, "mS_Edit_Emerg");
            this.mS_Edit_Emerg.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Sms
            // 
            this.mS_Edit_Sms.Name = "mS_Edit_Sms";
            resources.ApplyResources(this.mS_Edit_Sms, "mS_Edit_Sms");
            this.mS_Edit_Sms.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Encrypt
            // 
            this.mS_Edit_Encrypt.Name = "mS_Edit_Encrypt";
            resources.ApplyResources(this.mS_Edit_Encrypt, "mS_Edit_Encrypt");
            this.mS_Edit_Encrypt.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Scan
            // 
            this.mS_Edit_Scan.Name = "mS_Edit_Scan";
            resources.ApplyResources(this.mS_Edit_Scan, "mS_Edit_Scan");
            this.mS_Edit_Scan.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_Dtmf
            // 
            this.mS_Edit_Dtmf.Name = "mS_Edit_Dtmf";
            resources.ApplyResources(this.mS_Edit_Dtmf, "mS_Edit_Dtmf");
            this.mS_Edit_Dtmf.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Edit_VFO
            // 
            this.mS_Edit_VFO.Name = "mS_Edit_VFO";
            resources.ApplyResources(this.mS_Edit_VFO, "mS_Edit_VFO");
            // 
            // mS_Edit_Roaming
            // 
            this.mS_Edit_Roaming.Name = "mS_Edit_Roaming";
            resources.ApplyResources(this.mS_Edit_Roaming, "mS_Edit_Roaming");
            this.mS_Edit_Roaming.Click += new System.EventHandler(this.mS_Edit_SubMenu_Click);
            // 
            // mS_Program
            // 
            this.mS_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Program_Read,
            this.mS_Program_Write,
            this.mS_Program_Port});
            this.mS_Program.Name = "mS_Program";
            resources.ApplyResources(this.mS_Program, "mS_Program");
            // 
            // mS_Program_Read
            // 
            this.mS_Program_Read.Name = "mS_Program_Read";
            resources.ApplyResources(this.mS_Program_Read, "mS_Program_Read");
            this.mS_Program_Read.Click += new System.EventHandler(this.mS_Program_Read_Click);
            // 
            // mS_Program_Write
            // 
            this.mS_Program_Write.Name = "mS_Program_Write";
            resources.ApplyResources(this.mS_Program_Write, "mS_Program_Write");
            this.mS_Program_Write.Click += new System.EventHandler(this.mS_Program_Write_Click);
            // 
            // mS_Program_Port
            // 
            this.mS_Program_Port.Name = "mS_Program_Port";
            resources.ApplyResources(this.mS_Program_Port, "mS_Program_Port");
            this.mS_Program_Port.Click += new System.EventHandler(this.mS_Setting_CommunicationPort_Click);
            // 
            // mS_Language
            // 
            this.mS_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Language_cn,
            this.mS_Language_en,
            this.mS_Language_kn});
            this.mS_Language.Name = "mS_Language";
            resources.ApplyResources(this.mS_Language, "mS_Language");
            // 
            // mS_Language_cn
            // 
            this.mS_Language_cn.Name = "mS_Language_cn";
            resources.ApplyResources(this.mS_Language_cn, "mS_Language_cn");
            this.mS_Language_cn.Click += new System.EventHandler(this.mS_Language_cn_Click);
            // 
            // mS_Language_en
            // 
            this.mS_Language_en.Name = "mS_Language_en";
            resources.ApplyResources(this.mS_Language_en, "mS_Language_en");
            this.mS_Language_en.Click += new System.EventHandler(this.mS_Language_en_Click);
            // 
            // mS_Language_kn
            // 
            this.mS_Language_kn.Name = "mS_Language_kn";
            resources.ApplyResources(this.mS_Language_kn, "mS_Language_kn");
            this.mS_Language_kn.Click += new System.EventHandler(this.mS_Language_kn_Click);
            // 
            // mS_View
            // 
            this.mS_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_View_ToolBar,
            this.mS_View_StatusBar,
            this.mS_View_Tree});
            this.mS_View.Name = "mS_View";
            resources.ApplyResources(this.mS_View, "mS_View");
            // 
            // mS_View_ToolBar
            // 
            this.mS_View_ToolBar.Name = "mS_View_ToolBar";
            resources.ApplyResources(this.mS_View_ToolBar, "mS_View_ToolBar");
            this.mS_View_ToolBar.Click += new System.EventHandler(this.mS_ToolBar_Click);
            // 
            // mS_View_StatusBar
            // 
            this.mS_View_StatusBar.Name = "mS_View_StatusBar";
            resources.ApplyResources(this.mS_View_StatusBar, "mS_View_StatusBar");
            this.mS_View_StatusBar.Click += new System.EventHandler(this.mS_StatusBar_Click);
            // 
            // mS_View_Tree
            // 
            this.mS_View_Tree.Name = "mS_View_Tree";
            resources.ApplyResources(this.mS_View_Tree, "mS_View_Tree");
            this.mS_View_Tree.Click += new System.EventHandler(this.mS_View_Tree_Click);
            // 
            // mS_Window
            // 
            this.mS_Window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Window_Cendie,
            this.mS_Window_Pinpu});
            this.mS_Window.Name = "mS_Window";
            resources.ApplyResources(this.mS_Window, "mS_Window");
            // 
            // mS_Window_Cendie
            // 
            this.mS_Window_Cendie.Name = "mS_Window_Cendie";
            resources.ApplyResources(this.mS_Window_Cendie, "mS_Window_Cendie");
            this.mS_Window_Cendie.Click += new System.EventHandler(this.mS_CendieWindow_Click);
            // 
            // mS_Window_Pinpu
            // 
            this.mS_Window_Pinpu.Name = "mS_Window_Pinpu";
            resources.ApplyResources(this.mS_Window_Pinpu, "mS_Window_Pinpu");
            this.mS_Window_Pinpu.Click += new System.EventHandler(this.mS_PinpuWindow_Click);
            // 
            // mS_Help
            // 
            this.mS_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Help_File,
            this.mS_Help_About});
            this.mS_Help.Name = "mS_Help";
            resources.ApplyResources(this.mS_Help, "mS_Help");
            // 
            // mS_Help_File
            // 
            this.mS_Help_File.Name = "mS_Help_File";
            resources.ApplyResources(this.mS_Help_File, "mS_Help_File");
            // 
            // mS_Help_About
            // 
            this.mS_Help_About.Name = "mS_Help_About";
            resources.ApplyResources(this.mS_Help_About, "mS_Help_About");
            this.mS_Help_About.Click += new System.EventHandler(this.mS_Help_About_Click_1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtn_New,
            this.tsBtn_Open,
            this.tsBtn_Save,
            this.toolStripSeparator2,
            this.tsBtn_Read,
            this.tsBtn_Write,
            this.tsBtn_Com});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // tsBtn_New
            // 
            this.tsBtn_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_New.Image = global::CPS_A6.Properties.Resources.New;
            resources.ApplyResources(this.tsBtn_New, "tsBtn_New");
            this.tsBtn_New.Name = "tsBtn_New";
            this.tsBtn_New.Click += new System.EventHandler(this.mS_File_New_Click);
            // 
            // tsBtn_Open
            // 
            this.tsBtn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Open.Image = global::CPS_A6.Properties.Resources.Open;
            resources.ApplyResources(this.tsBtn_Open, "tsBtn_Open");
            this.tsBtn_Open.Name = "tsBtn_Open";
            this.tsBtn_Open.Click += new System.EventHandler(this.mS_File_Open_Click);
            // 
            // tsBtn_Save
            // 
            this.tsBtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Save.Image = global::CPS_A6.Properties.Resources.Save;
            resources.ApplyResources(this.tsBtn_Save, "tsBtn_Save");
            this.tsBtn_Save.Name = "tsBtn_Save";
            this.tsBtn_Save.Click += new System.EventHandler(this.mS_File_Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsBtn_Read
            // 
            this.tsBtn_Read.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Read.Image = global::CPS_A6.Properties.Resources.Read;
            resources.ApplyResources(this.tsBtn_Read, "tsBtn_Read");
            this.tsBtn_Read.Name = "tsBtn_Read";
            this.tsBtn_Read.Click += new System.EventHandler(this.mS_Program_Read_Click);
            // 
            // tsBtn_Write
            // 
            this.tsBtn_Write.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Write.Image = global::CPS_A6.Properties.Resources.Write;
            resources.ApplyResources(this.tsBtn_Write, "tsBtn_Write");
            this.tsBtn_Write.Name = "tsBtn_Write";
            this.tsBtn_Write.Click += new System.EventHandler(this.mS_Program_Write_Click);
            // 
            // tsBtn_Com
            // 
            this.tsBtn_Com.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_Com, "tsBtn_Com");
            this.tsBtn_Com.Name = "tsBtn_Com";
            // 
            // TreeShow
            // 
            this.TreeShow.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TreeShow, "TreeShow");
            this.TreeShow.Name = "TreeShow";
            this.TreeShow.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeShow_NodeMouseClick);
            this.TreeShow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeShow_MouseDown);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // ctMenuList
            // 
            this.ctMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctMenuList_Add,
            this.ctMenuList_Del});
            this.ctMenuList.Name = "contextMenuStrip1";
            resources.ApplyResources(this.ctMenuList, "ctMenuList");
            this.ctMenuList.Opening += new System.ComponentModel.CancelEventHandler(this.ctMenuList_Opening);
            this.ctMenuList.Click += new System.EventHandler(this.ctMenuList_Click);
            // 
            // ctMenuList_Add
            // 
            this.ctMenuList_Add.Name = "ctMenuList_Add";
            resources.ApplyResources(this.ctMenuList_Add, "ctMenuList_Add");
            // 
            // ctMenuList_Del
            // 
            this.ctMenuList_Del.Name = "ctMenuList_Del";
            resources.ApplyResources(this.ctMenuList_Del, "ctMenuList_Del");
            // 
            // label_Empty
            // 
            resources.ApplyResources(this.label_Empty, "label_Empty");
            this.label_Empty.Name = "label_Empty";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label_Empty);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.TreeShow);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ctMenuList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
