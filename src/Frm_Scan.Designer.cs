namespace CPS_A6
{
    partial class Frm_Scan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Scan));
            this.label1 = new System.Windows.Forms.Label();
            this.tBox_Scan = new CustomControl.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.coBox_Pri1Ch = new System.Windows.Forms.ComboBox();
            this.coBox_Pri2Ch = new System.Windows.Forms.ComboBox();
            this.coBox_TxCh = new System.Windows.Forms.ComboBox();
            this.Num_HangTime = new System.Windows.Forms.NumericUpDown();
            this.Num_TxHangTime = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_prompt = new System.Windows.Forms.Label();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Last = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_End = new System.Windows.Forms.Button();
            this.btn_ListAdd = new System.Windows.Forms.Button();
            this.btn_ListDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Num_HangTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TxHangTime)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tBox_Scan
            // 
            resources.ApplyResources(this.tBox_Scan, "tBox_Scan");
            this.tBox_Scan.MaxByteLength = 16;
            this.tBox_Scan.Name = "tBox_Scan";
            this.tBox_Scan.Leave += new System.EventHandler(this.tBox_Scan_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Name = "label3";
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            // 
            // listBox2
            // 
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Name = "listBox2";
            // 
            // btn_Add
            // 
            resources.ApplyResources(this.btn_Add, "btn_Add");
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Del
            // 
            resources.ApplyResources(this.btn_Del, "btn_Del");
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // coBox_Pri1Ch
            // 
            resources.ApplyResources(this.coBox_Pri1Ch, "coBox_Pri1Ch");
            this.coBox_Pri1Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Pri1Ch.FormattingEnabled = true;
            this.coBox_Pri1Ch.Name = "coBox_Pri1Ch";
            this.coBox_Pri1Ch.SelectedIndexChanged += new System.EventHandler(this.coBox_Pri1Ch_SelectedIndexChanged);
            // 
            // coBox_Pri2Ch
            // 
            resources.ApplyResources(this.coBox_Pri2Ch, "coBox_Pri2Ch");
            this.coBox_Pri2Ch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Pri2Ch.FormattingEnabled = true;
            this.coBox_Pri2Ch.Name = "coBox_Pri2Ch";
            this.coBox_Pri2Ch.SelectedIndexChanged += new System.EventHandler(this.coBox_Pri2Ch_SelectedIndexChanged);
            // 
            // coBox_TxCh
            // 
            resources.ApplyResources(this.coBox_TxCh, "coBox_TxCh");
            this.coBox_TxCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_TxCh.FormattingEnabled = true;
            this.coBox_TxCh.Name = "coBox_TxCh";
            this.coBox_TxCh.SelectedIndexChanged += new System.EventHandler(this.coBox_TxCh_SelectedIndexChanged);
            // 
            // Num_HangTime
            // 
            resources.ApplyResources(this.Num_HangTime, "Num_HangTime");
            this.Num_HangTime.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.Num_HangTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Num_HangTime.Name = "Num_HangTime";
            this.Num_HangTime.ValueChanged += new System.EventHandler(this.Num_HangTime_ValueChanged);
            // 
            // Num_TxHangTime
            // 
            resources.ApplyResources(this.Num_TxHangTime, "Num_TxHangTime");
            this.Num_TxHangTime.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.Num_TxHangTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Num_TxHangTime.Name = "Num_TxHangTime";
            this.Num_TxHangTime.ValueChanged += new System.EventHandler(this.Num_TxHangTime_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lbl_prompt
            // 
            resources.ApplyResources(this.lbl_prompt, "lbl_prompt");
            this.lbl_prompt.Name = "lbl_prompt";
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
            // Frm_Scan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_ListDel);
            this.Controls.Add(this.btn_ListAdd);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Last);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.lbl_prompt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Num_TxHangTime);
            this.Controls.Add(this.Num_HangTime);
            this.Controls.Add(this.coBox_TxCh);
            this.Controls.Add(this.coBox_Pri2Ch);
            this.Controls.Add(this.coBox_Pri1Ch);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Del);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tBox_Scan);
            this.Controls.Add(this.label1);
            this.Name = "Frm_Scan";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Frm_Scan_Activated);
            this.Load += new System.EventHandler(this.Frm_Scan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Num_HangTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TxHangTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private CustomControl.TextBoxEx tBox_Scan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox coBox_Pri1Ch;
        private System.Windows.Forms.ComboBox coBox_Pri2Ch;
        private System.Windows.Forms.ComboBox coBox_TxCh;
        private System.Windows.Forms.NumericUpDown Num_HangTime;
        private System.Windows.Forms.NumericUpDown Num_TxHangTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_prompt;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Last;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_End;
        private System.Windows.Forms.Button btn_ListAdd;
        private System.Windows.Forms.Button btn_ListDel;
    }
}
