namespace CPS_A6
{
    partial class Frm_Dtmf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dtmf));
            this.grp_Sys = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.coBox_GrpCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.coBox_DtmfSw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.coBox_PttID = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tBox_Bot = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tBox_Eot = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Num_ResetTime = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.Num_NextCodeInt = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.Num_FirstCodeDly = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.Num_FirstCodeDur = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.Num_CodeDur = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.Num_CodeInt = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.Num_EfCodeDur = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.Num_DCodeSet = new System.Windows.Forms.NumericUpDown();
            this.grp_Dec = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.coBox_Mode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.coBox_DecType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.coBox_Ack = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.coBox_RlyChn = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Num_AckDly = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.tBox_Code = new System.Windows.Forms.TextBox();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Last = new System.Windows.Forms.Button();
            this.lbl_prompt = new System.Windows.Forms.Label();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_End = new System.Windows.Forms.Button();
            this.grp_Sys.SuspendLayout();
            this.grp_Dec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_ResetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_NextCodeInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FirstCodeDly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FirstCodeDur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_CodeDur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_CodeInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_EfCodeDur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DCodeSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_AckDly)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Sys
            // 
            this.grp_Sys.Controls.Add(this.Num_DCodeSet);
            this.grp_Sys.Controls.Add(this.label13);
            this.grp_Sys.Controls.Add(this.Num_EfCodeDur);
            this.grp_Sys.Controls.Add(this.label12);
            this.grp_Sys.Controls.Add(this.Num_CodeInt);
            this.grp_Sys.Controls.Add(this.label11);
            this.grp_Sys.Controls.Add(this.Num_CodeDur);
            this.grp_Sys.Controls.Add(this.label10);
            this.grp_Sys.Controls.Add(this.Num_FirstCodeDur);
            this.grp_Sys.Controls.Add(this.label9);
            this.grp_Sys.Controls.Add(this.Num_FirstCodeDly);
            this.grp_Sys.Controls.Add(this.label8);
            this.grp_Sys.Controls.Add(this.Num_NextCodeInt);
            this.grp_Sys.Controls.Add(this.label7);
            this.grp_Sys.Controls.Add(this.Num_ResetTime);
            this.grp_Sys.Controls.Add(this.label6);
            this.grp_Sys.Controls.Add(this.tBox_Eot);
            this.grp_Sys.Controls.Add(this.label5);
            this.grp_Sys.Controls.Add(this.tBox_Bot);
            this.grp_Sys.Controls.Add(this.label4);
            this.grp_Sys.Controls.Add(this.coBox_PttID);
            this.grp_Sys.Controls.Add(this.label3);
            this.grp_Sys.Controls.Add(this.coBox_DtmfSw);
            this.grp_Sys.Controls.Add(this.label2);
            this.grp_Sys.Controls.Add(this.coBox_GrpCode);
            this.grp_Sys.Controls.Add(this.label1);
            resources.ApplyResources(this.grp_Sys, "grp_Sys");
            this.grp_Sys.Name = "grp_Sys";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // coBox_GrpCode
            // 
            resources.ApplyResources(this.coBox_GrpCode, "coBox_GrpCode");
            this.coBox_GrpCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_GrpCode.FormattingEnabled = true;
            this.coBox_GrpCode.Items.AddRange(new object[] {
            resources.GetString("coBox_GrpCode.Items"),
            resources.GetString("coBox_GrpCode.Items1"),
            resources.GetString("coBox_GrpCode.Items2"),
            resources.GetString("coBox_GrpCode.Items3"),
            resources.GetString("coBox_GrpCode.Items4"),
            resources.GetString("coBox_GrpCode.Items5"),
            resources.GetString("coBox_GrpCode.Items6")});
            this.coBox_GrpCode.Name = "coBox_GrpCode";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // coBox_DtmfSw
            // 
            resources.ApplyResources(this.coBox_DtmfSw, "coBox_DtmfSw");
            this.coBox_DtmfSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_DtmfSw.FormattingEnabled = true;
            this.coBox_DtmfSw.Items.AddRange(new object[] {
            resources.GetString("coBox_DtmfSw.Items"),
            resources.GetString("coBox_DtmfSw.Items1")});
            this.coBox_DtmfSw.Name = "coBox_DtmfSw";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // coBox_PttID
            // 
            resources.ApplyResources(this.coBox_PttID, "coBox_PttID");
            this.coBox_PttID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_PttID.FormattingEnabled = true;
            this.coBox_PttID.Items.AddRange(new object[] {
            resources.GetString("coBox_PttID.Items"),
            resources.GetString("coBox_PttID.Items1"),
            resources.GetString("coBox_PttID.Items2"),
            resources.GetString("coBox_PttID.Items3")});
            this.coBox_PttID.Name = "coBox_PttID";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tBox_Bot
            // 
            resources.ApplyResources(this.tBox_Bot, "tBox_Bot");
            this.tBox_Bot.MaxLength = 16;
            this.tBox_Bot.Name = "tBox_Bot";
            this.tBox_Bot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_Dtmf_KeyPress);
            this.tBox_Bot.TextChanged += new System.EventHandler(this.tBox_Dtmf_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tBox_Eot
            // 
            resources.ApplyResources(this.tBox_Eot, "tBox_Eot");
            this.tBox_Eot.MaxLength = 16;
            this.tBox_Eot.Name = "tBox_Eot";
            this.tBox_Eot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_Dtmf_KeyPress);
            this.tBox_Eot.TextChanged += new System.EventHandler(this.tBox_Dtmf_TextChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // Num_ResetTime
            // 
            resources.ApplyResources(this.Num_ResetTime, "Num_ResetTime");
            this.Num_ResetTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_ResetTime.Name = "Num_ResetTime";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // Num_NextCodeInt
            // 
            resources.ApplyResources(this.Num_NextCodeInt, "Num_NextCodeInt");
            this.Num_NextCodeInt.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_NextCodeInt.Name = "Num_NextCodeInt";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // Num_FirstCodeDly
            // 
            resources.ApplyResources(this.Num_FirstCodeDly, "Num_FirstCodeDly");
            this.Num_FirstCodeDly.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_FirstCodeDly.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_FirstCodeDly.Name = "Num_FirstCodeDly";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // Num_FirstCodeDur
            // 
            resources.ApplyResources(this.Num_FirstCodeDur, "Num_FirstCodeDur");
            this.Num_FirstCodeDur.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_FirstCodeDur.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_FirstCodeDur.Name = "Num_FirstCodeDur";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // Num_CodeDur
            // 
            resources.ApplyResources(this.Num_CodeDur, "Num_CodeDur");
            this.Num_CodeDur.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_CodeDur.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_CodeDur.Name = "Num_CodeDur";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // Num_CodeInt
            // 
            resources.ApplyResources(this.Num_CodeInt, "Num_CodeInt");
            this.Num_CodeInt.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_CodeInt.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_CodeInt.Name = "Num_CodeInt";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // Num_EfCodeDur
            // 
            resources.ApplyResources(this.Num_EfCodeDur, "Num_EfCodeDur");
            this.Num_EfCodeDur.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_EfCodeDur.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_EfCodeDur.Name = "Num_EfCodeDur";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // Num_DCodeSet
            // 
            resources.ApplyResources(this.Num_DCodeSet, "Num_DCodeSet");
            this.Num_DCodeSet.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_DCodeSet.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_DCodeSet.Name = "Num_DCodeSet";
            // 
            // grp_Dec
            // 
            this.grp_Dec.Controls.Add(this.btn_End);
            this.grp_Dec.Controls.Add(this.btn_Next);
            this.grp_Dec.Controls.Add(this.lbl_prompt);
            this.grp_Dec.Controls.Add(this.btn_Last);
            this.grp_Dec.Controls.Add(this.btn_Start);
            this.grp_Dec.Controls.Add(this.tBox_Code);
            this.grp_Dec.Controls.Add(this.label19);
            this.grp_Dec.Controls.Add(this.Num_AckDly);
            this.grp_Dec.Controls.Add(this.label18);
            this.grp_Dec.Controls.Add(this.coBox_RlyChn);
            this.grp_Dec.Controls.Add(this.label17);
            this.grp_Dec.Controls.Add(this.coBox_Ack);
            this.grp_Dec.Controls.Add(this.label16);
            this.grp_Dec.Controls.Add(this.coBox_DecType);
            this.grp_Dec.Controls.Add(this.label15);
            this.grp_Dec.Controls.Add(this.coBox_Mode);
            this.grp_Dec.Controls.Add(this.label14);
            resources.ApplyResources(this.grp_Dec, "grp_Dec");
            this.grp_Dec.Name = "grp_Dec";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // coBox_Mode
            // 
            resources.ApplyResources(this.coBox_Mode, "coBox_Mode");
            this.coBox_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Mode.FormattingEnabled = true;
            this.coBox_Mode.Items.AddRange(new object[] {
            resources.GetString("coBox_Mode.Items"),
            resources.GetString("coBox_Mode.Items1")});
            this.coBox_Mode.Name = "coBox_Mode";
            this.coBox_Mode.SelectedIndexChanged += new System.EventHandler(this.Dec_ValueChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // coBox_DecType
            // 
            resources.ApplyResources(this.coBox_DecType, "coBox_DecType");
            this.coBox_DecType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_DecType.FormattingEnabled = true;
            this.coBox_DecType.Items.AddRange(new object[] {
            resources.GetString("coBox_DecType.Items"),
            resources.GetString("coBox_DecType.Items1"),
            resources.GetString("coBox_DecType.Items2"),
            resources.GetString("coBox_DecType.Items3")});
            this.coBox_DecType.Name = "coBox_DecType";
            this.coBox_DecType.SelectedIndexChanged += new System.EventHandler(this.Dec_ValueChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // coBox_Ack
            // 
            resources.ApplyResources(this.coBox_Ack, "coBox_Ack");
            this.coBox_Ack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Ack.FormattingEnabled = true;
            this.coBox_Ack.Items.AddRange(new object[] {
            resources.GetString("coBox_Ack.Items"),
            resources.GetString("coBox_Ack.Items1")});
            this.coBox_Ack.Name = "coBox_Ack";
            this.coBox_Ack.SelectedIndexChanged += new System.EventHandler(this.Dec_ValueChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // coBox_RlyChn
            // 
            resources.ApplyResources(this.coBox_RlyChn, "coBox_RlyChn");
            this.coBox_RlyChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_RlyChn.FormattingEnabled = true;
            this.coBox_RlyChn.Name = "coBox_RlyChn";
            this.coBox_RlyChn.SelectedIndexChanged += new System.EventHandler(this.coBox_RlyChn_SelectedIndexChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // Num_AckDly
            // 
            resources.ApplyResources(this.Num_AckDly, "Num_AckDly");
            this.Num_AckDly.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_AckDly.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.Num_AckDly.Name = "Num_AckDly";
            this.Num_AckDly.ValueChanged += new System.EventHandler(this.Dec_ValueChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tBox_Code
            // 
            resources.ApplyResources(this.tBox_Code, "tBox_Code");
            this.tBox_Code.MaxLength = 16;
            this.tBox_Code.Name = "tBox_Code";
            this.tBox_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_Dtmf_KeyPress);
            this.tBox_Code.TextChanged += new System.EventHandler(this.tBox_Dtmf_TextChanged);
            // 
            // btn_Start
            // 
            resources.ApplyResources(this.btn_Start, "btn_Start");
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Last
            // 
            resources.ApplyResources(this.btn_Last, "btn_Last");
            this.btn_Last.Name = "btn_Last";
            this.btn_Last.UseVisualStyleBackColor = true;
            this.btn_Last.Click += new System.EventHandler(this.btn_Last_Click);
            // 
            // lbl_prompt
            // 
            resources.ApplyResources(this.lbl_prompt, "lbl_prompt");
            this.lbl_prompt.Name = "lbl_prompt";
            // 
            // btn_Next
            // 
            resources.ApplyResources(this.btn_Next, "btn_Next");
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_End
            // 
            resources.ApplyResources(this.btn_End, "btn_End");
            this.btn_End.Name = "btn_End";
            this.btn_End.UseVisualStyleBackColor = true;
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // Frm_Dtmf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_Dec);
            this.Controls.Add(this.grp_Sys);
            this.Name = "Frm_Dtmf";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Frm_Dtmf_Activated);
            this.Load += new System.EventHandler(this.Frm_Dtmf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Num_ResetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_NextCodeInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FirstCodeDly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_FirstCodeDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_CodeDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_CodeInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_EfCodeDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DCodeSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_AckDly)).EndInit();
            this.grp_Sys.ResumeLayout(false);
            this.grp_Sys.PerformLayout();
            this.grp_Dec.ResumeLayout(false);
            this.grp_Dec.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grp_Sys;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox coBox_GrpCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox coBox_DtmfSw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox coBox_PttID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tBox_Bot;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tBox_Eot;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown Num_ResetTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown Num_NextCodeInt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown Num_FirstCodeDly;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown Num_FirstCodeDur;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown Num_CodeDur;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown Num_CodeInt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown Num_EfCodeDur;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown Num_DCodeSet;
        private System.Windows.Forms.GroupBox grp_Dec;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox coBox_Mode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox coBox_DecType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox coBox_Ack;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox coBox_RlyChn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown Num_AckDly;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tBox_Code;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Last;
        private System.Windows.Forms.Label lbl_prompt;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_End;
    }
}
