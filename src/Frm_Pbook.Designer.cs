namespace CPS_A6
{
    partial class Frm_Pbook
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Pbook));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PhoneView = new System.Windows.Forms.DataGridView();
            this.DeletePbk = new System.Windows.Forms.Button();
            this.AddPbk = new System.Windows.Forms.Button();
            this.Col_PbName = new CustomControl.DataGridViewTextBoxExColumn();
            this.Col_PbType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col_PbNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_PbTone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneView)).BeginInit();
            this.SuspendLayout();
            // 
            // PhoneView
            // 
            resources.ApplyResources(this.PhoneView, "PhoneView");
            this.PhoneView.AllowUserToAddRows = false;
            this.PhoneView.AllowUserToResizeColumns = false;
            this.PhoneView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PhoneView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PhoneView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PhoneView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PhoneView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_PbName,
            this.Col_PbType,
            this.Col_PbNum,
            this.Col_PbTone});
            this.PhoneView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.PhoneView.MultiSelect = false;
            this.PhoneView.Name = "PhoneView";
            this.PhoneView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PhoneView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.PhoneView.RowTemplate.Height = 30;
            this.PhoneView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.PhoneView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.PhoneView_CellEndEdit);
            this.PhoneView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.PhoneView_RowPostPaint);
            // 
            // DeletePbk
            // 
            resources.ApplyResources(this.DeletePbk, "DeletePbk");
            this.DeletePbk.Name = "DeletePbk";
            this.DeletePbk.UseVisualStyleBackColor = true;
            this.DeletePbk.Click += new System.EventHandler(this.DeletePbk_Click);
            // 
            // AddPbk
            // 
            resources.ApplyResources(this.AddPbk, "AddPbk");
            this.AddPbk.Name = "AddPbk";
            this.AddPbk.UseVisualStyleBackColor = true;
            this.AddPbk.Click += new System.EventHandler(this.AddPbk_Click);
            // 
            // Col_PbName
            // 
            this.Col_PbName.DataPropertyName = "col1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_PbName.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col_PbName.FillWeight = 111.9289F;
            resources.ApplyResources(this.Col_PbName, "Col_PbName");
            this.Col_PbName.MaxInputLength = 16;
            this.Col_PbName.Name = "Col_PbName";
            this.Col_PbName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_PbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_PbName.Text = null;
            // 
            // Col_PbType
            // 
            this.Col_PbType.DataPropertyName = "col2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_PbType.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col_PbType.DisplayStyleForCurrentCellOnly = true;
            this.Col_PbType.FillWeight = 76.14214F;
            this.Col_PbType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.Col_PbType, "Col_PbType");
            this.Col_PbType.Items.AddRange(new object[] {
            "组呼",
            "单呼",
            "全呼"});
            this.Col_PbType.Name = "Col_PbType";
            this.Col_PbType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Col_PbNum
            // 
            this.Col_PbNum.DataPropertyName = "col3";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_PbNum.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col_PbNum.FillWeight = 111.9289F;
            resources.ApplyResources(this.Col_PbNum, "Col_PbNum");
            this.Col_PbNum.MaxInputLength = 8;
            this.Col_PbNum.Name = "Col_PbNum";
            this.Col_PbNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_PbNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_PbTone
            // 
            this.Col_PbTone.DataPropertyName = "col4";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_PbTone.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col_PbTone.DisplayStyleForCurrentCellOnly = true;
            this.Col_PbTone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.Col_PbTone, "Col_PbTone");
            this.Col_PbTone.Items.AddRange(new object[] {
            "否",
            "是"});
            this.Col_PbTone.Name = "Col_PbTone";
            // 
            // Frm_Pbook
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PhoneView);
            this.Controls.Add(this.DeletePbk);
            this.Controls.Add(this.AddPbk);
            this.Name = "Frm_Pbook";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Pbook_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Pbook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PhoneView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button DeletePbk;
        private System.Windows.Forms.Button AddPbk;
        private System.Windows.Forms.DataGridView PhoneView;
        private CustomControl.DataGridViewTextBoxExColumn Col_PbName;
        private System.Windows.Forms.DataGridViewComboBoxColumn Col_PbType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_PbNum;
        private System.Windows.Forms.DataGridViewComboBoxColumn Col_PbTone;
    }
}
