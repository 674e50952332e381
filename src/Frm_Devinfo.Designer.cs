namespace CPS_A6
{
    partial class Frm_Devinfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Devinfo));
            this.label1 = new System.Windows.Forms.Label();
            this.tBox_SerialNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBox_DevName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tBox_DevCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tBox_DevType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tBox_FreqRange = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tBox_SoftVer = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tBox_Date = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tBox_SerialNum
            // 
            resources.ApplyResources(this.tBox_SerialNum, "tBox_SerialNum");
            this.tBox_SerialNum.Name = "tBox_SerialNum";
            this.tBox_SerialNum.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tBox_DevName
            // 
            resources.ApplyResources(this.tBox_DevName, "tBox_DevName");
            this.tBox_DevName.Name = "tBox_DevName";
            this.tBox_DevName.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tBox_DevCode
            // 
            resources.ApplyResources(this.tBox_DevCode, "tBox_DevCode");
            this.tBox_DevCode.Name = "tBox_DevCode";
            this.tBox_DevCode.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tBox_DevType
            // 
            resources.ApplyResources(this.tBox_DevType, "tBox_DevType");
            this.tBox_DevType.Name = "tBox_DevType";
            this.tBox_DevType.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tBox_FreqRange
            // 
            resources.ApplyResources(this.tBox_FreqRange, "tBox_FreqRange");
            this.tBox_FreqRange.Name = "tBox_FreqRange";
            this.tBox_FreqRange.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tBox_SoftVer
            // 
            resources.ApplyResources(this.tBox_SoftVer, "tBox_SoftVer");
            this.tBox_SoftVer.Name = "tBox_SoftVer";
            this.tBox_SoftVer.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tBox_Date
            // 
            resources.ApplyResources(this.tBox_Date, "tBox_Date");
            this.tBox_Date.Name = "tBox_Date";
            this.tBox_Date.ReadOnly = true;
            // 
            // Frm_Devinfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tBox_Date);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tBox_SoftVer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tBox_FreqRange);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tBox_DevType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tBox_DevCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tBox_DevName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tBox_SerialNum);
            this.Name = "Frm_Devinfo";
            this.Load += new System.EventHandler(this.Frm_Devinfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBox_SerialNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tBox_DevName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tBox_DevCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tBox_DevType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tBox_FreqRange;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tBox_SoftVer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tBox_Date;
    }
}
