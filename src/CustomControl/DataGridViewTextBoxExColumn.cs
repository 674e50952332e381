/*
 * Limits typing in a DataGridView text column by the text's length in GBK bytes instead of
 * characters. The column sets its cell as the template. When editing starts, the cell copies its
 * MaxInputLength into the editing control's MaxByteLength. The control then refuses each keypress
 * that TextBoxEx.Refuses reports would go over that count.
 */
using System;
using System.Windows.Forms;

namespace CustomControl
{
    /// <summary>
    /// A text column whose editor limits typed text to MaxInputLength GBK bytes.
    /// </summary>
    public class DataGridViewTextBoxExColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewTextBoxExColumn()
        {
            this.CellTemplate = new DataGridViewTextBoxExCell();
        }

        public string Text { get; set; }
    }

    public class DataGridViewTextBoxExCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewTextBoxExEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewTextBoxExEditingControl editor = this.DataGridView.EditingControl as DataGridViewTextBoxExEditingControl;
            if (editor != null)
            {
                // MaxInputLength is reread here every time editing begins, so a change to it on
                // the column applies from the next edit.
                editor.MaxByteLength = this.MaxInputLength;
            }
        }
    }

    public class DataGridViewTextBoxExEditingControl : DataGridViewTextBoxEditingControl
    {
        public int MaxByteLength { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (TextBoxEx.Refuses(this, e.KeyChar, this.MaxByteLength))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
