/*
 * Edits a list of short text messages held in a shared DataApp object, shown in a two-column grid
 * of message numbers and texts, with buttons to insert and remove entries. Grid row i mirrors
 * dataMsgInfo[i], and every handler relies on that match. Cell edits, adds and deletes write
 * straight into tdata.dataMsgInfo and MsgTotal. Adds and deletes also renumber the Message field
 * of the five push-talk key entries with CallType 1, so that each key keeps pointing at the same
 * text. PreMsgDataDisp must be called to fill the grid, because the constructor leaves it empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CPS_A6.Data;
namespace CPS_A6
{
	public class Frm_Msg : Form
	{
		/// <summary>
		/// Holds the read-only number column MsgCol0 and the editable text column MsgCol1, whose
		/// input is limited to 64 characters.
		/// </summary>
		private DataGridView MsgGridView;
		private Button DelMsg;
		private Button AddMsg;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private CustomControl.DataGridViewTextBoxExColumn dataGridViewTextBoxExColumn1;
		private DataGridViewTextBoxColumn MsgCol0;
		private CustomControl.DataGridViewTextBoxExColumn MsgCol1;
		/// <summary>
		/// Shared data object that this form edits in place.
		/// </summary>
		private DataApp tdata = null;
		private IContainer components = null;
		/// <summary>
		/// ApplyResources sets the layout and header texts for the culture in effect at
		/// construction; Frm_Msg_Load applies the column headers again after it picks the language.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Msg));
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			this.MsgGridView = new System.Windows.Forms.DataGridView();
			this.MsgCol0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MsgCol1 = new CustomControl.DataGridViewTextBoxExColumn();
			this.DelMsg = new System.Windows.Forms.Button();
			this.AddMsg = new System.Windows.Forms.Button();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxExColumn1 = new CustomControl.DataGridViewTextBoxExColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)this.MsgGridView).BeginInit();
			base.SuspendLayout();
			this.MsgGridView.AllowUserToAddRows = false;
			this.MsgGridView.AllowUserToDeleteRows = false;
			this.MsgGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.MsgGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			componentResourceManager.ApplyResources(this.MsgGridView, "MsgGridView");
			this.MsgGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.MsgGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{this.MsgCol0, this.MsgCol1});
			this.MsgGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.MsgGridView.MultiSelect = false;
			this.MsgGridView.Name = "MsgGridView";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.MsgGridView.RowHeadersVisible = false;
			this.MsgGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.MsgGridView.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgGridView.RowTemplate.Height = 60;
			this.MsgGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.MsgGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MsgGridView_CellEndEdit);
			componentResourceManager.ApplyResources(this.DelMsg, "DelMsg");
			this.DelMsg.Name = "DelMsg";
			this.DelMsg.TabStop = false;
			this.DelMsg.UseVisualStyleBackColor = true;
			this.DelMsg.Click += new System.EventHandler(this.DelMsg_Click);
			componentResourceManager.ApplyResources(this.AddMsg, "AddMsg");
			this.AddMsg.Name = "AddMsg";
			this.AddMsg.TabStop = false;
			this.AddMsg.UseVisualStyleBackColor = true;
			this.AddMsg.Click += new System.EventHandler(this.AddMsg_Click);
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn1.FillWeight = 47.24934f;
			componentResourceManager.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxExColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxExColumn1.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewTextBoxExColumn1.FillWeight = 121.9892f;
			componentResourceManager.ApplyResources(this.dataGridViewTextBoxExColumn1, "dataGridViewTextBoxExColumn1");
			this.dataGridViewTextBoxExColumn1.MaxInputLength = 64;
			this.dataGridViewTextBoxExColumn1.Name = "dataGridViewTextBoxExColumn1";
			this.dataGridViewTextBoxExColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxExColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxExColumn1.Text = null;
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewTextBoxColumn2.FillWeight = 121.9892f;
			componentResourceManager.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
			this.dataGridViewTextBoxColumn2.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.MsgCol0.DefaultCellStyle = dataGridViewCellStyle7;
			this.MsgCol0.FillWeight = 47.24934f;
			componentResourceManager.ApplyResources(this.MsgCol0, "MsgCol0");
			this.MsgCol0.Name = "MsgCol0";
			this.MsgCol0.ReadOnly = true;
			this.MsgCol0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.MsgCol0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MsgCol1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgCol1.DefaultCellStyle = dataGridViewCellStyle8;
			this.MsgCol1.FillWeight = 121.9892f;
			componentResourceManager.ApplyResources(this.MsgCol1, "MsgCol1");
			this.MsgCol1.MaxInputLength = 64;
			this.MsgCol1.Name = "MsgCol1";
			this.MsgCol1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.MsgCol1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MsgCol1.Text = null;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.MsgGridView);
			base.Controls.Add(this.DelMsg);
			base.Controls.Add(this.AddMsg);
			base.Name = "Frm_Msg";
			base.ShowIcon = false;
			base.Load += new System.EventHandler(this.Frm_Msg_Load);
			((System.ComponentModel.ISupportInitialize)this.MsgGridView).EndInit();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// InitializeComponent runs before tdata is stored, and no handler reads tdata until the
		/// user acts or PreMsgDataDisp is called.
		/// </summary>
		public Frm_Msg(DataApp data)
		{
			InitializeComponent();
			this.tdata = data;
		}
		public void PreMsgDataDisp()
		{
			// Rows.Add(MsgTotal) creates all rows at once, and the loop then fills them. With
			// MsgTotal 0 the grid stays empty.
			this.MsgGridView.Rows.Clear();
			if (this.tdata.MsgTotal > 0)
			{
				this.MsgGridView.Rows.Add(this.tdata.MsgTotal);
				for (int row = 0; row < this.tdata.MsgTotal; row++)
				{
					this.MsgGridView.Rows[row].Cells[0].Value = this.tdata.dataMsgInfo[row].Index;
					this.MsgGridView.Rows[row].Cells[1].Value = this.tdata.dataMsgInfo[row].MsgCont;
				}
				// The delete button is only enabled here when there is more than one message, and
				// this method never disables it.
				if (this.tdata.MsgTotal > 1)
				{
					this.DelMsg.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Finds the lowest 1-based number missing from the Index sequence and opens the array slot
		/// for it. For indices 1,2,4 it stops at 3, shifts the entries from slot 2 up one place and
		/// returns 3. With no gap it returns MsgTotal + 1 and moves nothing. The array needs room
		/// for MsgTotal + 1 entries.
		/// </summary>
		private int GetNewMsgAddr()
		{
			// Expects the stored Index values in ascending order: message n sits in slot n-1 until
			// the first gap.
			int msgNo = 1;
			while (msgNo <= tdata.MsgTotal)
			{
				if (msgNo != tdata.dataMsgInfo[msgNo - 1].Index)
				{
					// Copies from the top down, so each entry is read before it is overwritten.
					// The first write goes to slot MsgTotal.
					for (int i = tdata.MsgTotal; i >= msgNo; i--)
					{
						tdata.dataMsgInfo[i].Index = tdata.dataMsgInfo[i - 1].Index;
						tdata.dataMsgInfo[i].Len = tdata.dataMsgInfo[i - 1].Len;
						tdata.dataMsgInfo[i].MsgCont = tdata.dataMsgInfo[i - 1].MsgCont;
					}
					break;
				}
				msgNo++;
			}
			return msgNo;
		}
		private void MsgGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Takes the row from CurrentCell, which is still the edited cell when this event
			// fires.
			int rowIndex = this.MsgGridView.CurrentCell.RowIndex;
			// A cleared cell (null, or "" under Mono) gets back the stored text instead of saving it.
			if (string.IsNullOrEmpty(this.MsgGridView.Rows[rowIndex].Cells[1].Value as string))
			{
				this.MsgGridView.Rows[rowIndex].Cells[1].Value = this.tdata.dataMsgInfo[rowIndex].MsgCont;
			}
			else
			{
				string text = this.MsgGridView.Rows[rowIndex].Cells[1].Value.ToString();
				// Len counts bytes in the system default code page and is cast to byte.
				this.tdata.dataMsgInfo[rowIndex].Len = (byte)System.Text.Encoding.Default.GetBytes(text).Length;
				this.tdata.dataMsgInfo[rowIndex].MsgCont = text;
			}
		}
		private void AddMsg_Click(object sender, System.EventArgs e)
		{
			// Once the list is full, the button is disabled without adding anything.
			if (this.tdata.MsgTotal < DatMsgInfo.Max_ShortMsg_List_Len)
			{
				int msgNo = this.GetNewMsgAddr();
				// Key Message values are row numbers: rows from the new one on move down one.
				for (int i = 0; i < 5; i++)
				{
					if (this.tdata.dataPushTalk[i].CallType == 1 && this.tdata.dataPushTalk[i].Message >= msgNo)
					{
						this.tdata.dataPushTalk[i].Message++;
					}
				}
				// A new entry gets a default text built from its number, for example "Message 3".
				string text = "Message " + msgNo.ToString();
				// Slot msgNo - 1 is the one emptied by GetNewMsgAddr.
				this.tdata.dataMsgInfo[msgNo - 1].Index = (byte)msgNo;
				this.tdata.dataMsgInfo[msgNo - 1].Len = (byte)System.Text.Encoding.Default.GetBytes(text).Length;
				this.tdata.dataMsgInfo[msgNo - 1].MsgCont = text;
				// MsgTotal grows only after the emptied slot has been filled.
				this.tdata.MsgTotal++;
				int row = msgNo - 1;
				// Inserting at msgNo - 1 keeps the grid rows in step with the array slots.
				this.MsgGridView.Rows.Insert(row, 1);
				this.MsgGridView.Rows[row].Cells[0].Value = msgNo;
				this.MsgGridView.Rows[row].Cells[1].Value = text;
				// Makes the new row current, so a following delete acts on it.
				this.MsgGridView.CurrentCell = this.MsgGridView.Rows[row].Cells[0];
				this.DelMsg.Enabled = true;
				return;
			}
			this.AddMsg.Enabled = false;
		}
		/// <summary>
		/// Key Message values are 1-based message numbers, with 0 meaning none, while mIdx is a
		/// 0-based row. Deleting row 2 (message 3) clears keys set to 3 and turns 5 into 4. Only
		/// keys with CallType 1 are touched.
		/// </summary>
		private void UpDate_KeySetMsgData(int mIdx)
		{
			// Checks each of the five push-talk key entries.
			for (int i = 0; i < 5; i++)
			{
				if (this.tdata.dataPushTalk[i].CallType == 1 && this.tdata.dataPushTalk[i].Message > 0)
				{
					if (this.tdata.dataPushTalk[i].Message - 1 == mIdx)
					{
						this.tdata.dataPushTalk[i].Message = 0;
					}
					else
					{
						if (this.tdata.dataPushTalk[i].Message - 1 > mIdx)
						{
							this.tdata.dataPushTalk[i].Message--;
						}
					}
				}
			}
		}
		private void DelMsg_Click(object sender, System.EventArgs e)
		{
			// With no messages, the button is disabled instead.
			if (this.tdata.MsgTotal >= 1)
			{
				int rowIndex = this.MsgGridView.CurrentCell.RowIndex;
				// Keys are updated from the row index before the entries are shifted.
				this.UpDate_KeySetMsgData(rowIndex);
				// Index travels with its entry, so the remaining numbers can keep a gap that a
				// later add fills.
				for (int i = rowIndex; i < this.tdata.MsgTotal - 1; i++)
				{
					this.tdata.dataMsgInfo[i].MsgCont = this.tdata.dataMsgInfo[i + 1].MsgCont;
					this.tdata.dataMsgInfo[i].Len = this.tdata.dataMsgInfo[i + 1].Len;
					this.tdata.dataMsgInfo[i].Index = this.tdata.dataMsgInfo[i + 1].Index;
				}
				this.tdata.MsgTotal--;
				this.MsgGridView.Rows.RemoveAt(rowIndex);
				// Deleting frees a slot, so adding is possible again.
				this.AddMsg.Enabled = true;
				return;
			}
			this.DelMsg.Enabled = false;
		}
		/// <summary>
		/// Builds a new form on each call and makes it an MDI child of father.
		/// </summary>
		public static Frm_Msg getInstance(FormMain father, DataApp data)
		{
			return new Frm_Msg(data)
			{
				MdiParent = father
			};
		}
		private void Frm_Msg_Load(object sender, System.EventArgs e)
		{
			// The UI culture has to be set before resources are loaded, so that the matching
			// language is picked up.
			if (FormMain.lang == "Chinese")
			{
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
			}
			else
			{
				if (FormMain.lang == "Korean")
				{
					System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko");
				}
				else
				{
					System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
				}
			}
			LanguageSel.LoadLanguage(this, typeof(Frm_Msg));
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Msg));
			// Column headers are applied again by column name from this form's resources.
			foreach (DataGridViewColumn column in this.MsgGridView.Columns)
			{
				// Each column's name serves as its resource key, so renaming a column breaks this
				// lookup.
				componentResourceManager.ApplyResources(column, column.Name);
			}
		}
		/// <summary>
		/// Disposes the container only on an explicit dispose, not from a finalizer, and then lets
		/// the base form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
