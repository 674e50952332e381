namespace CPS_A6
{
    partial class Frm_Menu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Menu));
            this.lbl_HangTime = new System.Windows.Forms.Label();
            this.Num_HangTime = new System.Windows.Forms.NumericUpDown();
            this.grp_Menu = new System.Windows.Forms.GroupBox();
            this.cBox_MsgSw = new System.Windows.Forms.CheckBox();
            this.cBox_CallnoteSw = new System.Windows.Forms.CheckBox();
            this.cBox_PbeditSw = new System.Windows.Forms.CheckBox();
            this.cBox_DialSw = new System.Windows.Forms.CheckBox();
            this.cBox_CheckSw = new System.Windows.Forms.CheckBox();
            this.cBox_RemoteSw = new System.Windows.Forms.CheckBox();
            this.cBox_OkeydialSw = new System.Windows.Forms.CheckBox();
            this.cBox_EnableSw = new System.Windows.Forms.CheckBox();
            this.cBox_KillSw = new System.Windows.Forms.CheckBox();
            this.cBox_MissedSw = new System.Windows.Forms.CheckBox();
            this.cBox_ReceivedSw = new System.Windows.Forms.CheckBox();
            this.cBox_OutgoingSw = new System.Windows.Forms.CheckBox();
            this.cBox_OnnetSw = new System.Windows.Forms.CheckBox();
            this.cBox_ToneSw = new System.Windows.Forms.CheckBox();
            this.cBox_PowSw = new System.Windows.Forms.CheckBox();
            this.cBox_BlightSw = new System.Windows.Forms.CheckBox();
            this.cBox_FaceSw = new System.Windows.Forms.CheckBox();
            this.cBox_KeyboardSw = new System.Windows.Forms.CheckBox();
            this.cBox_LedSw = new System.Windows.Forms.CheckBox();
            this.cBox_SqlSw = new System.Windows.Forms.CheckBox();
            this.cBox_PwordSw = new System.Windows.Forms.CheckBox();
            this.cBox_VoxSw = new System.Windows.Forms.CheckBox();
            this.cBox_DispSw = new System.Windows.Forms.CheckBox();
            this.cBox_ScanSw = new System.Windows.Forms.CheckBox();
            this.cBox_ScanEditSw = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Num_HangTime)).BeginInit();
            this.grp_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_HangTime
            // 
            resources.ApplyResources(this.lbl_HangTime, "lbl_HangTime");
            this.lbl_HangTime.Name = "lbl_HangTime";
            // 
            // Num_HangTime
            // 
            resources.ApplyResources(this.Num_HangTime, "Num_HangTime");
            this.Num_HangTime.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.Num_HangTime.Name = "Num_HangTime";
            // 
            // grp_Menu
            // 
            this.grp_Menu.Controls.Add(this.cBox_MsgSw);
            this.grp_Menu.Controls.Add(this.cBox_CallnoteSw);
            this.grp_Menu.Controls.Add(this.cBox_PbeditSw);
            this.grp_Menu.Controls.Add(this.cBox_DialSw);
            this.grp_Menu.Controls.Add(this.cBox_CheckSw);
            this.grp_Menu.Controls.Add(this.cBox_RemoteSw);
            this.grp_Menu.Controls.Add(this.cBox_OkeydialSw);
            this.grp_Menu.Controls.Add(this.cBox_EnableSw);
            this.grp_Menu.Controls.Add(this.cBox_KillSw);
            this.grp_Menu.Controls.Add(this.cBox_MissedSw);
            this.grp_Menu.Controls.Add(this.cBox_ReceivedSw);
            this.grp_Menu.Controls.Add(this.cBox_OutgoingSw);
            this.grp_Menu.Controls.Add(this.cBox_OnnetSw);
            this.grp_Menu.Controls.Add(this.cBox_ToneSw);
            this.grp_Menu.Controls.Add(this.cBox_PowSw);
            this.grp_Menu.Controls.Add(this.cBox_BlightSw);
            this.grp_Menu.Controls.Add(this.cBox_FaceSw);
            this.grp_Menu.Controls.Add(this.cBox_KeyboardSw);
            this.grp_Menu.Controls.Add(this.cBox_LedSw);
            this.grp_Menu.Controls.Add(this.cBox_SqlSw);
            this.grp_Menu.Controls.Add(this.cBox_PwordSw);
            this.grp_Menu.Controls.Add(this.cBox_VoxSw);
            this.grp_Menu.Controls.Add(this.cBox_DispSw);
            this.grp_Menu.Controls.Add(this.cBox_ScanSw);
            this.grp_Menu.Controls.Add(this.cBox_ScanEditSw);
            resources.ApplyResources(this.grp_Menu, "grp_Menu");
            this.grp_Menu.Name = "grp_Menu";
            this.grp_Menu.TabStop = false;
            // 
            // cBox_MsgSw
            // 
            resources.ApplyResources(this.cBox_MsgSw, "cBox_MsgSw");
            this.cBox_MsgSw.Name = "cBox_MsgSw";
            this.cBox_MsgSw.UseVisualStyleBackColor = true;
            // 
            // cBox_CallnoteSw
            // 
            resources.ApplyResources(this.cBox_CallnoteSw, "cBox_CallnoteSw");
            this.cBox_CallnoteSw.Name = "cBox_CallnoteSw";
            this.cBox_CallnoteSw.UseVisualStyleBackColor = true;
            // 
            // cBox_PbeditSw
            // 
            resources.ApplyResources(this.cBox_PbeditSw, "cBox_PbeditSw");
            this.cBox_PbeditSw.Name = "cBox_PbeditSw";
            this.cBox_PbeditSw.UseVisualStyleBackColor = true;
            // 
            // cBox_DialSw
            // 
            resources.ApplyResources(this.cBox_DialSw, "cBox_DialSw");
            this.cBox_DialSw.Name = "cBox_DialSw";
            this.cBox_DialSw.UseVisualStyleBackColor = true;
            // 
            // cBox_CheckSw
            // 
            resources.ApplyResources(this.cBox_CheckSw, "cBox_CheckSw");
            this.cBox_CheckSw.Name = "cBox_CheckSw";
            this.cBox_CheckSw.UseVisualStyleBackColor = true;
            // 
            // cBox_RemoteSw
            // 
            resources.ApplyResources(this.cBox_RemoteSw, "cBox_RemoteSw");
            this.cBox_RemoteSw.Name = "cBox_RemoteSw";
            this.cBox_RemoteSw.UseVisualStyleBackColor = true;
            // 
            // cBox_OkeydialSw
            // 
            resources.ApplyResources(this.cBox_OkeydialSw, "cBox_OkeydialSw");
            this.cBox_OkeydialSw.Name = "cBox_OkeydialSw";
            this.cBox_OkeydialSw.UseVisualStyleBackColor = true;
            // 
            // cBox_EnableSw
            // 
            resources.ApplyResources(this.cBox_EnableSw, "cBox_EnableSw");
            this.cBox_EnableSw.Name = "cBox_EnableSw";
            this.cBox_EnableSw.UseVisualStyleBackColor = true;
            // 
            // cBox_KillSw
            // 
            resources.ApplyResources(this.cBox_KillSw, "cBox_KillSw");
            this.cBox_KillSw.Name = "cBox_KillSw";
            this.cBox_KillSw.UseVisualStyleBackColor = true;
            // 
            // cBox_MissedSw
            // 
            resources.ApplyResources(this.cBox_MissedSw, "cBox_MissedSw");
            this.cBox_MissedSw.Name = "cBox_MissedSw";
            this.cBox_MissedSw.UseVisualStyleBackColor = true;
            // 
            // cBox_ReceivedSw
            // 
            resources.ApplyResources(this.cBox_ReceivedSw, "cBox_ReceivedSw");
            this.cBox_ReceivedSw.Name = "cBox_ReceivedSw";
            this.cBox_ReceivedSw.UseVisualStyleBackColor = true;
            // 
            // cBox_OutgoingSw
            // 
            resources.ApplyResources(this.cBox_OutgoingSw, "cBox_OutgoingSw");
            this.cBox_OutgoingSw.Name = "cBox_OutgoingSw";
            this.cBox_OutgoingSw.UseVisualStyleBackColor = true;
            // 
            // cBox_OnnetSw
            // 
            resources.ApplyResources(this.cBox_OnnetSw, "cBox_OnnetSw");
            this.cBox_OnnetSw.Name = "cBox_OnnetSw";
            this.cBox_OnnetSw.UseVisualStyleBackColor = true;
            // 
            // cBox_ToneSw
            // 
            resources.ApplyResources(this.cBox_ToneSw, "cBox_ToneSw");
            this.cBox_ToneSw.Name = "cBox_ToneSw";
            this.cBox_ToneSw.UseVisualStyleBackColor = true;
            // 
            // cBox_PowSw
            // 
            resources.ApplyResources(this.cBox_PowSw, "cBox_PowSw");
            this.cBox_PowSw.Name = "cBox_PowSw";
            this.cBox_PowSw.UseVisualStyleBackColor = true;
            // 
            // cBox_BlightSw
            // 
            resources.ApplyResources(this.cBox_BlightSw, "cBox_BlightSw");
            this.cBox_BlightSw.Name = "cBox_BlightSw";
            this.cBox_BlightSw.UseVisualStyleBackColor = true;
            // 
            // cBox_FaceSw
            // 
            resources.ApplyResources(this.cBox_FaceSw, "cBox_FaceSw");
            this.cBox_FaceSw.Name = "cBox_FaceSw";
            this.cBox_FaceSw.UseVisualStyleBackColor = true;
            // 
            // cBox_KeyboardSw
            // 
            resources.ApplyResources(this.cBox_KeyboardSw, "cBox_KeyboardSw");
            this.cBox_KeyboardSw.Name = "cBox_KeyboardSw";
            this.cBox_KeyboardSw.UseVisualStyleBackColor = true;
            // 
            // cBox_LedSw
            // 
            resources.ApplyResources(this.cBox_LedSw, "cBox_LedSw");
            this.cBox_LedSw.Name = "cBox_LedSw";
            this.cBox_LedSw.UseVisualStyleBackColor = true;
            // 
            // cBox_SqlSw
            // 
            resources.ApplyResources(this.cBox_SqlSw, "cBox_SqlSw");
            this.cBox_SqlSw.Name = "cBox_SqlSw";
            this.cBox_SqlSw.UseVisualStyleBackColor = true;
            // 
            // cBox_PwordSw
            // 
            resources.ApplyResources(this.cBox_PwordSw, "cBox_PwordSw");
            this.cBox_PwordSw.Name = "cBox_PwordSw";
            this.cBox_PwordSw.UseVisualStyleBackColor = true;
            // 
            // cBox_VoxSw
            // 
            resources.ApplyResources(this.cBox_VoxSw, "cBox_VoxSw");
            this.cBox_VoxSw.Name = "cBox_VoxSw";
            this.cBox_VoxSw.UseVisualStyleBackColor = true;
            // 
            // cBox_DispSw
            // 
            resources.ApplyResources(this.cBox_DispSw, "cBox_DispSw");
            this.cBox_DispSw.Name = "cBox_DispSw";
            this.cBox_DispSw.UseVisualStyleBackColor = true;
            // 
            // cBox_ScanSw
            // 
            resources.ApplyResources(this.cBox_ScanSw, "cBox_ScanSw");
            this.cBox_ScanSw.Name = "cBox_ScanSw";
            this.cBox_ScanSw.UseVisualStyleBackColor = true;
            // 
            // cBox_ScanEditSw
            // 
            resources.ApplyResources(this.cBox_ScanEditSw, "cBox_ScanEditSw");
            this.cBox_ScanEditSw.Name = "cBox_ScanEditSw";
            this.cBox_ScanEditSw.UseVisualStyleBackColor = true;
            // 
            // Frm_Menu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_Menu);
            this.Controls.Add(this.Num_HangTime);
            this.Controls.Add(this.lbl_HangTime);
            this.Name = "Frm_Menu";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.Num_HangTime)).EndInit();
            this.grp_Menu.ResumeLayout(false);
            this.grp_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_HangTime;
        private System.Windows.Forms.NumericUpDown Num_HangTime;
        private System.Windows.Forms.GroupBox grp_Menu;
        private System.Windows.Forms.CheckBox cBox_MsgSw;
        private System.Windows.Forms.CheckBox cBox_CallnoteSw;
        private System.Windows.Forms.CheckBox cBox_PbeditSw;
        private System.Windows.Forms.CheckBox cBox_DialSw;
        private System.Windows.Forms.CheckBox cBox_CheckSw;
        private System.Windows.Forms.CheckBox cBox_RemoteSw;
        private System.Windows.Forms.CheckBox cBox_OkeydialSw;
        private System.Windows.Forms.CheckBox cBox_EnableSw;
        private System.Windows.Forms.CheckBox cBox_KillSw;
        private System.Windows.Forms.CheckBox cBox_MissedSw;
        private System.Windows.Forms.CheckBox cBox_ReceivedSw;
        private System.Windows.Forms.CheckBox cBox_OutgoingSw;
        private System.Windows.Forms.CheckBox cBox_OnnetSw;
        private System.Windows.Forms.CheckBox cBox_ToneSw;
        private System.Windows.Forms.CheckBox cBox_PowSw;
        private System.Windows.Forms.CheckBox cBox_BlightSw;
        private System.Windows.Forms.CheckBox cBox_FaceSw;
        private System.Windows.Forms.CheckBox cBox_KeyboardSw;
        private System.Windows.Forms.CheckBox cBox_LedSw;
        private System.Windows.Forms.CheckBox cBox_SqlSw;
        private System.Windows.Forms.CheckBox cBox_PwordSw;
        private System.Windows.Forms.CheckBox cBox_VoxSw;
        private System.Windows.Forms.CheckBox cBox_DispSw;
        private System.Windows.Forms.CheckBox cBox_ScanSw;
        private System.Windows.Forms.CheckBox cBox_ScanEditSw;
    }
}
