/*
 * Tests the contact screen through the main window and the grid's handlers. Each step is checked
 * against the grid, the DataApp contact records and the chain of slots that starts at
 * DatPbookInfo.PbHeadIdx. Add, Edit and Delete call the form's click and end-edit handlers by
 * name, so each helper call matches one user action. Chain walks the links the same way the
 * records store them, so the tests check list order independently of the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// Contacts (Frm_Pbook) as the tree node and the Edit menu open them.
    /// </summary>
    public class ContactTests
    {
        /// <summary>
        /// The main window, with the screens opened in Chinese (the texts asserted here) whatever
        /// language the test host's Setting.ini holds.
        /// </summary>
        internal static FormMain Start()
        {
            FormMain main = Ui.StartMain();
            // Load reads Language\Chinese.ini beside the assembly holding LanguageSel and refills
            // its static dictionaries, returning false if the file can't be read, so the assert
            // stops the test early.
            FormMain.lang = "Chinese";
            Assert.True(LanguageSel.Load("Chinese"));
            return main;
        }

        internal static Frm_Pbook OpenContacts(FormMain main)
        {
            Ui.Click(main, "mS_Edit_Contact");
            return FormMain.frmPbook;
        }

        internal static void Add(Frm_Pbook pb, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                // Each call adds one contact, named Contact n after its slot, as the tests below
                // show.
                Ui.Call(pb, "AddPbk_Click", null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The user's edit of one cell: the cell becomes current, takes the value, and the grid
        /// ends the edit. (The cell is set as the finished edit leaves it;
        /// FirstDropDownPickAfterOpeningIsStored goes through the grid's own editor.)
        /// </summary>
        internal static void Edit(Frm_Pbook pb, int row, int col, object value)
        {
            DataGridView grid = Ui.Get<DataGridView>(pb, "PhoneView");
            // EditProgrammatically keeps the CurrentCell change from opening the cell's editor, so
            // the Value set next goes straight into the cell.
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.Rows[row].Cells[col].Value = value;
            // The end-edit handler gets the cell's column and row as the grid would pass them, so
            // the form reads the new value and writes the record.
            Ui.Call(pb, "PhoneView_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
        }

        internal static void Delete(Frm_Pbook pb, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(pb, "PhoneView");
            // Making a cell of the row current picks which contact DeletePbk_Click removes.
            grid.CurrentCell = grid.Rows[row].Cells[2];
            Ui.Call(pb, "DeletePbk_Click", null, EventArgs.Empty);
        }

        private static string[] Names(Frm_Pbook pb)
        {
            return Ui.Get<DataGridView>(pb, "PhoneView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>The contacts chained from the head, as the radio reads them.</summary>
        private static string[] Chain(DataApp data)
        {
            var names = new System.Collections.Generic.List<string>();
            // Links hold slot numbers counted from 1 and 0 ends the chain, hence slot - 1: a head
            // of 2 reads dataPbookInfor[1].
            for (int slot = DatPbookInfo.PbHeadIdx; slot != 0; slot = data.dataPbookInfor[slot - 1].Next)
            {
                names.Add(data.dataPbookInfor[slot - 1].PbName);
            }
            return names.ToArray();
        }

        [Fact]
        public void TreeNodeShowsTheContactsAndAddNamesThemInTurn()
        {
            FormMain main = Start();
            TreeView tree = Ui.Get<TreeView>(main, "TreeShow");
            // Node 0/4/1 is the contacts node; the click handler is called directly with a left
            // button.
            TreeNode node = tree.Nodes[0].Nodes[4].Nodes[1];
            tree.SelectedNode = node;
            Ui.Call(main, "TreeShow_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Frm_Pbook pb = FormMain.frmPbook;
            Assert.True(pb.Visible);
            Assert.Equal(new[] { "Contact1" }, Names(pb));
            // With a single contact, Delete is disabled, so the last contact can't be removed.
            Assert.False(Ui.Get<Button>(pb, "DeletePbk").Enabled);

            Add(pb, 2);
            Assert.Equal(new[] { "Contact1", "Contact2", "Contact3" }, Names(pb));
            // A new contact is a group call whose number follows its slot: the third contact is
            // number 3.
            Assert.Equal(new object[] { "组呼", 3 }, new[] { Ui.Get<DataGridView>(pb, "PhoneView").Rows[2].Cells[1].Value, Ui.Get<DataGridView>(pb, "PhoneView").Rows[2].Cells[2].Value });
            Assert.True(Ui.Get<Button>(pb, "DeletePbk").Enabled);

            // The call alert column shows and keeps each contact's own value.
            Assert.Equal("是|否", Ui.Get<DataGridView>(pb, "PhoneView").Rows[0].Cells[3].Value + "|" + Ui.Get<DataGridView>(pb, "PhoneView").Rows[2].Cells[3].Value);
            // Setting cell 3 of row 2 stores Rxenable 1, and reopening the screen reads the value
            // back from the record.
            Edit(pb, 2, 3, "是");
            Assert.Equal(1, Ui.Get<DataApp>(main, "dataApplication").dataPbookInfor[2].Rxenable);
            pb.Close();
            pb = OpenContacts(main);
            Assert.Equal("是", Ui.Get<DataGridView>(pb, "PhoneView").Rows[2].Cells[3].Value);
            main.Close();
        }

        [Fact]
        public void FirstDropDownPickAfterOpeningIsStored()
        {
            FormMain main = Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = OpenContacts(main);
            DataGridView grid = Ui.Get<DataGridView>(pb, "PhoneView");
            Add(pb);

            // The grid's own editing, as a click on the cell and a pick from its list do it.
            grid.CurrentCell = grid.Rows[1].Cells[3];
            // The pick goes through the grid's own combo editor and EndEdit, not through Edit, so
            // the first pick after opening must still be stored.
            Assert.IsType<DataGridViewComboBoxEditingControl>(grid.EditingControl).SelectedItem = "是";
            grid.EndEdit();
            Assert.Equal("是", grid.Rows[1].Cells[3].Value);
            Assert.Equal(1, data.dataPbookInfor[1].Rxenable);
            main.Close();
        }

        [Fact]
        public void DeleteRelinksTheChainHeadIncludedAndAddReusesTheSlot()
        {
            FormMain main = Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = OpenContacts(main);
            Add(pb, 3);

            // Deleting row 0 frees slot 1 and moves the head to slot 2; the next add reuses slot
            // 1, named Contact1 again, and appends it at the chain's end.
            Delete(pb, 0);
            Assert.Equal(2, DatPbookInfo.PbHeadIdx);
            Assert.Equal(new[] { "Contact2", "Contact3", "Contact4" }, Chain(data));
            Add(pb);
            Assert.Equal(new[] { "Contact2", "Contact3", "Contact4", "Contact1" }, Chain(data));
            Delete(pb, 1);
            Assert.Equal(new[] { "Contact2", "Contact4", "Contact1" }, Chain(data));
            Assert.Equal(new[] { "Contact2", "Contact4", "Contact1" }, Names(pb));
            // Four contacts, one delete, one add and another delete leave PbTotal at 3.
            Assert.Equal(3, data.PbTotal);

            // Two more deletes leave one contact, and Delete is disabled again.
            Delete(pb, 2);
            Delete(pb, 0);
            Assert.Equal(new[] { "Contact4" }, Chain(data));
            Assert.False(Ui.Get<Button>(pb, "DeletePbk").Enabled);
            main.Close();
        }

        [Fact]
        public void DeleteDropsTheContactFromGroupsAndTheChannelMenu()
        {
            FormMain main = Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = OpenContacts(main);
            Add(pb, 2);
            DatRxGrpInfo grp = data.dataRxGrpInfor[0];
            // The group holds contact IDs 1 to 3; deleting row 1, ID 2, closes the gap and leaves
            // 1 and 3.
            grp.Memcount = 3;
            grp.SetPbID(0, 1);
            grp.SetPbID(1, 2);
            grp.SetPbID(2, 3);

            Delete(pb, 1);
            Assert.Equal(2, grp.Memcount);
            Assert.Equal(new[] { 1, 3 }, new[] { grp.GetPbID(0), grp.GetPbID(1) });
            // The channel screen's contact combo is rebuilt as well: Contact2 is gone and Contact3
            // stays.
            ComboBox menu = Ui.Get<ComboBox>(FormMain.frmChn, "coBox_Pbook");
            Assert.DoesNotContain("Contact2", menu.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Contains("Contact3", menu.Items.Cast<object>().Select(o => o.ToString()));

            // A group call that becomes a private call leaves the groups as well.
            Edit(pb, 1, 1, "单呼");
            // Row 1 is now Contact3, ID 3, so after the change only ID 1 is left in the group.
            Assert.Equal(1, grp.Memcount);
            Assert.Equal(1, grp.GetPbID(0));
            main.Close();
        }

        [Fact]
        public void OnlyOneAllCallAndItsNumberIsLocked()
        {
            FormMain main = Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = OpenContacts(main);
            DataGridView grid = Ui.Get<DataGridView>(pb, "PhoneView");
            Add(pb, 2);

            // Choosing all call sets PbType 2, fixes the number at 16777215 and makes the number
            // cell read-only.
            Edit(pb, 1, 1, "全呼");
            Assert.Equal(2, data.dataPbookInfor[1].PbType);
            Assert.Equal(16777215, data.dataPbookInfor[1].PbNum);
            Assert.True(grid.Rows[1].Cells[2].ReadOnly);

            // A second all call is refused: the row falls back to the group-call text and type 0.
            Edit(pb, 2, 1, "全呼");
            Assert.Equal(0, data.dataPbookInfor[2].PbType);
            Assert.Equal("组呼", grid.Rows[2].Cells[1].Value);

            // Turning the all call into a private call gives type 1 with number 1 and unlocks the
            // cell; row 2 can then take the all call.
            Edit(pb, 1, 1, "单呼");
            Assert.Equal(new[] { 1, 1 }, new[] { data.dataPbookInfor[1].PbType, data.dataPbookInfor[1].PbNum });
            Assert.False(grid.Rows[1].Cells[2].ReadOnly);
            Edit(pb, 2, 1, "全呼");
            Assert.Equal(2, data.dataPbookInfor[2].PbType);
            main.Close();
        }

        [Fact]
        public void NamesStayUniqueAndNumbersUniqueWithinATypeAndCapped()
        {
            FormMain main = Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = OpenContacts(main);
            DataGridView grid = Ui.Get<DataGridView>(pb, "PhoneView");
            Add(pb, 2);

            // A duplicate name and an empty name are refused, each row keeping its old name; 总部 is
            // stored with Namelen 4, which is not its character count.
            Edit(pb, 1, 0, "Contact1");
            Edit(pb, 2, 0, "");
            Edit(pb, 0, 0, "总部");
            Assert.Equal(new[] { "总部", "Contact2", "Contact3" }, Names(pb));
            Assert.Equal("总部/4", data.dataPbookInfor[0].PbName + "/" + data.dataPbookInfor[0].Namelen);

            // A number above the cap is stored as 16776416. A group number already held by
            // Contact1 is refused and 2 is kept, while 1 is accepted once the contact is a private
            // call.
            Edit(pb, 2, 2, "99999999");
            Assert.Equal(16776416, data.dataPbookInfor[2].PbNum);
            Edit(pb, 1, 2, "1");
            Assert.Equal(2, data.dataPbookInfor[1].PbNum);
            Assert.Equal("2", grid.Rows[1].Cells[2].Value.ToString());
            Edit(pb, 1, 1, "单呼");
            Edit(pb, 1, 2, "1");
            Assert.Equal(1, data.dataPbookInfor[1].PbNum);
            main.Close();
        }

        [Fact]
        public void AddStopsWithTheFullMessage()
        {
            FormMain main = Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = OpenContacts(main);
            // Starting from one contact, Max_Dig_Contacts_Cnt - 1 adds fill every slot, the last
            // one named after the maximum.
            Add(pb, DatPbookInfo.Max_Dig_Contacts_Cnt - 1);
            Assert.Equal("Contact" + DatPbookInfo.Max_Dig_Contacts_Cnt, data.dataPbookInfor[DatPbookInfo.Max_Dig_Contacts_Cnt - 1].PbName);

            // The extra add raises one message and changes neither PbTotal nor the row count.
            string[] shown = Ui.Answering(f => DialogResult.OK, () => Add(pb));
            Assert.Single(shown);
            Assert.Equal(DatPbookInfo.Max_Dig_Contacts_Cnt, data.PbTotal);
            Assert.Equal(DatPbookInfo.Max_Dig_Contacts_Cnt, Ui.Get<DataGridView>(pb, "PhoneView").Rows.Count);
            main.Close();
        }
    }
}
