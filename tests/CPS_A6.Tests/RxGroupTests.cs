/*
 * Checks RX group lists through Frm_RxGrp, opened from tree node 4,2,n and kept in
 * FormMain.frmRxGrp. listBox1 lists the available group contacts and listBox2 the members; moves
 * update Memcount and the member IDs in dataRxGrpInfor. The tests also cover paging, the name box
 * on leave, and deletions that shift channel links. Contacts come from ContactTests, so these
 * tests depend on its setup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// RX group lists (Frm_RxGrp): the group contacts split into available and members, members
    /// moved both ways, groups added and deleted from the screen and from the tree.
    /// </summary>
    public class RxGroupTests
    {
        private static string[] Items(Frm_RxGrp grp, string list)
        {
            return Ui.Get<ListBox>(grp, list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Selects a row and calls the named handler directly with a null sender.
        /// </summary>
        private static void Move(Frm_RxGrp grp, string list, int index, string button)
        {
            Ui.Get<ListBox>(grp, list).SelectedIndex = index;
            Ui.Call(grp, button, null, EventArgs.Empty);
        }

        [Fact]
        public void GroupContactsMoveBothWaysAndStayInTheGroup()
        {
            FormMain main = ContactTests.Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Pbook pb = ContactTests.OpenContacts(main);
            // After two contacts are added and the second is changed to "单呼", only Contact1 and
            // Contact3 are offered as available.
            ContactTests.Add(pb, 2);
            ContactTests.Edit(pb, 1, 1, "单呼");

            Ui.ClickNode(main, 4, 2, 0);
            Frm_RxGrp grp = FormMain.frmRxGrp;
            DatRxGrpInfo info = data.dataRxGrpInfor[0];
            Assert.Equal("GroupList1", Ui.Get<TextBox>(grp, "tBox_RxGrpName").Text);
            Assert.Equal(new[] { "Contact1", "Contact3" }, Items(grp, "listBox1"));
            Assert.Empty(Items(grp, "listBox2"));

            Move(grp, "listBox1", 1, "AddMemberBtn_Click");
            Move(grp, "listBox1", 0, "AddMemberBtn_Click");
            Assert.Equal(new[] { "Contact3", "Contact1" }, Items(grp, "listBox2"));
            // Members are kept in the order they were added: the count is 2, with contact ID 3
            // first and ID 1 second.
            Assert.Equal(new[] { 2, 3, 1 }, new[] { info.Memcount, info.GetPbID(0), info.GetPbID(1) });

            Move(grp, "listBox2", 0, "DelMemberBtn_Click");
            // Removing the first member moves ID 1 to slot 0.
            Assert.Equal(new[] { 1, 1 }, new[] { info.Memcount, info.GetPbID(0) });
            Ui.Click(main, "mS_Edit_RxGrp");
            Assert.Equal(new[] { "Contact3" }, Items(grp, "listBox1"));
            Assert.Equal(new[] { "Contact1" }, Items(grp, "listBox2"));
            Move(grp, "listBox2", 0, "DelMemberBtn_Click");
            Assert.Equal(0, info.Memcount);
            Assert.Equal(new[] { "Contact1", "Contact3" }, Items(grp, "listBox1"));
            main.Close();
        }

        [Fact]
        public void LeavingTheNameBoxAfterAddAndDeleteKeepsTheName()
        {
            FormMain main = ContactTests.Start();
            Ui.ClickNode(main, 4, 2, 0);
            Frm_RxGrp grp = FormMain.frmRxGrp;
            // Two adds make three groups. Start goes to the first, and ListDel deletes it, leaving
            // GroupList2 and GroupList3.
            Ui.Call(grp, "btn_ListAdd_Click", null, EventArgs.Empty);
            Ui.Call(grp, "btn_ListAdd_Click", null, EventArgs.Empty);
            Ui.Call(grp, "tBox_RxGrpName_Leave", null, EventArgs.Empty);
            Ui.Call(grp, "btn_Start_Click", null, EventArgs.Empty);
            Ui.Call(grp, "btn_ListDel_Click", null, EventArgs.Empty);

            TreeNode lists = Ui.Node(main, 4, 2);
            Assert.Equal("GroupList2|GroupList3", Ui.Texts(lists));
            // Leave events between paging steps must not copy a name into another group: the name
            // box ends on GroupList3 and the tree stays unchanged.
            Ui.Call(grp, "tBox_RxGrpName_Leave", null, EventArgs.Empty);
            Ui.Call(grp, "btn_End_Click", null, EventArgs.Empty);
            Ui.Call(grp, "tBox_RxGrpName_Leave", null, EventArgs.Empty);
            Assert.Equal("GroupList3", Ui.Get<TextBox>(grp, "tBox_RxGrpName").Text);
            Assert.Equal("GroupList2|GroupList3", Ui.Texts(lists));
            Assert.Equal("2 of 2", Ui.Get<Label>(grp, "lbl_prompt").Text);
            main.Close();
        }

        [Fact]
        public void DeletedGroupsTakeTheChannelsLinksAlong()
        {
            FormMain main = ContactTests.Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            main.AddChannelData();
            main.AddChannelData();
            Ui.ClickNode(main, 4, 2, 0);
            Frm_RxGrp grp = FormMain.frmRxGrp;
            Ui.Call(grp, "btn_ListAdd_Click", null, EventArgs.Empty);
            Ui.Call(grp, "btn_ListAdd_Click", null, EventArgs.Empty);
            for (int i = 0; i < 3; i++)
            {
                // Channel links are 1-based group numbers, with 0 for none: the three channels
                // point at groups 1, 2 and 3.
                data.dataChnInfor[i].Rxgrp = i + 1;
            }

            // btn_Last steps back from the third group to the second. Deleting it gives {1,0,2}:
            // the link to the deleted group becomes 0 and the link to the later group shifts down.
            Ui.Call(grp, "btn_Last_Click", null, EventArgs.Empty);
            Ui.Call(grp, "btn_ListDel_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 1, 0, 2 }, data.dataChnInfor.Take(3).Select(c => c.Rxgrp));
            // Deleting group 1 from the tree menu applies the same rule, giving {0,0,1}.
            Ui.ClickMenu(main, Ui.Node(main, 4, 2, 0));
            Assert.Equal(new[] { 0, 0, 1 }, data.dataChnInfor.Take(3).Select(c => c.Rxgrp));
            Assert.Equal(1, data.RxGrpTotal);
            // The remaining group keeps its name GroupList3; names are not renumbered.
            Assert.Equal("GroupList3", Ui.Texts(Ui.Node(main, 4, 2)));
            main.Close();
        }
    }
}
