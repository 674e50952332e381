/*
 * Tests the emergency systems screen through the main menu and tree. A reply channel must be
 * chosen before the system's other fields unlock, and each field is written straight into
 * dataEmergInfor. Systems are moved between with the Start, End and Last buttons, which load the
 * values of the system now shown. Duplicate names are refused with a message box. Deleting a
 * system clears the channel links that pointed to it and moves higher links down by one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// Emergency systems (Frm_Emerg): the reply channel unlocks the other fields, values are kept
    /// and shown again, names stay unique, systems added and deleted with the channels' links.
    /// </summary>
    public class EmergencyTests
    {
        /// <summary>
        /// The click opens the screen, and the helper then reads the form that main holds in
        /// frmEmerg.
        /// </summary>
        private static Frm_Emerg Open(FormMain main)
        {
            Ui.Click(main, "mS_Edit_Emerg");
            return Ui.Get<Frm_Emerg>(main, "frmEmerg");
        }

        [Fact]
        public void ReplyChannelUnlocksTheFieldsAndValuesAreShownAgain()
        {
            FormMain main = ContactTests.Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            // One channel is added and marked ChanType 0. It is listed after the first entry as
            // "CH 1".
            main.AddChannelData();
            data.dataChnInfor[1].ChanType = 0;
            Frm_Emerg emerg = Open(main);
            ComboBox reply = Ui.Get<ComboBox>(emerg, "coBox_RlyChn");
            ComboBox type = Ui.Get<ComboBox>(emerg, "coBox_EmergType");
            Assert.Equal("System1", Ui.Get<TextBox>(emerg, "tBox_Exig").Text);
            Assert.Equal(new[] { "无", "CH 1" }, reply.Items.Cast<object>().Select(o => o.ToString()));
            // The type box stays locked while the reply entry at index 0 is selected.
            Assert.False(type.Enabled);

            reply.SelectedIndex = 1;
            Assert.True(type.Enabled);
            type.SelectedIndex = 1;
            Ui.Get<ComboBox>(emerg, "coBox_Try").SelectedIndex = 3;
            Ui.Get<NumericUpDown>(emerg, "Num_Try").Value = 5;
            Ui.Get<NumericUpDown>(emerg, "Num_HotMic").Value = 30;
            DatEmergInfo sys = data.dataEmergInfor[0];
            // Politeness holds the coBox_Try index and Impoliteness holds the Num_Try value.
            Assert.Equal(new[] { 1, 1, 3, 5, 30 }, new[] { sys.ReplyChn, sys.Type, sys.Politeness, sys.Impoliteness, sys.HotMic });

            // Each system keeps its own values as the screen switches between them.
            Ui.Call(emerg, "btn_ListAdd_Click", null, EventArgs.Empty);
            // After ListAdd the screen shows the new system, so this HotMic value goes into
            // dataEmergInfor[1].
            Ui.Get<NumericUpDown>(emerg, "Num_HotMic").Value = 10;
            // Start and then End jump to the first and then the last system. Each jump reloads the
            // controls from that system's stored values.
            Ui.Call(emerg, "btn_Start_Click", null, EventArgs.Empty);
            Ui.Call(emerg, "btn_End_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 30, 10 }, new[] { sys.HotMic, data.dataEmergInfor[1].HotMic });
            // The new system keeps Type 0 because its reply channel was never set.
            Assert.Equal(new[] { 1, 0 }, new[] { sys.Type, data.dataEmergInfor[1].Type });
            Ui.Call(emerg, "btn_Start_Click", null, EventArgs.Empty);

            // The screen is hidden, not closed. After reopening, the old reply and type references
            // still reflect the screen, which relies on the same controls being shown again.
            emerg.Hide();
            emerg = Open(main);
            Assert.Equal("CH 1", reply.SelectedItem);
            Assert.Equal(1, type.SelectedIndex);
            Assert.Equal(30, Ui.Get<NumericUpDown>(emerg, "Num_HotMic").Value);

            // Going back to the first reply entry sets both ReplyChn and Type to 0 and locks the
            // other fields again.
            reply.SelectedIndex = 0;
            Assert.Equal(new[] { 0, 0 }, new[] { sys.ReplyChn, sys.Type });
            Assert.False(Ui.Get<NumericUpDown>(emerg, "Num_HotMic").Enabled);
            main.Close();
        }

        [Fact]
        public void NamesStayUnique()
        {
            FormMain main = ContactTests.Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Emerg emerg = Open(main);
            Ui.Call(emerg, "btn_ListAdd_Click", null, EventArgs.Empty);
            Ui.Call(emerg, "btn_Start_Click", null, EventArgs.Empty);
            TextBox name = Ui.Get<TextBox>(emerg, "tBox_Exig");

            name.Text = "System2";
            // Answering replies OK to each message box and returns their texts. The duplicate
            // "System2" gives one message and the old name back.
            string[] shown = Ui.Answering(f => DialogResult.OK, () => Ui.Call(emerg, "tBox_Exig_Leave", null, EventArgs.Empty));
            Assert.Single(shown);
            Assert.Equal("System1", name.Text);
            name.Text = "总部";
            Ui.Call(emerg, "tBox_Exig_Leave", null, EventArgs.Empty);
            Assert.Equal("总部", data.dataEmergInfor[0].ExgName);
            // Node (4,3) of the tree lists the system names, joined here with '|'.
            Assert.Equal("总部|System2", Ui.Texts(Ui.Node(main, 4, 3)));

            // A name typed just before the only open screen is closed still reaches the tree.
            Ui.Get<ComboBox>(emerg, "coBox_RlyChn").SelectedIndex = 1;   // unlocks the name box
            // Closing the device info child leaves the emergency screen as the only one open.
            main.MdiChildren.Single(f => f is Frm_Devinfo).Close();
            name.Focus();
            name.Text = "Last";
            emerg.Close();
            Assert.Equal("Last", Ui.Node(main, 4, 3, 0).Text);
            main.Close();
        }

        [Fact]
        public void DeletedSystemsTakeTheChannelsLinksAlong()
        {
            FormMain main = ContactTests.Start();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            main.AddChannelData();
            main.AddChannelData();
            main.AddChannelData();
            Ui.ClickMenu(main, Ui.Node(main, 3, 0));   // the channels now sit in slots 1 to 3
            // Clicking the tree node opens the screen at the first system.
            Ui.ClickNode(main, 4, 3, 0);
            Frm_Emerg emerg = Ui.Get<Frm_Emerg>(main, "frmEmerg");
            Ui.Call(emerg, "btn_ListAdd_Click", null, EventArgs.Empty);
            Ui.Call(emerg, "btn_ListAdd_Click", null, EventArgs.Empty);
            // Two adds bring the count to three systems, and the screen shows the last one.
            Assert.Equal("3 of 3", Ui.Get<Label>(emerg, "lbl_prompt").Text);
            // The reply list follows the channel slots 1 to 3, whose names are CH 2 to CH 4.
            Assert.Equal("无|CH 2|CH 3|CH 4", string.Join("|", Ui.Get<ComboBox>(emerg, "coBox_RlyChn").Items.Cast<object>()));
            for (int i = 0; i < 3; i++)
            {
                // Channel slots 1, 2 and 3 are linked to systems 1, 2 and 3.
                data.dataChnInfor[i + 1].Emerglist = i + 1;
            }

            // Last steps back from system 3 to system 2, which is deleted. Its link becomes 0 and
            // the link to 3 drops to 2, so [1,2,3] becomes [1,0,2].
            Ui.Call(emerg, "btn_Last_Click", null, EventArgs.Empty);
            Ui.Call(emerg, "btn_ListDel_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 1, 0, 2 }, data.dataChnInfor.Skip(1).Take(3).Select(c => c.Emerglist));
            // The menu on the first system's node deletes it, by the same rule: [1,0,2] becomes
            // [0,0,1].
            Ui.ClickMenu(main, Ui.Node(main, 4, 3, 0));
            Assert.Equal(new[] { 0, 0, 1 }, data.dataChnInfor.Skip(1).Take(3).Select(c => c.Emerglist));
            Assert.Equal("System3", Ui.Texts(Ui.Node(main, 4, 3)));
            Assert.Equal("System3", Ui.Get<TextBox>(emerg, "tBox_Exig").Text);
            main.Close();
        }
    }
}
