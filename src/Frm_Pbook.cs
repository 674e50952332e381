/*
 * Shows and edits the contact list held in a DataApp, keeping a grid in step with an array of
 * contact slots linked by 1-based Next values that start at DatPbookInfo.PbHeadIdx. PbookDataDisp
 * fills the grid by walking that chain, and GetPbookAddr_ByRowIdx walks it the same way to map a
 * grid row back to its slot, so grid row order must match chain order. Adding takes the first free
 * slot, links it after the chain's tail, and gives it a unique "ContactN" name and an unused group
 * number; deleting unlinks and frees the slot and drops its id from the RX groups. Cell edits are
 * checked against the other used slots (unique names, a single all-call, numbers unique within a
 * type) and undone in the grid when rejected. A user close only hides the form, so the instance
 * and its grid stay alive.
 */
using System.Threading;
using System.Globalization;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CPS_A6.Data;

namespace CPS_A6
{
    public partial class Frm_Pbook : Form
    {
        /// <summary>
        /// Shared data object; every handler writes straight into its contact slots and PbTotal, so
        /// grid edits change the data as soon as they pass their checks.
        /// </summary>
        private DataApp tdata = null;

        public Frm_Pbook(DataApp data)
        {
            InitializeComponent();
            // Mono makes the binding context when it is first asked for, as the first drop-down
            // cell starts its edit, and rebinds the grid then, which ends that edit and starts one
            // on the first cell. The form has its own before any row exists.
            this.BindingContext = new BindingContext();
            tdata = data;
        }
        /// <summary>
        /// 显示对讲机上联系人列表
        /// </summary>
        public void PbookDataDisp()
        {
            int i = 0;
            // 添加指定行数  
            int pbAddr = DatPbookInfo.PbHeadIdx - 1;
            int RowIndex = 0;
            // Creates all PbTotal rows up front; the walk below fills them in chain order.
            PhoneView.Rows.Add(tdata.PbTotal);
            // The array size caps the walk and the RowIndex check ends it. A slot reached with
            // UseFlg 0 leaves pbAddr unchanged, so later iterations test that same slot again.
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {

                if (tdata.dataPbookInfor[pbAddr].UseFlg == 1)
                {
                    PhoneView.Rows[RowIndex].Cells[0].Value = tdata.dataPbookInfor[pbAddr].PbName;
                    // PbType and Rxenable are stored as indices into the combo item lists, so the
                    // cell receives the matching item object and shows a listed choice.
                    PhoneView.Rows[RowIndex].Cells[1].Value = Col_PbType.Items[tdata.dataPbookInfor[pbAddr].PbType];
                    PhoneView.Rows[RowIndex].Cells[2].Value = tdata.dataPbookInfor[pbAddr].PbNum;
                    PhoneView.Rows[RowIndex].Cells[3].Value = Col_PbTone.Items[tdata.dataPbookInfor[pbAddr].Rxenable];
                    // Type 2 (all-call) carries a fixed number, so its number cell cannot be
                    // edited.
                    if (tdata.dataPbookInfor[pbAddr].PbType == 2)
                    {
                        PhoneView.Rows[RowIndex].Cells[2].ReadOnly = true;
                    }
                    // Next is 1-based, so subtracting 1 gives the next array index: Next 4 leads
                    // to slot 3.
                    pbAddr = tdata.dataPbookInfor[pbAddr].Next - 1;
                    if (++RowIndex >= tdata.PbTotal)
                    {
                        break;
                    }
                }
            }

            // Deleting is allowed only while at least two contacts exist, so the list cannot be
            // emptied from this form.
            if (tdata.PbTotal < 2)
            {
                DeletePbk.Enabled = false;
            }
            else
            {
                DeletePbk.Enabled = true;
            }
        }
        /// <summary>
        /// 获取唯一联系人名
        /// </summary>
        /// <returns></returns>
        private string GetNewUniqueName()
        {
            int i, j, cnt;
            string name = "Contact";
            // Tries "Contact1", "Contact2", … and returns the first that no named slot uses.
            for (i = 1; i <= DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                cnt = 0;
                for (j = 0; j < DatPbookInfo.Max_Dig_Contacts_Cnt; j++)
                {
                    // Only non-empty names are counted; deleting clears the name, so freed slots
                    // are skipped.
                    if (tdata.dataPbookInfor[j].PbName != "")
                    {
                        if (tdata.dataPbookInfor[j].PbName == name + i.ToString())
                        {
                            break;
                        }
                        else
                        {
                            cnt++;
                            // Every named slot has been checked without a match, so the candidate
                            // is free. With names Contact1 and Contact3 and PbTotal 2, i=1 matches
                            // and breaks, and i=2 counts both names and returns "Contact2".
                            if (cnt == tdata.PbTotal)
                            {
                                return (name + i.ToString());
                            }
                        }
                    }
                }
            }
            // Reached only when no candidate got a full count of PbTotal differing names; i is
            // then Max_Dig_Contacts_Cnt + 1.
            return (name + i.ToString());
        }
        /// <summary>
        /// 获取一个新联系人的位置
        /// </summary>
        /// <returns></returns>
        private int GetNewPbookAddr()
        {
            int i = 0;
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                if (tdata.dataPbookInfor[i].UseFlg == 0)
                {
                    break;
                }
            }
            // Gives Max_Dig_Contacts_Cnt when no slot is free; AddPbk_Click checks PbTotal before
            // calling.
            return i;
        }
        /// <summary>
        /// 获得一个链尾
        /// </summary>
        /// <returns></returns>
        private int GetLastPbookAddr()
        {
            int i = 0;
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                // In C# | binds tighter than &&, so this reads UseFlg == 1 && (Next == 0 | Next ==
                // 65535): the first used slot carrying either end-of-chain marker.
                if (tdata.dataPbookInfor[i].UseFlg == 1 && tdata.dataPbookInfor[i].Next == 0 | tdata.dataPbookInfor[i].Next == 65535)
                {
                    break;
                }
            }
            return i;
        }
        /// <summary>
        /// 根据列表序号得到联系人数组下标
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        private int GetPbookAddr_ByRowIdx(int idx)
        {
            int i = 0;
            // Starts at the head slot and counts used slots in chain order, the same walk
            // PbookDataDisp uses to fill the rows.
            int pbAddr = DatPbookInfo.PbHeadIdx - 1;
            int RowIndex = 0;
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                if (tdata.dataPbookInfor[pbAddr].UseFlg == 1)
                {
                    if (RowIndex == idx)
                    {
                        return (pbAddr);
                    }
                    RowIndex++;
                    pbAddr = tdata.dataPbookInfor[pbAddr].Next - 1;
                }
            }
            // Gives Max_Dig_Contacts_Cnt when the walk ends before reaching row idx.
            return i;
        }
        /// <summary>
        /// 判断联系人是否有重名
        /// </summary>
        /// <param name="name"></param>
        /// <param name="idx"></param>
        /// <returns></returns>
        private bool JubgeIsSameName(string name, int idx)
        {
            int i;
            int cnt = 0;
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                if (tdata.dataPbookInfor[i].UseFlg == 1)
                {
                    // The first used slot with this name decides: another slot means a duplicate,
                    // slot idx itself means the name is only being kept.
                    if (name == tdata.dataPbookInfor[i].PbName)
                    {
                        if (i != idx)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    cnt++;
                    // Stops after PbTotal used slots have been checked.
                    if (cnt == tdata.PbTotal)
                    {
                        break;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 判断是否存在全呼
        /// </summary>
        /// <returns></returns>
        private bool JubgeExistAllCall()
        {
            int i;
            int cnt = 0;
            for (i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                if (tdata.dataPbookInfor[i].UseFlg == 1)
                {
                    // Type 2 is the all-call entry; PhoneView_CellEndEdit uses this to allow only
                    // one.
                    if (tdata.dataPbookInfor[i].PbType == 2)
                    {
                        return true;
                    }

                    cnt++;
                    if (cnt == tdata.PbTotal)
                    {
                        break;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// 添加联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddPbk_Click(object sender, EventArgs e)
        {
            // 联系人列表满了
            string StrRst = string.Empty;
            // The message text comes from the language table under the "ListFull" key.
            if (tdata.PbTotal >= DatPbookInfo.Max_Dig_Contacts_Cnt)
            {
                LanguageSel.ElseCombobox.TryGetValue("ListFull", out StrRst);
                MessageBox.Show(StrRst);
            }
            else
            {
                //获取唯一的联系人名
                string newName = GetNewUniqueName();
                //获得一个新联系人的位置
                int PbAddr = GetNewPbookAddr();
                //获得一个链尾
                int PbAddr_Last = GetLastPbookAddr();
                //修改索引
                tdata.dataPbookInfor[PbAddr_Last].Next = (ushort)(PbAddr + 1);
                // Next 0 marks the new slot as the end of the chain. The old tail was found while
                // this slot still had UseFlg 0, so GetLastPbookAddr could not return the new slot.
                tdata.dataPbookInfor[PbAddr].Next = 0;
                // 启用该联系人
                tdata.dataPbookInfor[PbAddr].UseFlg = 1;
                // 设置联系人的姓名
                tdata.dataPbookInfor[PbAddr].Namelen = (byte)System.Text.Encoding.GetEncoding("GBK").GetByteCount(newName);
                // Namelen above is the GBK byte count of the name (9 for "Contact12"), not its
                // character count; name edits recompute it the same way.
                tdata.dataPbookInfor[PbAddr].PbName = newName;
                // 设置联系人的类型
                tdata.dataPbookInfor[PbAddr].PbType = 0;
                // 设置联系人的号码取决于类型
                tdata.dataPbookInfor[PbAddr].PbNum = PbAddr + 1;
                // A number that another group contact already has is passed over.
                while (CheckPbNumExit(PbAddr, tdata.dataPbookInfor[PbAddr].PbNum))
                {
                    // PbType is already 0, so CheckPbNumExit compares only against group contacts.
                    // Slot 4 starts at 5 and moves to 6 if another group contact holds 5.
                    tdata.dataPbookInfor[PbAddr].PbNum++;
                }
                // 联系人中响铃设定成否
                tdata.dataPbookInfor[PbAddr].Rxenable = 0;
                PhoneView.Rows.Add();
                // Row index PbTotal is the row just added, because PbTotal is raised only after
                // the cells are filled.
                PhoneView.Rows[tdata.PbTotal].Cells[0].Value = newName;
                PhoneView.Rows[tdata.PbTotal].Cells[1].Value = Col_PbType.Items[0];
                PhoneView.Rows[tdata.PbTotal].Cells[2].Value = tdata.dataPbookInfor[PbAddr].PbNum;
                PhoneView.Rows[tdata.PbTotal].Cells[3].Value = Col_PbTone.Items[0];
                // 联系人总数++
                tdata.PbTotal++;
            }
            // Same rule as in PbookDataDisp: with one contact left the delete button is disabled.
            if (tdata.PbTotal == 1)
            {
                DeletePbk.Enabled = false;
            }
            else
            {
                DeletePbk.Enabled = true;
            }
        }
        /// <summary>
        /// 联系人单元格编辑完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhoneView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool leftGroupType = false;

            // Row and column come from CurrentCell rather than e, and the row is mapped to its
            // slot by walking the chain.
            if (this.PhoneView.CurrentCell != null)
            {
                // 获取当前编辑的行
                int rowindex = this.PhoneView.CurrentCell.RowIndex;
                // 获取当前编辑的列。
                int colindex = this.PhoneView.CurrentCell.ColumnIndex;

                // 获得联系人的实际位置
                int index = GetPbookAddr_ByRowIdx(rowindex);
                // 根据列序号进行分类。
                switch (colindex)
                {
                    // Name column: a null, empty or duplicate name puts the stored name back in
                    // the cell; only an accepted name reaches the slot.
                    case 0:
                        if (PhoneView.Rows[rowindex].Cells[0].Value == null)
                        {
                            PhoneView.CurrentRow.Cells[0].Value = tdata.dataPbookInfor[(index)].PbName;
                        }
                        else if (PhoneView.Rows[rowindex].Cells[0].Value.ToString() == "")
                        {
                            PhoneView.CurrentRow.Cells[0].Value = tdata.dataPbookInfor[index].PbName;
                        }
                        else if (JubgeIsSameName(PhoneView.CurrentRow.Cells[0].Value.ToString(), index))
                        {
                            PhoneView.CurrentRow.Cells[0].Value = tdata.dataPbookInfor[index].PbName;
                        }
                        else
                        {
                            tdata.dataPbookInfor[index].PbName = PhoneView.CurrentRow.Cells[0].Value.ToString();
                            // Recomputes the GBK byte length so it matches the new name.
                            tdata.dataPbookInfor[index].Namelen = (byte)System.Text.Encoding.GetEncoding("GBK").GetByteCount(tdata.dataPbookInfor[index].PbName);
                        }
                        break;
                    case 1:
                        // newType is the index in Col_PbType, which is 0 group, 1 private or 2
                        // all-call. Choosing all-call while one already exists reverts the cell.
                        int newType = Col_PbType.Items.IndexOf(PhoneView.CurrentCell.Value);
                        if (JubgeExistAllCall() && newType == 2)
                        {
                            PhoneView.CurrentRow.Cells[1].Value = Col_PbType.Items[tdata.dataPbookInfor[index].PbType];
                        }
                        else
                        {
                            // Leaving all-call resets the number to 1. A repeated all-call choice
                            // never gets here, because JubgeExistAllCall also counts this contact.
                            if (tdata.dataPbookInfor[index].PbType == 2)
                            {
                                PhoneView.CurrentRow.Cells[2].Value = 1;
                            }
                            if (newType == 0)
                            {
                                PhoneView.CurrentRow.Cells[2].ReadOnly = false;
                            }
                            else if (newType == 2)
                            {
                                // All-call gets the fixed number 16777215 and a locked cell.
                                PhoneView.CurrentRow.Cells[2].Value = 16777215;
                                PhoneView.CurrentRow.Cells[2].ReadOnly = true;
                            }
                            else
                            {
                                PhoneView.CurrentRow.Cells[2].ReadOnly = false;
                            }
                            // Only a change away from type 0 (group) removes the contact from the
                            // RX groups.
                            if (tdata.dataPbookInfor[index].PbType == 0 && newType != 0)
                            {
                                leftGroupType = true;
                            }
                            // Number and type are saved from the cells only after the steps above
                            // have set the number for the new type.
                            tdata.dataPbookInfor[index].PbNum = Convert.ToInt32(PhoneView.CurrentRow.Cells[2].Value);
                            tdata.dataPbookInfor[index].PbType = Col_PbType.Items.IndexOf(PhoneView.CurrentCell.Value);
                            // A contact that is no longer a group call leaves the RX groups.
                            if (leftGroupType)
                            {
                                // RX groups store the 1-based id, which is the slot index plus 1.
                                UpDate_RecGrpData(index + 1);
                            }
                        }
                        break;
                    case 2:
                        if (PhoneView.Rows[rowindex].Cells[2].Value.ToString() == "")
                        {
                            PhoneView.CurrentRow.Cells[2].Value = tdata.dataPbookInfor[index].PbNum;
                        }
                        else
                        {
                            // Numbers above 16776416 are clamped, so typing 16777000 gives
                            // 16776416 before the duplicate check.
                            if (Convert.ToInt32(PhoneView.CurrentRow.Cells[2].Value) > 16776416)
                            {
                                PhoneView.CurrentRow.Cells[2].Value = 16776416;
                            }
                            // A number counts as taken only if another used contact of the same
                            // stored type holds it; otherwise the cell reverts to the stored
                            // number.
                            if (!CheckPbNumExit(index, Convert.ToInt32(PhoneView.CurrentRow.Cells[2].Value)))
                            {
                                tdata.dataPbookInfor[index].PbNum = Convert.ToInt32(PhoneView.CurrentRow.Cells[2].Value);
                            }
                            else
                            {
                                PhoneView.CurrentRow.Cells[2].Value = tdata.dataPbookInfor[index].PbNum;
                            }
                        }
                        break;
                    case 3:
                        // The ring setting is saved as the chosen item's index in Col_PbTone.
                        tdata.dataPbookInfor[index].Rxenable = (byte)Col_PbTone.Items.IndexOf(PhoneView.CurrentCell.Value);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 判断联系人号码有无重复
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="pbnum"></param>
        /// <returns></returns>
        private bool CheckPbNumExit(int idx, int pbnum)
        {
            for (int i = 0; i < tdata.dataPbookInfor.Length; i++)
            {
                if (tdata.dataPbookInfor[i].UseFlg == 1)
                {
                    // The type compared is the one stored in slot idx, so a group and a private
                    // contact may share a number, but two group contacts may not.
                    if ((i != idx) && (tdata.dataPbookInfor[i].PbNum == pbnum) && (tdata.dataPbookInfor[i].PbType == tdata.dataPbookInfor[idx].PbType))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 删除联系人时调整链表
        /// </summary>
        /// <param name="idx"></param>
        private void AdjustPbookNext(int idx)
        {
            // Next is 1-based and 0 ends the chain; the removed slot's successor is handed to
            // whoever pointed at it.
            int nexttemp = tdata.dataPbookInfor[idx].Next;
            // The removed slot is the head, so the head moves to its successor.
            if (DatPbookInfo.PbHeadIdx == idx + 1)
            {
                DatPbookInfo.PbHeadIdx = (ushort)nexttemp;
            }
            else
            {
                for (int i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
                {
                    if (tdata.dataPbookInfor[i].Next == idx + 1)
                    {
                        // Bypasses the removed slot: with chain 1→3→5, removing id 3 sets slot 0's
                        // Next from 3 to 5.
                        tdata.dataPbookInfor[i].Next = (ushort)nexttemp;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 删除联系人时调整接收组信息
        /// </summary>
        /// <param name="cID"></param>
        private void UpDate_RecGrpData(int cID)
        {
            int i, j, k;
            bool found = false;
            // Checks each of the first RxGrpTotal groups for the contact id cID.
            for (i = 0; i < tdata.RxGrpTotal; i++)
            {
                for (j = 0; j < tdata.dataRxGrpInfor[i].Memcount; j++)
                {
                    // j keeps the position of the first match after the break, and the shift below
                    // starts there.
                    if (tdata.dataRxGrpInfor[i].GetPbID(j) == cID)
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    // Moves later members down one place: members 4, 7, 9 with cID 7 become 4, 9
                    // and Memcount drops to 2.
                    for (k = j; k < tdata.dataRxGrpInfor[i].Memcount - 1; k++)
                    {
                        int temp = tdata.dataRxGrpInfor[i].GetPbID(k + 1);
                        tdata.dataRxGrpInfor[i].SetPbID(k, temp);
                    }
                    tdata.dataRxGrpInfor[i].Memcount--;

                    // Reset so the next group starts its own search.
                    found = false;
                }
            }
        }
        /// <summary>
        /// 删除联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeletePbk_Click(object sender, EventArgs e)
        {
            // 获取当前行
            int rowindex = PhoneView.CurrentRow.Index;
            int pbAddr = 0;
            string valuestr = string.Empty;
            // An edit still open in the row ends now, while the row still maps to its contact;
            // RemoveAt below would end it against the relinked chain.
            PhoneView.EndEdit();

            // The slot is found by the name shown in the row, which relies on names being unique.
            valuestr = PhoneView.Rows[rowindex].Cells[0].Value.ToString();
            for (pbAddr = 0; pbAddr < DatPbookInfo.Max_Dig_Contacts_Cnt; pbAddr++)
            {
                if (tdata.dataPbookInfor[pbAddr].PbName == valuestr)
                {
                    AdjustPbookNext(pbAddr);
                    // Clearing UseFlg and the name frees the slot for GetNewPbookAddr and keeps
                    // GetNewUniqueName and GetPbookID_ByPbName from matching it.
                    tdata.dataPbookInfor[pbAddr].UseFlg = 0;
                    tdata.dataPbookInfor[pbAddr].PbName = "";
                    tdata.dataPbookInfor[pbAddr].Next = 0;
                    // Removes the 1-based id from any RX group that lists it.
                    UpDate_RecGrpData(pbAddr + 1);
                    break;
                }
            }

            // 删除行
            tdata.PbTotal--;
            // PbTotal is lowered and the row removed only after the chain has been relinked, so
            // later row-to-slot walks match the grid again.
            PhoneView.Rows.RemoveAt(rowindex);
            FormMain.frmChn.RefreshContactMenu();

            // With a single contact left, deleting is disabled again.
            if (tdata.PbTotal == 1)
            {
                DeletePbk.Enabled = false;
            }
            else
            {
                DeletePbk.Enabled = true;
            }
        }

        /// <summary>
        /// 关闭时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Pbook_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:
                    // A visible form is hidden rather than closed, so the same instance and its
                    // grid can be shown again.
                    if (this.Visible)
                    {
                        e.Cancel = true;
                        this.Hide();
                    }
                    break;
                // Closing of the MDI parent lets this form close normally.
                case CloseReason.MdiFormClosing:

                    break;
            }
        }
        /// <summary>
        /// 设置行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhoneView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The row header is used as a text box, 4 pixels narrower so the number does not touch
            // the edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, 
                e.RowBounds.Location.Y, this.PhoneView.RowHeadersWidth - 4, e.RowBounds.Height);
            // Draws the 1-based row number right-aligned in the header: row index 0 shows "1".
            TextRenderer.DrawText(e.Graphics, ( e.RowIndex+1).ToString() , 
                this.PhoneView.RowHeadersDefaultCellStyle.Font, rectangle, 
                this.PhoneView.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        /// <summary>
        /// 创建窗体实例并设置父窗体。
        /// </summary>
        /// <param name="father"></param>
        /// <returns></returns>
        public static Frm_Pbook getInstance(FormMain father,DataApp data) 
        {
            // Each call builds a new form over the given data; it then opens as a child of father.
            Frm_Pbook frmPbook1 = new Frm_Pbook(data);
            frmPbook1.MdiParent = father;
            return frmPbook1;
        }
        /// <summary>
        /// 根据联系人名查找ID
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetPbookID_ByPbName(string name)
        {
            for (int i = 0; i < DatPbookInfo.Max_Dig_Contacts_Cnt; i++)
            {
                if (tdata.dataPbookInfor[i].PbName == name)
                {
                    // Returns the 1-based id used by Next and the RX groups; 0 means no slot has
                    // that name.
                    return (i + 1);
                }
            }
            return 0;
        }
        /// <summary>
        /// 加载界面语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Pbook_Load(object sender, EventArgs e)
        {
            // The UI culture is set first, so the resource lookups below pick up the chosen
            // language.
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
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Pbook));
            // Reapplies each column's localized resources under the column's name.
            foreach (DataGridViewColumn c in PhoneView.Columns)
            {
                resources.ApplyResources(c, c.Name);
            }
            LanguageSel.LoadLanguage(this, typeof(Frm_Pbook));
            string[] StrArray= new string[4];
            string strTemp = "";
            // Keys "0" to "2" give the texts for group, private and all-call in Col_PbType order.
            for (int i=0;i<3;i++)
			{
			    LanguageSel.PbookCoBox.TryGetValue(i.ToString(), out strTemp);
                StrArray[i] = strTemp;
			}
            
            // The items are replaced in place, so the indices stored as PbType still choose the
            // same entries.
            Col_PbType.Items[0] = StrArray[0];
            Col_PbType.Items[1] = StrArray[1];
            Col_PbType.Items[2] = StrArray[2];
        }
    }
}
