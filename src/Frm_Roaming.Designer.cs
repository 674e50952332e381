namespace CPS_A6
{
    partial class Frm_Roaming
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Roaming));
            this.grp_Rssi = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Num_EntryRssi = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Num_ExitRssi = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Num_WaitTime = new System.Windows.Forms.NumericUpDown();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Last = new System.Windows.Forms.Button();
            this.lbl_prompt = new System.Windows.Forms.Label();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_End = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.grp_Rssi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_EntryRssi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_ExitRssi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_WaitTime)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Rssi
            // 
            this.grp_Rssi.Controls.Add(this.Num_ExitRssi);
            this.grp_Rssi.Controls.Add(this.label2);
            this.grp_Rssi.Controls.Add(this.Num_EntryRssi);
            this.grp_Rssi.Controls.Add(this.label1);
            resources.ApplyResources(this.grp_Rssi, "grp_Rssi");
            this.grp_Rssi.Name = "grp_Rssi";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Num_EntryRssi
            // 
            resources.ApplyResources(this.Num_EntryRssi, "Num_EntryRssi");
            this.Num_EntryRssi.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_EntryRssi.Name = "Num_EntryRssi";
            this.Num_EntryRssi.ValueChanged += new System.EventHandler(this.Num_EntryRssi_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Num_ExitRssi
            // 
            resources.ApplyResources(this.Num_ExitRssi, "Num_ExitRssi");
            this.Num_ExitRssi.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_ExitRssi.Name = "Num_ExitRssi";
            this.Num_ExitRssi.ValueChanged += new System.EventHandler(this.Num_ExitRssi_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // Num_WaitTime
            // 
            resources.ApplyResources(this.Num_WaitTime, "Num_WaitTime");
            this.Num_WaitTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Num_WaitTime.Name = "Num_WaitTime";
            this.Num_WaitTime.ValueChanged += new System.EventHandler(this.Num_WaitTime_ValueChanged);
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Name = "label5";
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
            // Frm_Roaming
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Del);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.lbl_prompt);
            this.Controls.Add(this.btn_Last);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.Num_WaitTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grp_Rssi);
            this.Name = "Frm_Roaming";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Frm_Roaming_Activated);
            this.Load += new System.EventHandler(this.Frm_Roaming_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Num_EntryRssi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_ExitRssi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_WaitTime)).EndInit();
            this.grp_Rssi.ResumeLayout(false);
            this.grp_Rssi.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grp_Rssi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Num_EntryRssi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Num_ExitRssi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown Num_WaitTime;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Last;
        private System.Windows.Forms.Label lbl_prompt;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_End;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Del;
    }
}
