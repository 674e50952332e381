/*
 * Shows ten keys from a DatEncryptInfo in a two-column grid numbered 1 to 10, and writes each
 * edited key back when its edit ends. Load creates the ten rows, so DispEncryptData, which fills
 * column 1 from GetNorEncDat, needs to run after it. While a cell is being edited, its text box
 * accepts only hex digits and backspace.
 */
namespace CPS_A6
{
    using CPS_A6.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class Frm_Encrypt : Form
    {
        private IContainer components = null;
        private DataGridView dgv_NormalEnc;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn EncryptCol1;
        private DatEncryptInfo Enset = null;
        private DataGridViewTextBoxEditingControl dgvTxt = null;

        public Frm_Encrypt(DatEncryptInfo data)
        {
            this.InitializeComponent();
            this.Enset = data;
        }

        public void DispEncryptData()
        {
            // Row i shows key i, using the ten rows that Load creates.
            for (int i = 0; i < 10; i++)
            {
                this.dgv_NormalEnc.Rows[i].Cells[1].Value = this.Enset.GetNorEncDat(i);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EncryptGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = this.dgv_NormalEnc.CurrentCell.RowIndex;
            if (string.IsNullOrEmpty(this.dgv_NormalEnc.Rows[rowIndex].Cells[1].Value as string))
            {
                // A cleared cell (null, or "" under Mono) is saved as "FFFF", so SetNorEncDat
                // never receives null or an empty key.
                this.dgv_NormalEnc.Rows[rowIndex].Cells[1].Value = "FFFF";
            }
            this.Enset.SetNorEncDat(rowIndex, this.dgv_NormalEnc.Rows[rowIndex].Cells[1].Value.ToString());
        }

        private void EncryptGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The handler is removed before it is added so it stays attached once when the grid
            // hands back the same editing control.
            this.dgvTxt = (DataGridViewTextBoxEditingControl) e.Control;
            this.dgvTxt.SelectAll();
            this.dgvTxt.KeyPress -= new KeyPressEventHandler(this.Cells_KeyPress);
            this.dgvTxt.KeyPress += new KeyPressEventHandler(this.Cells_KeyPress);
        }

        private void Frm_Encrypt_Load(object sender, EventArgs e)
        {
            if (FormMain.lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else if (FormMain.lang == "Korean")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_Encrypt));
            foreach (DataGridViewColumn column in this.dgv_NormalEnc.Columns)
            {
                manager.ApplyResources(column, column.Name);
            }
            this.dgv_NormalEnc.Rows.Clear();
            // The rows are recreated on each load, and column 0 holds the one-based row number.
            this.dgv_NormalEnc.Rows.Add(10);
            for (int i = 0; i < 10; i++)
            {
                this.dgv_NormalEnc.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_Encrypt));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.dgv_NormalEnc = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.EncryptCol1 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dgv_NormalEnc).BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.dgv_NormalEnc, "dgv_NormalEnc");
            this.dgv_NormalEnc.AllowUserToAddRows = false;
            this.dgv_NormalEnc.AllowUserToDeleteRows = false;
            this.dgv_NormalEnc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_NormalEnc.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgv_NormalEnc.ColumnHeadersDefaultCellStyle = style;
            this.dgv_NormalEnc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_NormalEnc.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.EncryptCol1 });
            this.dgv_NormalEnc.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv_NormalEnc.MultiSelect = false;
            this.dgv_NormalEnc.Name = "dgv_NormalEnc";
            this.dgv_NormalEnc.RowHeadersVisible = false;
            this.dgv_NormalEnc.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgv_NormalEnc.RowsDefaultCellStyle = style2;
            this.dgv_NormalEnc.RowTemplate.Height = 60;
            this.dgv_NormalEnc.CellEndEdit += new DataGridViewCellEventHandler(this.EncryptGridView_CellEndEdit);
            this.dgv_NormalEnc.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EncryptGridView_EditingControlShowing);
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = style3;
            this.Column1.FillWeight = 50.76142f;
            manager.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.EncryptCol1.DefaultCellStyle = style4;
            this.EncryptCol1.FillWeight = 149.2386f;
            manager.ApplyResources(this.EncryptCol1, "EncryptCol1");
            this.EncryptCol1.MaxInputLength = 8;
            this.EncryptCol1.Name = "EncryptCol1";
            this.EncryptCol1.SortMode = DataGridViewColumnSortMode.NotSortable;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.dgv_NormalEnc);
            base.Name = "Frm_Encrypt";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.Frm_Encrypt_Load);
            ((ISupportInitialize) this.dgv_NormalEnc).EndInit();
            base.ResumeLayout(false);
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.HexKey_KeyPress(e, this.dgvTxt);
        }

        /// <summary>
        /// Digits, A to F and backspace pass through. Lowercase a to f are raised by subtracting
        /// 32, the value of ' ', so 'b' (98) becomes 'B' (66). Any other key is dropped by setting
        /// Handled, and MaxInputLength caps a key at eight characters.
        /// </summary>
        private void HexKey_KeyPress(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b') || ((e.KeyChar >= 'A') && (e.KeyChar <= 'F')))
            {
                e.Handled = false;
            }
            else if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
            {
                e.KeyChar = (char) (e.KeyChar - ' ');
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
