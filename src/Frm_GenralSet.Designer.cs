namespace CPS_A6
{
    partial class Frm_GenralSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GenralSet));
            this.lbl15 = new System.Windows.Forms.Label();
            this.cBox_Vox = new System.Windows.Forms.CheckBox();
            this.coBox_Voxlv = new System.Windows.Forms.ComboBox();
            this.tBox_RadioID = new System.Windows.Forms.TextBox();
            this.lbl_VoxDly = new System.Windows.Forms.Label();
            this.lbl_keylockTim = new System.Windows.Forms.Label();
            this.lbl9 = new System.Windows.Forms.Label();
            this.Num_KeyTime = new System.Windows.Forms.NumericUpDown();
            this.lbl1 = new System.Windows.Forms.Label();
            this.cBox_DcallOut = new System.Windows.Forms.CheckBox();
            this.cBox_Tone = new System.Windows.Forms.CheckBox();
            this.Cobox_Save = new System.Windows.Forms.ComboBox();
            this.lbl3 = new System.Windows.Forms.Label();
            this.cBox_Pwd = new System.Windows.Forms.CheckBox();
            this.lbl_VoxLv = new System.Windows.Forms.Label();
            this.tBox_Pwd = new System.Windows.Forms.TextBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.cBox_MsgTone = new System.Windows.Forms.CheckBox();
            this.cBox_AcallVoi = new System.Windows.Forms.CheckBox();
            this.cBox_AcallOut = new System.Windows.Forms.CheckBox();
            this.cBox_DcallEnd = new System.Windows.Forms.CheckBox();
            this.cBox_DcallVoi = new System.Windows.Forms.CheckBox();
            this.grp3 = new System.Windows.Forms.GroupBox();
            this.coBox_VoxDly = new System.Windows.Forms.ComboBox();
            this.grp4 = new System.Windows.Forms.GroupBox();
            this.cBox_LockS2 = new System.Windows.Forms.CheckBox();
            this.cBox_LockS1 = new System.Windows.Forms.CheckBox();
            this.cBox_LockPTT = new System.Windows.Forms.CheckBox();
            this.cBox_Lock = new System.Windows.Forms.CheckBox();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.coBox_Tot = new System.Windows.Forms.ComboBox();
            this.coBox_VoiSw = new System.Windows.Forms.ComboBox();
            this.coBox_VoiSel = new System.Windows.Forms.ComboBox();
            this.coBox_Tail = new System.Windows.Forms.ComboBox();
            this.coBox_Sql = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl13 = new System.Windows.Forms.Label();
            this.coBox_Record = new System.Windows.Forms.ComboBox();
            this.cBox_AesMode = new System.Windows.Forms.CheckBox();
            this.cBox_AesAuthiner = new System.Windows.Forms.CheckBox();
            this.cBox_MicAllow = new System.Windows.Forms.CheckBox();
            this.grp_Aes = new System.Windows.Forms.GroupBox();
            this.Cobox_WorkZone = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_StandbyLED = new System.Windows.Forms.CheckBox();
            this.checkBox_CallEncry = new System.Windows.Forms.CheckBox();
            this.tBox_RadioName = new CustomControl.TextBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.Num_KeyTime)).BeginInit();
            this.grp2.SuspendLayout();
            this.grp3.SuspendLayout();
            this.grp4.SuspendLayout();
            this.grp_Aes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl15
            // 
            resources.ApplyResources(this.lbl15, "lbl15");
            this.lbl15.Name = "lbl15";
            // 
            // cBox_Vox
            // 
            resources.ApplyResources(this.cBox_Vox, "cBox_Vox");
            this.cBox_Vox.Name = "cBox_Vox";
            this.cBox_Vox.UseVisualStyleBackColor = true;
            this.cBox_Vox.CheckedChanged += new System.EventHandler(this.cBox_Vox_CheckedChanged);
            // 
            // coBox_Voxlv
            // 
            resources.ApplyResources(this.coBox_Voxlv, "coBox_Voxlv");
            this.coBox_Voxlv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Voxlv.FormattingEnabled = true;
            this.coBox_Voxlv.Items.AddRange(new object[] {
            resources.GetString("coBox_Voxlv.Items"),
            resources.GetString("coBox_Voxlv.Items1"),
            resources.GetString("coBox_Voxlv.Items2")});
            this.coBox_Voxlv.Name = "coBox_Voxlv";
            // 
            // tBox_RadioID
            // 
            resources.ApplyResources(this.tBox_RadioID, "tBox_RadioID");
            this.tBox_RadioID.Name = "tBox_RadioID";
            this.tBox_RadioID.TextChanged += new System.EventHandler(this.tBox_RadioID_TextChanged);
            this.tBox_RadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_RadioID_KeyPress);
            // 
            // lbl_VoxDly
            // 
            resources.ApplyResources(this.lbl_VoxDly, "lbl_VoxDly");
            this.lbl_VoxDly.Name = "lbl_VoxDly";
            // 
            // lbl_keylockTim
            // 
            resources.ApplyResources(this.lbl_keylockTim, "lbl_keylockTim");
            this.lbl_keylockTim.Name = "lbl_keylockTim";
            // 
            // lbl9
            // 
            resources.ApplyResources(this.lbl9, "lbl9");
            this.lbl9.Name = "lbl9";
            // 
            // Num_KeyTime
            // 
            resources.ApplyResources(this.Num_KeyTime, "Num_KeyTime");
            this.Num_KeyTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_KeyTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Num_KeyTime.Name = "Num_KeyTime";
            this.Num_KeyTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // cBox_DcallOut
            // 
            resources.ApplyResources(this.cBox_DcallOut, "cBox_DcallOut");
            this.cBox_DcallOut.Name = "cBox_DcallOut";
            this.cBox_DcallOut.UseVisualStyleBackColor = true;
            // 
            // cBox_Tone
            // 
            resources.ApplyResources(this.cBox_Tone, "cBox_Tone");
            this.cBox_Tone.Name = "cBox_Tone";
            this.cBox_Tone.UseVisualStyleBackColor = true;
            this.cBox_Tone.CheckedChanged += new System.EventHandler(this.cBox_Tone_CheckedChanged);
            // 
            // Cobox_Save
            // 
            resources.ApplyResources(this.Cobox_Save, "Cobox_Save");
            this.Cobox_Save.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cobox_Save.FormattingEnabled = true;
            this.Cobox_Save.Items.AddRange(new object[] {
            resources.GetString("Cobox_Save.Items"),
            resources.GetString("Cobox_Save.Items1"),
            resources.GetString("Cobox_Save.Items2"),
            resources.GetString("Cobox_Save.Items3")});
            this.Cobox_Save.Name = "Cobox_Save";
            // 
            // lbl3
            // 
            resources.ApplyResources(this.lbl3, "lbl3");
            this.lbl3.Name = "lbl3";
            // 
            // cBox_Pwd
            // 
            resources.ApplyResources(this.cBox_Pwd, "cBox_Pwd");
            this.cBox_Pwd.Name = "cBox_Pwd";
            this.cBox_Pwd.UseVisualStyleBackColor = true;
            this.cBox_Pwd.CheckedChanged += new System.EventHandler(this.cBox_Pwd_CheckedChanged);
            // 
            // lbl_VoxLv
            // 
            resources.ApplyResources(this.lbl_VoxLv, "lbl_VoxLv");
            this.lbl_VoxLv.Name = "lbl_VoxLv";
            // 
            // tBox_Pwd
            // 
            resources.ApplyResources(this.tBox_Pwd, "tBox_Pwd");
            this.tBox_Pwd.Name = "tBox_Pwd";
            this.tBox_Pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_RadioID_KeyPress);
            // 
            // lbl2
            // 
            resources.ApplyResources(this.lbl2, "lbl2");
            this.lbl2.Name = "lbl2";
            // 
            // grp2
            // 
            resources.ApplyResources(this.grp2, "grp2");
            this.grp2.Controls.Add(this.cBox_MsgTone);
            this.grp2.Controls.Add(this.cBox_AcallVoi);
            this.grp2.Controls.Add(this.cBox_AcallOut);
            this.grp2.Controls.Add(this.cBox_DcallEnd);
            this.grp2.Controls.Add(this.cBox_DcallVoi);
            this.grp2.Controls.Add(this.cBox_Tone);
            this.grp2.Controls.Add(this.cBox_DcallOut);
            this.grp2.Name = "grp2";
            this.grp2.TabStop = false;
            // 
            // cBox_MsgTone
            // 
            resources.ApplyResources(this.cBox_MsgTone, "cBox_MsgTone");
            this.cBox_MsgTone.Name = "cBox_MsgTone";
            this.cBox_MsgTone.UseVisualStyleBackColor = true;
            // 
            // cBox_AcallVoi
            // 
            resources.ApplyResources(this.cBox_AcallVoi, "cBox_AcallVoi");
            this.cBox_AcallVoi.Name = "cBox_AcallVoi";
            this.cBox_AcallVoi.UseVisualStyleBackColor = true;
            // 
            // cBox_AcallOut
            // 
            resources.ApplyResources(this.cBox_AcallOut, "cBox_AcallOut");
            this.cBox_AcallOut.Name = "cBox_AcallOut";
            this.cBox_AcallOut.UseVisualStyleBackColor = true;
            // 
            // cBox_DcallEnd
            // 
            resources.ApplyResources(this.cBox_DcallEnd, "cBox_DcallEnd");
            this.cBox_DcallEnd.Name = "cBox_DcallEnd";
            this.cBox_DcallEnd.UseVisualStyleBackColor = true;
            // 
            // cBox_DcallVoi
            // 
            resources.ApplyResources(this.cBox_DcallVoi, "cBox_DcallVoi");
            this.cBox_DcallVoi.Name = "cBox_DcallVoi";
            this.cBox_DcallVoi.UseVisualStyleBackColor = true;
            // 
            // grp3
            // 
            resources.ApplyResources(this.grp3, "grp3");
            this.grp3.Controls.Add(this.coBox_VoxDly);
            this.grp3.Controls.Add(this.lbl_VoxLv);
            this.grp3.Controls.Add(this.cBox_Vox);
            this.grp3.Controls.Add(this.coBox_Voxlv);
            this.grp3.Controls.Add(this.lbl_VoxDly);
            this.grp3.Name = "grp3";
            this.grp3.TabStop = false;
            // 
            // coBox_VoxDly
            // 
            resources.ApplyResources(this.coBox_VoxDly, "coBox_VoxDly");
            this.coBox_VoxDly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_VoxDly.FormattingEnabled = true;
            this.coBox_VoxDly.Items.AddRange(new object[] {
            resources.GetString("coBox_VoxDly.Items"),
            resources.GetString("coBox_VoxDly.Items1"),
            resources.GetString("coBox_VoxDly.Items2"),
            resources.GetString("coBox_VoxDly.Items3"),
            resources.GetString("coBox_VoxDly.Items4"),
            resources.GetString("coBox_VoxDly.Items5"),
            resources.GetString("coBox_VoxDly.Items6"),
            resources.GetString("coBox_VoxDly.Items7"),
            resources.GetString("coBox_VoxDly.Items8"),
            resources.GetString("coBox_VoxDly.Items9"),
            resources.GetString("coBox_VoxDly.Items10")});
            this.coBox_VoxDly.Name = "coBox_VoxDly";
            // 
            // grp4
            // 
            resources.ApplyResources(this.grp4, "grp4");
            this.grp4.Controls.Add(this.cBox_LockS2);
            this.grp4.Controls.Add(this.cBox_LockS1);
            this.grp4.Controls.Add(this.cBox_LockPTT);
            this.grp4.Controls.Add(this.cBox_Lock);
            this.grp4.Controls.Add(this.lbl_keylockTim);
            this.grp4.Controls.Add(this.Num_KeyTime);
            this.grp4.Name = "grp4";
            this.grp4.TabStop = false;
            // 
            // cBox_LockS2
            // 
            resources.ApplyResources(this.cBox_LockS2, "cBox_LockS2");
            this.cBox_LockS2.BackColor = System.Drawing.SystemColors.Control;
            this.cBox_LockS2.Name = "cBox_LockS2";
            this.cBox_LockS2.UseVisualStyleBackColor = false;
            // 
            // cBox_LockS1
            // 
            resources.ApplyResources(this.cBox_LockS1, "cBox_LockS1");
            this.cBox_LockS1.Name = "cBox_LockS1";
            this.cBox_LockS1.UseVisualStyleBackColor = true;
            // 
            // cBox_LockPTT
            // 
            resources.ApplyResources(this.cBox_LockPTT, "cBox_LockPTT");
            this.cBox_LockPTT.Name = "cBox_LockPTT";
            this.cBox_LockPTT.UseVisualStyleBackColor = true;
            // 
            // cBox_Lock
            // 
            resources.ApplyResources(this.cBox_Lock, "cBox_Lock");
            this.cBox_Lock.Name = "cBox_Lock";
            this.cBox_Lock.UseVisualStyleBackColor = true;
            this.cBox_Lock.CheckedChanged += new System.EventHandler(this.cBox_Lock_CheckedChanged_1);
            // 
            // lbl10
            // 
            resources.ApplyResources(this.lbl10, "lbl10");
            this.lbl10.Name = "lbl10";
            // 
            // lbl11
            // 
            resources.ApplyResources(this.lbl11, "lbl11");
            this.lbl11.Name = "lbl11";
            // 
            // lbl12
            // 
            resources.ApplyResources(this.lbl12, "lbl12");
            this.lbl12.Name = "lbl12";
            // 
            // coBox_Tot
            // 
            resources.ApplyResources(this.coBox_Tot, "coBox_Tot");
            this.coBox_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Tot.FormattingEnabled = true;
            this.coBox_Tot.Items.AddRange(new object[] {
            resources.GetString("coBox_Tot.Items"),
            resources.GetString("coBox_Tot.Items1"),
            resources.GetString("coBox_Tot.Items2"),
            resources.GetString("coBox_Tot.Items3"),
            resources.GetString("coBox_Tot.Items4"),
            resources.GetString("coBox_Tot.Items5"),
            resources.GetString("coBox_Tot.Items6")});
            this.coBox_Tot.Name = "coBox_Tot";
            // 
            // coBox_VoiSw
            // 
            resources.ApplyResources(this.coBox_VoiSw, "coBox_VoiSw");
            this.coBox_VoiSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_VoiSw.FormattingEnabled = true;
            this.coBox_VoiSw.Items.AddRange(new object[] {
            resources.GetString("coBox_VoiSw.Items"),
            resources.GetString("coBox_VoiSw.Items1")});
            this.coBox_VoiSw.Name = "coBox_VoiSw";
            // 
            // coBox_VoiSel
            // 
            resources.ApplyResources(this.coBox_VoiSel, "coBox_VoiSel");
            this.coBox_VoiSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_VoiSel.FormattingEnabled = true;
            this.coBox_VoiSel.Items.AddRange(new object[] {
            resources.GetString("coBox_VoiSel.Items"),
            resources.GetString("coBox_VoiSel.Items1")});
            this.coBox_VoiSel.Name = "coBox_VoiSel";
            // 
            // coBox_Tail
            // 
            resources.ApplyResources(this.coBox_Tail, "coBox_Tail");
            this.coBox_Tail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Tail.FormattingEnabled = true;
            this.coBox_Tail.Items.AddRange(new object[] {
            resources.GetString("coBox_Tail.Items"),
            resources.GetString("coBox_Tail.Items1"),
            resources.GetString("coBox_Tail.Items2")});
            this.coBox_Tail.Name = "coBox_Tail";
            // 
            // coBox_Sql
            // 
            resources.ApplyResources(this.coBox_Sql, "coBox_Sql");
            this.coBox_Sql.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Sql.FormattingEnabled = true;
            this.coBox_Sql.Items.AddRange(new object[] {
            resources.GetString("coBox_Sql.Items"),
            resources.GetString("coBox_Sql.Items1")});
            this.coBox_Sql.Name = "coBox_Sql";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lbl13
            // 
            resources.ApplyResources(this.lbl13, "lbl13");
            this.lbl13.Name = "lbl13";
            // 
            // coBox_Record
            // 
            resources.ApplyResources(this.coBox_Record, "coBox_Record");
            this.coBox_Record.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Record.FormattingEnabled = true;
            this.coBox_Record.Items.AddRange(new object[] {
            resources.GetString("coBox_Record.Items"),
            resources.GetString("coBox_Record.Items1")});
            this.coBox_Record.Name = "coBox_Record";
            // 
            // cBox_AesMode
            // 
            resources.ApplyResources(this.cBox_AesMode, "cBox_AesMode");
            this.cBox_AesMode.Name = "cBox_AesMode";
            this.cBox_AesMode.UseVisualStyleBackColor = true;
            // 
            // cBox_AesAuthiner
            // 
            resources.ApplyResources(this.cBox_AesAuthiner, "cBox_AesAuthiner");
            this.cBox_AesAuthiner.Name = "cBox_AesAuthiner";
            this.cBox_AesAuthiner.UseVisualStyleBackColor = true;
            // 
            // cBox_MicAllow
            // 
            resources.ApplyResources(this.cBox_MicAllow, "cBox_MicAllow");
            this.cBox_MicAllow.Name = "cBox_MicAllow";
            this.cBox_MicAllow.UseVisualStyleBackColor = true;
            // 
            // grp_Aes
            // 
            resources.ApplyResources(this.grp_Aes, "grp_Aes");
            this.grp_Aes.Controls.Add(this.cBox_AesMode);
            this.grp_Aes.Controls.Add(this.cBox_MicAllow);
            this.grp_Aes.Controls.Add(this.cBox_AesAuthiner);
            this.grp_Aes.Name = "grp_Aes";
            this.grp_Aes.TabStop = false;
            // 
            // Cobox_WorkZone
            // 
            resources.ApplyResources(this.Cobox_WorkZone, "Cobox_WorkZone");
            this.Cobox_WorkZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cobox_WorkZone.FormattingEnabled = true;
            this.Cobox_WorkZone.Items.AddRange(new object[] {
            resources.GetString("Cobox_WorkZone.Items")});
            this.Cobox_WorkZone.Name = "Cobox_WorkZone";
            this.Cobox_WorkZone.SelectedIndexChanged += new System.EventHandler(this.Cobox_WorkZone_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBox_StandbyLED
            // 
            resources.ApplyResources(this.checkBox_StandbyLED, "checkBox_StandbyLED");
            this.checkBox_StandbyLED.Name = "checkBox_StandbyLED";
            this.checkBox_StandbyLED.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallEncry
            // 
            resources.ApplyResources(this.checkBox_CallEncry, "checkBox_CallEncry");
            this.checkBox_CallEncry.Name = "checkBox_CallEncry";
            this.checkBox_CallEncry.UseVisualStyleBackColor = true;
            // 
            // tBox_RadioName
            // 
            resources.ApplyResources(this.tBox_RadioName, "tBox_RadioName");
            this.tBox_RadioName.MaxByteLength = 16;
            this.tBox_RadioName.Name = "tBox_RadioName";
            this.tBox_RadioName.TextChanged += new System.EventHandler(this.tBox_RadioName_TextChanged);
            // 
            // Frm_GenralSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_CallEncry);
            this.Controls.Add(this.checkBox_StandbyLED);
            this.Controls.Add(this.Cobox_WorkZone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grp_Aes);
            this.Controls.Add(this.coBox_Record);
            this.Controls.Add(this.lbl13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cobox_Save);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.coBox_Sql);
            this.Controls.Add(this.tBox_Pwd);
            this.Controls.Add(this.lbl15);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.cBox_Pwd);
            this.Controls.Add(this.coBox_Tail);
            this.Controls.Add(this.coBox_VoiSel);
            this.Controls.Add(this.coBox_VoiSw);
            this.Controls.Add(this.coBox_Tot);
            this.Controls.Add(this.lbl12);
            this.Controls.Add(this.lbl11);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.grp4);
            this.Controls.Add(this.grp3);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.tBox_RadioName);
            this.Controls.Add(this.tBox_RadioID);
            this.Name = "Frm_GenralSet";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Frm_GenralSet_Load);
            this.Enter += new System.EventHandler(this.Frm_GenralSet_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.Num_KeyTime)).EndInit();
            this.grp2.ResumeLayout(false);
            this.grp3.ResumeLayout(false);
            this.grp4.ResumeLayout(false);
            this.grp_Aes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tBox_Pwd;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.CheckBox cBox_Tone;
        private System.Windows.Forms.ComboBox Cobox_Save;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.CheckBox cBox_Pwd;
        private System.Windows.Forms.Label lbl_VoxLv;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.CheckBox cBox_DcallOut;
        private System.Windows.Forms.Label lbl_VoxDly;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.TextBox tBox_RadioID;
        private CustomControl.TextBoxEx tBox_RadioName;
        private System.Windows.Forms.ComboBox coBox_Voxlv;
        private System.Windows.Forms.Label lbl15;
        private System.Windows.Forms.CheckBox cBox_Vox;
        private System.Windows.Forms.Label lbl_keylockTim;
        private System.Windows.Forms.NumericUpDown Num_KeyTime;
        private System.Windows.Forms.GroupBox grp2;
        private System.Windows.Forms.GroupBox grp3;
        private System.Windows.Forms.GroupBox grp4;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.ComboBox coBox_Tot;
        private System.Windows.Forms.ComboBox coBox_VoiSw;
        private System.Windows.Forms.ComboBox coBox_VoiSel;
        private System.Windows.Forms.ComboBox coBox_Tail;
        private System.Windows.Forms.ComboBox coBox_Sql;
        private System.Windows.Forms.ComboBox coBox_VoxDly;
        private System.Windows.Forms.CheckBox cBox_MsgTone;
        private System.Windows.Forms.CheckBox cBox_AcallVoi;
        private System.Windows.Forms.CheckBox cBox_AcallOut;
        private System.Windows.Forms.CheckBox cBox_DcallEnd;
        private System.Windows.Forms.CheckBox cBox_DcallVoi;
        private System.Windows.Forms.CheckBox cBox_Lock;
        private System.Windows.Forms.CheckBox cBox_LockS2;
        private System.Windows.Forms.CheckBox cBox_LockS1;
        private System.Windows.Forms.CheckBox cBox_LockPTT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.ComboBox coBox_Record;
        private System.Windows.Forms.CheckBox cBox_AesMode;
        private System.Windows.Forms.CheckBox cBox_AesAuthiner;
        private System.Windows.Forms.CheckBox cBox_MicAllow;
        private System.Windows.Forms.GroupBox grp_Aes;
        private System.Windows.Forms.ComboBox Cobox_WorkZone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_StandbyLED;
        private System.Windows.Forms.CheckBox checkBox_CallEncry;
    }
}
