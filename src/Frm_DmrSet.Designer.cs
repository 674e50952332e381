namespace CPS_A6
{
    partial class Frm_DmrSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DmrSet));
            this.grp_Time = new System.Windows.Forms.GroupBox();
            this.lbl_RemoteTime = new System.Windows.Forms.Label();
            this.Num_RemoteTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_TxWakeup = new System.Windows.Forms.Label();
            this.Num_TxWakeup = new System.Windows.Forms.NumericUpDown();
            this.lbl_TxWakeupCnt = new System.Windows.Forms.Label();
            this.Num_TxWakeupCnt = new System.Windows.Forms.NumericUpDown();
            this.grp_Decode = new System.Windows.Forms.GroupBox();
            this.cBox_KillEn = new System.Windows.Forms.CheckBox();
            this.cBox_RemoteEn = new System.Windows.Forms.CheckBox();
            this.cBox_ExgRemoteEn = new System.Windows.Forms.CheckBox();
            this.grp_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RemoteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TxWakeup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TxWakeupCnt)).BeginInit();
            this.grp_Decode.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_Time
            // 
            this.grp_Time.Controls.Add(this.lbl_RemoteTime);
            this.grp_Time.Controls.Add(this.Num_RemoteTime);
            this.grp_Time.Controls.Add(this.lbl_TxWakeup);
            this.grp_Time.Controls.Add(this.Num_TxWakeup);
            this.grp_Time.Controls.Add(this.lbl_TxWakeupCnt);
            this.grp_Time.Controls.Add(this.Num_TxWakeupCnt);
            resources.ApplyResources(this.grp_Time, "grp_Time");
            this.grp_Time.Name = "grp_Time";
            this.grp_Time.TabStop = false;
            // 
            // lbl_RemoteTime
            // 
            resources.ApplyResources(this.lbl_RemoteTime, "lbl_RemoteTime");
            this.lbl_RemoteTime.Name = "lbl_RemoteTime";
            // 
            // Num_RemoteTime
            // 
            resources.ApplyResources(this.Num_RemoteTime, "Num_RemoteTime");
            this.Num_RemoteTime.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.Num_RemoteTime.Name = "Num_RemoteTime";
            // 
            // lbl_TxWakeup
            // 
            resources.ApplyResources(this.lbl_TxWakeup, "lbl_TxWakeup");
            this.lbl_TxWakeup.Name = "lbl_TxWakeup";
            // 
            // Num_TxWakeup
            // 
            resources.ApplyResources(this.Num_TxWakeup, "Num_TxWakeup");
            this.Num_TxWakeup.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.Num_TxWakeup.Name = "Num_TxWakeup";
            // 
            // lbl_TxWakeupCnt
            // 
            resources.ApplyResources(this.lbl_TxWakeupCnt, "lbl_TxWakeupCnt");
            this.lbl_TxWakeupCnt.Name = "lbl_TxWakeupCnt";
            // 
            // Num_TxWakeupCnt
            // 
            resources.ApplyResources(this.Num_TxWakeupCnt, "Num_TxWakeupCnt");
            this.Num_TxWakeupCnt.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.Num_TxWakeupCnt.Name = "Num_TxWakeupCnt";
            // 
            // grp_Decode
            // 
            this.grp_Decode.Controls.Add(this.cBox_KillEn);
            this.grp_Decode.Controls.Add(this.cBox_RemoteEn);
            this.grp_Decode.Controls.Add(this.cBox_ExgRemoteEn);
            resources.ApplyResources(this.grp_Decode, "grp_Decode");
            this.grp_Decode.Name = "grp_Decode";
            this.grp_Decode.TabStop = false;
            // 
            // cBox_KillEn
            // 
            resources.ApplyResources(this.cBox_KillEn, "cBox_KillEn");
            this.cBox_KillEn.Name = "cBox_KillEn";
            this.cBox_KillEn.UseVisualStyleBackColor = true;
            // 
            // cBox_RemoteEn
            // 
            resources.ApplyResources(this.cBox_RemoteEn, "cBox_RemoteEn");
            this.cBox_RemoteEn.Name = "cBox_RemoteEn";
            this.cBox_RemoteEn.UseVisualStyleBackColor = true;
            // 
            // cBox_ExgRemoteEn
            // 
            resources.ApplyResources(this.cBox_ExgRemoteEn, "cBox_ExgRemoteEn");
            this.cBox_ExgRemoteEn.Name = "cBox_ExgRemoteEn";
            this.cBox_ExgRemoteEn.UseVisualStyleBackColor = true;
            // 
            // Frm_DmrSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_Decode);
            this.Controls.Add(this.grp_Time);
            this.Name = "Frm_DmrSet";
            this.ShowIcon = false;
            this.grp_Time.ResumeLayout(false);
            this.grp_Time.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RemoteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TxWakeup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TxWakeupCnt)).EndInit();
            this.grp_Decode.ResumeLayout(false);
            this.grp_Decode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_Time;
        private System.Windows.Forms.Label lbl_RemoteTime;
        private System.Windows.Forms.NumericUpDown Num_RemoteTime;
        private System.Windows.Forms.Label lbl_TxWakeup;
        private System.Windows.Forms.NumericUpDown Num_TxWakeup;
        private System.Windows.Forms.Label lbl_TxWakeupCnt;
        private System.Windows.Forms.NumericUpDown Num_TxWakeupCnt;
        private System.Windows.Forms.GroupBox grp_Decode;
        private System.Windows.Forms.CheckBox cBox_KillEn;
        private System.Windows.Forms.CheckBox cBox_RemoteEn;
        private System.Windows.Forms.CheckBox cBox_ExgRemoteEn;
    }
}
