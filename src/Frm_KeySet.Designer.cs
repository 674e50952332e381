namespace CPS_A6
{
    partial class Frm_KeySet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_KeySet));
            this.grp_Key = new System.Windows.Forms.GroupBox();
            this.lbl_Short = new System.Windows.Forms.Label();
            this.lbl_Long = new System.Windows.Forms.Label();
            this.lbl_P1 = new System.Windows.Forms.Label();
            this.coBox_Short1 = new System.Windows.Forms.ComboBox();
            this.coBox_Long1 = new System.Windows.Forms.ComboBox();
            this.lbl_P2 = new System.Windows.Forms.Label();
            this.coBox_Short2 = new System.Windows.Forms.ComboBox();
            this.coBox_Long2 = new System.Windows.Forms.ComboBox();
            this.lbl_P3 = new System.Windows.Forms.Label();
            this.coBox_Short3 = new System.Windows.Forms.ComboBox();
            this.coBox_Long3 = new System.Windows.Forms.ComboBox();
            this.lbl_P4 = new System.Windows.Forms.Label();
            this.coBox_Short4 = new System.Windows.Forms.ComboBox();
            this.coBox_Long4 = new System.Windows.Forms.ComboBox();
            this.lbl_P5 = new System.Windows.Forms.Label();
            this.coBox_Short5 = new System.Windows.Forms.ComboBox();
            this.coBox_Long5 = new System.Windows.Forms.ComboBox();
            this.grp_PushTalk = new System.Windows.Forms.GroupBox();
            this.lbl_Contact = new System.Windows.Forms.Label();
            this.lbl_CallType = new System.Windows.Forms.Label();
            this.lbl_Msg = new System.Windows.Forms.Label();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.lbl_Push1 = new System.Windows.Forms.Label();
            this.coBox_Contact1 = new System.Windows.Forms.ComboBox();
            this.coBox_CallType1 = new System.Windows.Forms.ComboBox();
            this.coBox_Msg1 = new System.Windows.Forms.ComboBox();
            this.coBox_Mode1 = new System.Windows.Forms.ComboBox();
            this.lbl_Push2 = new System.Windows.Forms.Label();
            this.coBox_Contact2 = new System.Windows.Forms.ComboBox();
            this.coBox_CallType2 = new System.Windows.Forms.ComboBox();
            this.coBox_Msg2 = new System.Windows.Forms.ComboBox();
            this.coBox_Mode2 = new System.Windows.Forms.ComboBox();
            this.lbl_Push3 = new System.Windows.Forms.Label();
            this.coBox_Contact3 = new System.Windows.Forms.ComboBox();
            this.coBox_CallType3 = new System.Windows.Forms.ComboBox();
            this.coBox_Msg3 = new System.Windows.Forms.ComboBox();
            this.coBox_Mode3 = new System.Windows.Forms.ComboBox();
            this.lbl_Push4 = new System.Windows.Forms.Label();
            this.coBox_Contact4 = new System.Windows.Forms.ComboBox();
            this.coBox_CallType4 = new System.Windows.Forms.ComboBox();
            this.coBox_Msg4 = new System.Windows.Forms.ComboBox();
            this.coBox_Mode4 = new System.Windows.Forms.ComboBox();
            this.lbl_Push5 = new System.Windows.Forms.Label();
            this.coBox_Contact5 = new System.Windows.Forms.ComboBox();
            this.coBox_CallType5 = new System.Windows.Forms.ComboBox();
            this.coBox_Msg5 = new System.Windows.Forms.ComboBox();
            this.coBox_Mode5 = new System.Windows.Forms.ComboBox();
            this.grp_Key.SuspendLayout();
            this.grp_PushTalk.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_Key
            // 
            this.grp_Key.Controls.Add(this.lbl_Short);
            this.grp_Key.Controls.Add(this.lbl_Long);
            this.grp_Key.Controls.Add(this.lbl_P1);
            this.grp_Key.Controls.Add(this.coBox_Short1);
            this.grp_Key.Controls.Add(this.coBox_Long1);
            this.grp_Key.Controls.Add(this.lbl_P2);
            this.grp_Key.Controls.Add(this.coBox_Short2);
            this.grp_Key.Controls.Add(this.coBox_Long2);
            this.grp_Key.Controls.Add(this.lbl_P3);
            this.grp_Key.Controls.Add(this.coBox_Short3);
            this.grp_Key.Controls.Add(this.coBox_Long3);
            this.grp_Key.Controls.Add(this.lbl_P4);
            this.grp_Key.Controls.Add(this.coBox_Short4);
            this.grp_Key.Controls.Add(this.coBox_Long4);
            this.grp_Key.Controls.Add(this.lbl_P5);
            this.grp_Key.Controls.Add(this.coBox_Short5);
            this.grp_Key.Controls.Add(this.coBox_Long5);
            resources.ApplyResources(this.grp_Key, "grp_Key");
            this.grp_Key.Name = "grp_Key";
            this.grp_Key.TabStop = false;
            // 
            // lbl_Short
            // 
            resources.ApplyResources(this.lbl_Short, "lbl_Short");
            this.lbl_Short.Name = "lbl_Short";
            // 
            // lbl_Long
            // 
            resources.ApplyResources(this.lbl_Long, "lbl_Long");
            this.lbl_Long.Name = "lbl_Long";
            // 
            // lbl_P1
            // 
            resources.ApplyResources(this.lbl_P1, "lbl_P1");
            this.lbl_P1.Name = "lbl_P1";
            // 
            // coBox_Short1
            // 
            resources.ApplyResources(this.coBox_Short1, "coBox_Short1");
            this.coBox_Short1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Short1.FormattingEnabled = true;
            this.coBox_Short1.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Short1.Name = "coBox_Short1";
            // 
            // coBox_Long1
            // 
            resources.ApplyResources(this.coBox_Long1, "coBox_Long1");
            this.coBox_Long1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Long1.FormattingEnabled = true;
            this.coBox_Long1.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Long1.Name = "coBox_Long1";
            // 
            // lbl_P2
            // 
            resources.ApplyResources(this.lbl_P2, "lbl_P2");
            this.lbl_P2.Name = "lbl_P2";
            // 
            // coBox_Short2
            // 
            resources.ApplyResources(this.coBox_Short2, "coBox_Short2");
            this.coBox_Short2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Short2.FormattingEnabled = true;
            this.coBox_Short2.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Short2.Name = "coBox_Short2";
            // 
            // coBox_Long2
            // 
            resources.ApplyResources(this.coBox_Long2, "coBox_Long2");
            this.coBox_Long2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Long2.FormattingEnabled = true;
            this.coBox_Long2.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Long2.Name = "coBox_Long2";
            // 
            // lbl_P3
            // 
            resources.ApplyResources(this.lbl_P3, "lbl_P3");
            this.lbl_P3.Name = "lbl_P3";
            // 
            // coBox_Short3
            // 
            resources.ApplyResources(this.coBox_Short3, "coBox_Short3");
            this.coBox_Short3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Short3.FormattingEnabled = true;
            this.coBox_Short3.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Short3.Name = "coBox_Short3";
            // 
            // coBox_Long3
            // 
            resources.ApplyResources(this.coBox_Long3, "coBox_Long3");
            this.coBox_Long3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Long3.FormattingEnabled = true;
            this.coBox_Long3.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Long3.Name = "coBox_Long3";
            // 
            // lbl_P4
            // 
            resources.ApplyResources(this.lbl_P4, "lbl_P4");
            this.lbl_P4.Name = "lbl_P4";
            // 
            // coBox_Short4
            // 
            resources.ApplyResources(this.coBox_Short4, "coBox_Short4");
            this.coBox_Short4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Short4.FormattingEnabled = true;
            this.coBox_Short4.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Short4.Name = "coBox_Short4";
            // 
            // coBox_Long4
            // 
            resources.ApplyResources(this.coBox_Long4, "coBox_Long4");
            this.coBox_Long4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Long4.FormattingEnabled = true;
            this.coBox_Long4.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Long4.Name = "coBox_Long4";
            // 
            // lbl_P5
            // 
            resources.ApplyResources(this.lbl_P5, "lbl_P5");
            this.lbl_P5.Name = "lbl_P5";
            // 
            // coBox_Short5
            // 
            resources.ApplyResources(this.coBox_Short5, "coBox_Short5");
            this.coBox_Short5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Short5.FormattingEnabled = true;
            this.coBox_Short5.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Short5.Name = "coBox_Short5";
            // 
            // coBox_Long5
            // 
            resources.ApplyResources(this.coBox_Long5, "coBox_Long5");
            this.coBox_Long5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Long5.FormattingEnabled = true;
            this.coBox_Long5.SelectedIndexChanged += new System.EventHandler(this.coBox_Key_SelectedIndexChanged);
            this.coBox_Long5.Name = "coBox_Long5";
            // 
            // grp_PushTalk
            // 
            this.grp_PushTalk.Controls.Add(this.lbl_Contact);
            this.grp_PushTalk.Controls.Add(this.lbl_CallType);
            this.grp_PushTalk.Controls.Add(this.lbl_Msg);
            this.grp_PushTalk.Controls.Add(this.lbl_Mode);
            this.grp_PushTalk.Controls.Add(this.lbl_Push1);
            this.grp_PushTalk.Controls.Add(this.coBox_Contact1);
            this.grp_PushTalk.Controls.Add(this.coBox_CallType1);
            this.grp_PushTalk.Controls.Add(this.coBox_Msg1);
            this.grp_PushTalk.Controls.Add(this.coBox_Mode1);
            this.grp_PushTalk.Controls.Add(this.lbl_Push2);
            this.grp_PushTalk.Controls.Add(this.coBox_Contact2);
            this.grp_PushTalk.Controls.Add(this.coBox_CallType2);
            this.grp_PushTalk.Controls.Add(this.coBox_Msg2);
            this.grp_PushTalk.Controls.Add(this.coBox_Mode2);
            this.grp_PushTalk.Controls.Add(this.lbl_Push3);
            this.grp_PushTalk.Controls.Add(this.coBox_Contact3);
            this.grp_PushTalk.Controls.Add(this.coBox_CallType3);
            this.grp_PushTalk.Controls.Add(this.coBox_Msg3);
            this.grp_PushTalk.Controls.Add(this.coBox_Mode3);
            this.grp_PushTalk.Controls.Add(this.lbl_Push4);
            this.grp_PushTalk.Controls.Add(this.coBox_Contact4);
            this.grp_PushTalk.Controls.Add(this.coBox_CallType4);
            this.grp_PushTalk.Controls.Add(this.coBox_Msg4);
            this.grp_PushTalk.Controls.Add(this.coBox_Mode4);
            this.grp_PushTalk.Controls.Add(this.lbl_Push5);
            this.grp_PushTalk.Controls.Add(this.coBox_Contact5);
            this.grp_PushTalk.Controls.Add(this.coBox_CallType5);
            this.grp_PushTalk.Controls.Add(this.coBox_Msg5);
            this.grp_PushTalk.Controls.Add(this.coBox_Mode5);
            resources.ApplyResources(this.grp_PushTalk, "grp_PushTalk");
            this.grp_PushTalk.Name = "grp_PushTalk";
            this.grp_PushTalk.TabStop = false;
            // 
            // lbl_Contact
            // 
            resources.ApplyResources(this.lbl_Contact, "lbl_Contact");
            this.lbl_Contact.Name = "lbl_Contact";
            // 
            // lbl_CallType
            // 
            resources.ApplyResources(this.lbl_CallType, "lbl_CallType");
            this.lbl_CallType.Name = "lbl_CallType";
            // 
            // lbl_Msg
            // 
            resources.ApplyResources(this.lbl_Msg, "lbl_Msg");
            this.lbl_Msg.Name = "lbl_Msg";
            // 
            // lbl_Mode
            // 
            resources.ApplyResources(this.lbl_Mode, "lbl_Mode");
            this.lbl_Mode.Name = "lbl_Mode";
            // 
            // lbl_Push1
            // 
            resources.ApplyResources(this.lbl_Push1, "lbl_Push1");
            this.lbl_Push1.Name = "lbl_Push1";
            // 
            // coBox_Contact1
            // 
            resources.ApplyResources(this.coBox_Contact1, "coBox_Contact1");
            this.coBox_Contact1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Contact1.FormattingEnabled = true;
            this.coBox_Contact1.SelectedIndexChanged += new System.EventHandler(this.coBox_Contact_SelectedIndexChanged);
            this.coBox_Contact1.Name = "coBox_Contact1";
            // 
            // coBox_CallType1
            // 
            resources.ApplyResources(this.coBox_CallType1, "coBox_CallType1");
            this.coBox_CallType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_CallType1.FormattingEnabled = true;
            this.coBox_CallType1.SelectedIndexChanged += new System.EventHandler(this.coBox_CallType_SelectedIndexChanged);
            this.coBox_CallType1.Items.AddRange(new object[] {
            resources.GetString("coBox_CallType1.Items"),
            resources.GetString("coBox_CallType1.Items1")});
            this.coBox_CallType1.Name = "coBox_CallType1";
            // 
            // coBox_Msg1
            // 
            resources.ApplyResources(this.coBox_Msg1, "coBox_Msg1");
            this.coBox_Msg1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Msg1.FormattingEnabled = true;
            this.coBox_Msg1.SelectedIndexChanged += new System.EventHandler(this.coBox_Msg_SelectedIndexChanged);
            this.coBox_Msg1.Name = "coBox_Msg1";
            // 
            // coBox_Mode1
            // 
            resources.ApplyResources(this.coBox_Mode1, "coBox_Mode1");
            this.coBox_Mode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Mode1.FormattingEnabled = true;
            this.coBox_Mode1.SelectedIndexChanged += new System.EventHandler(this.coBox_Mode_SelectedIndexChanged);
            this.coBox_Mode1.Items.AddRange(new object[] {
            resources.GetString("coBox_Mode1.Items"),
            resources.GetString("coBox_Mode1.Items1")});
            this.coBox_Mode1.Name = "coBox_Mode1";
            // 
            // lbl_Push2
            // 
            resources.ApplyResources(this.lbl_Push2, "lbl_Push2");
            this.lbl_Push2.Name = "lbl_Push2";
            // 
            // coBox_Contact2
            // 
            resources.ApplyResources(this.coBox_Contact2, "coBox_Contact2");
            this.coBox_Contact2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Contact2.FormattingEnabled = true;
            this.coBox_Contact2.SelectedIndexChanged += new System.EventHandler(this.coBox_Contact_SelectedIndexChanged);
            this.coBox_Contact2.Name = "coBox_Contact2";
            // 
            // coBox_CallType2
            // 
            resources.ApplyResources(this.coBox_CallType2, "coBox_CallType2");
            this.coBox_CallType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_CallType2.FormattingEnabled = true;
            this.coBox_CallType2.SelectedIndexChanged += new System.EventHandler(this.coBox_CallType_SelectedIndexChanged);
            this.coBox_CallType2.Items.AddRange(new object[] {
            resources.GetString("coBox_CallType2.Items"),
            resources.GetString("coBox_CallType2.Items1")});
            this.coBox_CallType2.Name = "coBox_CallType2";
            // 
            // coBox_Msg2
            // 
            resources.ApplyResources(this.coBox_Msg2, "coBox_Msg2");
            this.coBox_Msg2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Msg2.FormattingEnabled = true;
            this.coBox_Msg2.SelectedIndexChanged += new System.EventHandler(this.coBox_Msg_SelectedIndexChanged);
            this.coBox_Msg2.Name = "coBox_Msg2";
            // 
            // coBox_Mode2
            // 
            resources.ApplyResources(this.coBox_Mode2, "coBox_Mode2");
            this.coBox_Mode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Mode2.FormattingEnabled = true;
            this.coBox_Mode2.SelectedIndexChanged += new System.EventHandler(this.coBox_Mode_SelectedIndexChanged);
            this.coBox_Mode2.Items.AddRange(new object[] {
            resources.GetString("coBox_Mode2.Items"),
            resources.GetString("coBox_Mode2.Items1")});
            this.coBox_Mode2.Name = "coBox_Mode2";
            // 
            // lbl_Push3
            // 
            resources.ApplyResources(this.lbl_Push3, "lbl_Push3");
            this.lbl_Push3.Name = "lbl_Push3";
            // 
            // coBox_Contact3
            // 
            resources.ApplyResources(this.coBox_Contact3, "coBox_Contact3");
            this.coBox_Contact3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Contact3.FormattingEnabled = true;
            this.coBox_Contact3.SelectedIndexChanged += new System.EventHandler(this.coBox_Contact_SelectedIndexChanged);
            this.coBox_Contact3.Name = "coBox_Contact3";
            // 
            // coBox_CallType3
            // 
            resources.ApplyResources(this.coBox_CallType3, "coBox_CallType3");
            this.coBox_CallType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_CallType3.FormattingEnabled = true;
            this.coBox_CallType3.SelectedIndexChanged += new System.EventHandler(this.coBox_CallType_SelectedIndexChanged);
            this.coBox_CallType3.Items.AddRange(new object[] {
            resources.GetString("coBox_CallType3.Items"),
            resources.GetString("coBox_CallType3.Items1")});
            this.coBox_CallType3.Name = "coBox_CallType3";
            // 
            // coBox_Msg3
            // 
            resources.ApplyResources(this.coBox_Msg3, "coBox_Msg3");
            this.coBox_Msg3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Msg3.FormattingEnabled = true;
            this.coBox_Msg3.SelectedIndexChanged += new System.EventHandler(this.coBox_Msg_SelectedIndexChanged);
            this.coBox_Msg3.Name = "coBox_Msg3";
            // 
            // coBox_Mode3
            // 
            resources.ApplyResources(this.coBox_Mode3, "coBox_Mode3");
            this.coBox_Mode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Mode3.FormattingEnabled = true;
            this.coBox_Mode3.SelectedIndexChanged += new System.EventHandler(this.coBox_Mode_SelectedIndexChanged);
            this.coBox_Mode3.Items.AddRange(new object[] {
            resources.GetString("coBox_Mode3.Items"),
            resources.GetString("coBox_Mode3.Items1")});
            this.coBox_Mode3.Name = "coBox_Mode3";
            // 
            // lbl_Push4
            // 
            resources.ApplyResources(this.lbl_Push4, "lbl_Push4");
            this.lbl_Push4.Name = "lbl_Push4";
            // 
            // coBox_Contact4
            // 
            resources.ApplyResources(this.coBox_Contact4, "coBox_Contact4");
            this.coBox_Contact4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Contact4.FormattingEnabled = true;
            this.coBox_Contact4.SelectedIndexChanged += new System.EventHandler(this.coBox_Contact_SelectedIndexChanged);
            this.coBox_Contact4.Name = "coBox_Contact4";
            // 
            // coBox_CallType4
            // 
            resources.ApplyResources(this.coBox_CallType4, "coBox_CallType4");
            this.coBox_CallType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_CallType4.FormattingEnabled = true;
            this.coBox_CallType4.SelectedIndexChanged += new System.EventHandler(this.coBox_CallType_SelectedIndexChanged);
            this.coBox_CallType4.Items.AddRange(new object[] {
            resources.GetString("coBox_CallType4.Items"),
            resources.GetString("coBox_CallType4.Items1")});
            this.coBox_CallType4.Name = "coBox_CallType4";
            // 
            // coBox_Msg4
            // 
            resources.ApplyResources(this.coBox_Msg4, "coBox_Msg4");
            this.coBox_Msg4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Msg4.FormattingEnabled = true;
            this.coBox_Msg4.SelectedIndexChanged += new System.EventHandler(this.coBox_Msg_SelectedIndexChanged);
            this.coBox_Msg4.Name = "coBox_Msg4";
            // 
            // coBox_Mode4
            // 
            resources.ApplyResources(this.coBox_Mode4, "coBox_Mode4");
            this.coBox_Mode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Mode4.FormattingEnabled = true;
            this.coBox_Mode4.SelectedIndexChanged += new System.EventHandler(this.coBox_Mode_SelectedIndexChanged);
            this.coBox_Mode4.Items.AddRange(new object[] {
            resources.GetString("coBox_Mode4.Items"),
            resources.GetString("coBox_Mode4.Items1")});
            this.coBox_Mode4.Name = "coBox_Mode4";
            // 
            // lbl_Push5
            // 
            resources.ApplyResources(this.lbl_Push5, "lbl_Push5");
            this.lbl_Push5.Name = "lbl_Push5";
            // 
            // coBox_Contact5
            // 
            resources.ApplyResources(this.coBox_Contact5, "coBox_Contact5");
            this.coBox_Contact5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Contact5.FormattingEnabled = true;
            this.coBox_Contact5.SelectedIndexChanged += new System.EventHandler(this.coBox_Contact_SelectedIndexChanged);
            this.coBox_Contact5.Name = "coBox_Contact5";
            // 
            // coBox_CallType5
            // 
            resources.ApplyResources(this.coBox_CallType5, "coBox_CallType5");
            this.coBox_CallType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_CallType5.FormattingEnabled = true;
            this.coBox_CallType5.SelectedIndexChanged += new System.EventHandler(this.coBox_CallType_SelectedIndexChanged);
            this.coBox_CallType5.Items.AddRange(new object[] {
            resources.GetString("coBox_CallType5.Items"),
            resources.GetString("coBox_CallType5.Items1")});
            this.coBox_CallType5.Name = "coBox_CallType5";
            // 
            // coBox_Msg5
            // 
            resources.ApplyResources(this.coBox_Msg5, "coBox_Msg5");
            this.coBox_Msg5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Msg5.FormattingEnabled = true;
            this.coBox_Msg5.SelectedIndexChanged += new System.EventHandler(this.coBox_Msg_SelectedIndexChanged);
            this.coBox_Msg5.Name = "coBox_Msg5";
            // 
            // coBox_Mode5
            // 
            resources.ApplyResources(this.coBox_Mode5, "coBox_Mode5");
            this.coBox_Mode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Mode5.FormattingEnabled = true;
            this.coBox_Mode5.SelectedIndexChanged += new System.EventHandler(this.coBox_Mode_SelectedIndexChanged);
            this.coBox_Mode5.Items.AddRange(new object[] {
            resources.GetString("coBox_Mode5.Items"),
            resources.GetString("coBox_Mode5.Items1")});
            this.coBox_Mode5.Name = "coBox_Mode5";
            // 
            // Frm_KeySet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_PushTalk);
            this.Controls.Add(this.grp_Key);
            this.Name = "Frm_KeySet";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Frm_KeySet_Activated);
            this.Load += new System.EventHandler(this.Frm_KeySet_Load);
            this.grp_Key.ResumeLayout(false);
            this.grp_Key.PerformLayout();
            this.grp_PushTalk.ResumeLayout(false);
            this.grp_PushTalk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_Key;
        private System.Windows.Forms.Label lbl_Short;
        private System.Windows.Forms.Label lbl_Long;
        private System.Windows.Forms.Label lbl_P1;
        private System.Windows.Forms.ComboBox coBox_Short1;
        private System.Windows.Forms.ComboBox coBox_Long1;
        private System.Windows.Forms.Label lbl_P2;
        private System.Windows.Forms.ComboBox coBox_Short2;
        private System.Windows.Forms.ComboBox coBox_Long2;
        private System.Windows.Forms.Label lbl_P3;
        private System.Windows.Forms.ComboBox coBox_Short3;
        private System.Windows.Forms.ComboBox coBox_Long3;
        private System.Windows.Forms.Label lbl_P4;
        private System.Windows.Forms.ComboBox coBox_Short4;
        private System.Windows.Forms.ComboBox coBox_Long4;
        private System.Windows.Forms.Label lbl_P5;
        private System.Windows.Forms.ComboBox coBox_Short5;
        private System.Windows.Forms.ComboBox coBox_Long5;
        private System.Windows.Forms.GroupBox grp_PushTalk;
        private System.Windows.Forms.Label lbl_Contact;
        private System.Windows.Forms.Label lbl_CallType;
        private System.Windows.Forms.Label lbl_Msg;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.Label lbl_Push1;
        private System.Windows.Forms.ComboBox coBox_Contact1;
        private System.Windows.Forms.ComboBox coBox_CallType1;
        private System.Windows.Forms.ComboBox coBox_Msg1;
        private System.Windows.Forms.ComboBox coBox_Mode1;
        private System.Windows.Forms.Label lbl_Push2;
        private System.Windows.Forms.ComboBox coBox_Contact2;
        private System.Windows.Forms.ComboBox coBox_CallType2;
        private System.Windows.Forms.ComboBox coBox_Msg2;
        private System.Windows.Forms.ComboBox coBox_Mode2;
        private System.Windows.Forms.Label lbl_Push3;
        private System.Windows.Forms.ComboBox coBox_Contact3;
        private System.Windows.Forms.ComboBox coBox_CallType3;
        private System.Windows.Forms.ComboBox coBox_Msg3;
        private System.Windows.Forms.ComboBox coBox_Mode3;
        private System.Windows.Forms.Label lbl_Push4;
        private System.Windows.Forms.ComboBox coBox_Contact4;
        private System.Windows.Forms.ComboBox coBox_CallType4;
        private System.Windows.Forms.ComboBox coBox_Msg4;
        private System.Windows.Forms.ComboBox coBox_Mode4;
        private System.Windows.Forms.Label lbl_Push5;
        private System.Windows.Forms.ComboBox coBox_Contact5;
        private System.Windows.Forms.ComboBox coBox_CallType5;
        private System.Windows.Forms.ComboBox coBox_Msg5;
        private System.Windows.Forms.ComboBox coBox_Mode5;
    }
}
