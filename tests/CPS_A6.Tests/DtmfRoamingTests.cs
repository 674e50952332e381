/*
 * Tests the DTMF and roaming screens by opening them from the main menu, changing their controls
 * and checking that the values reach the shared DataApp. Each test then reopens the screen from
 * the same main form to show that it reloads what was stored. The last test also uses the channel
 * screen, to show that deleting a channel removes it from a roaming list. EntryRssi is static, so
 * a test that changes it sets it back before closing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    public class DtmfRoamingTests
    {
        /// <summary>
        /// Lives beside the application. RoamingScreenKeepsEveryChange writes it just before
        /// StartMain and deletes it right after, so the file exists only while the main form
        /// starts.
        /// </summary>
        private static readonly string Ini = Path.Combine(Application.StartupPath, "Setting.ini");

        private static Frm_Dtmf OpenDtmf(FormMain main)
        {
            // The click opens the screen, and the helper then fetches the form that main holds in
            // frmDtmf.
            Ui.Click(main, "mS_Edit_Dtmf");
            return Ui.Get<Frm_Dtmf>(main, "frmDtmf");
        }

        private static Frm_Roaming OpenRoaming(FormMain main)
        {
            Ui.Click(main, "mS_Edit_Roaming");
            return Ui.Get<Frm_Roaming>(main, "frmRoam");
        }

        [Fact]
        public void DtmfScreenKeepsEveryChange()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Dtmf frm = OpenDtmf(main);
            Ui.Get<ComboBox>(frm, "coBox_PttID").SelectedIndex = 3;
            Ui.Get<NumericUpDown>(frm, "Num_FirstCodeDly").Value = 600;
            Ui.Get<TextBox>(frm, "tBox_Eot").Text = "12#";
            // After one Next, the decode fields edit dataDtmfDec[1], as the asserts on entries 1
            // and 0 below show.
            Ui.Get<Button>(frm, "btn_Next").PerformClick();
            Ui.Get<ComboBox>(frm, "coBox_DecType").SelectedIndex = 2;
            Ui.Get<TextBox>(frm, "tBox_Code").Text = "A5*";
            ComboBox rly = Ui.Get<ComboBox>(frm, "coBox_RlyChn");
            rly.SelectedIndex = 1;
            string chn = rly.Text;
            frm.Close();

            Assert.Equal(3, data.dataDtmfSys.PttID);
            Assert.Equal(600, data.dataDtmfSys.FirstCodeDly);
            Assert.Equal("12#", data.dataDtmfSys.Eot);
            Assert.Equal(2, data.dataDtmfDec[1].DecType);
            Assert.Equal("A5*", data.dataDtmfDec[1].Code);
            Assert.Equal(chn, data.dataChnInfor[data.dataDtmfDec[1].ReplyChn - 1].ChnName);
            // Entry 0 stays at its default, which shows the edits went only to the entry on
            // screen.
            Assert.Equal(0, data.dataDtmfDec[0].DecType);

            // The screen is reopened to show that its controls are loaded again from the data, not
            // left over from before.
            frm = OpenDtmf(main);
            Assert.Equal(3, Ui.Get<ComboBox>(frm, "coBox_PttID").SelectedIndex);
            Assert.Equal(600, Ui.Get<NumericUpDown>(frm, "Num_FirstCodeDly").Value);
            Assert.Equal("12#", Ui.Get<TextBox>(frm, "tBox_Eot").Text);
            Ui.Get<Button>(frm, "btn_Next").PerformClick();
            Assert.Equal("A5*", Ui.Get<TextBox>(frm, "tBox_Code").Text);
            Assert.Equal(chn, Ui.Get<ComboBox>(frm, "coBox_RlyChn").Text);
            main.Close();
        }

        [Fact]
        public void DtmfCodesTakeOnlyDtmfCharacters()
        {
            FormMain main = Ui.StartMain();
            TextBox bot = Ui.Get<TextBox>(OpenDtmf(main), "tBox_Bot");
            // The set includes backspace ('\b'), so editing keys must also pass through.
            foreach (char c in "0123456789ABCD*#\b")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                // OnKeyPress is called directly; Handled set to true means the box drops the
                // character.
                Ui.Call(bot, "OnKeyPress", e);
                Assert.False(e.Handled, "refused " + c);
            }
            foreach (char c in "EZ+- .")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Ui.Call(bot, "OnKeyPress", e);
                Assert.True(e.Handled, "took " + c);
            }
            // A lower-case letter is not refused but is turned into its upper-case form.
            KeyPressEventArgs lower = new KeyPressEventArgs('c');
            Ui.Call(bot, "OnKeyPress", lower);
            Assert.Equal('C', lower.KeyChar);
            main.Close();
        }

        [Fact]
        public void RoamingScreenKeepsEveryChange()
        {
            File.WriteAllText(Ini, "[Config]\ncom=COM1\nlang=Chinese\nRecord=True\n");
            FormMain main = Ui.StartMain();
            File.Delete(Ini);
            Assert.True(Ui.Get<ToolStripItem>(main, "mS_Edit_Roaming").Available);
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Frm_Roaming frm = OpenRoaming(main);
            Ui.Get<NumericUpDown>(frm, "Num_EntryRssi").Value = 90;
            Ui.Get<Button>(frm, "btn_Next").PerformClick();
            Ui.Get<NumericUpDown>(frm, "Num_WaitTime").Value = 30;
            ListBox free = Ui.Get<ListBox>(frm, "listBox1");
            // The first free channel is taken from listBox1, and Add must move it out of that
            // list.
            string chn = (string)free.Items[0];
            Ui.Get<Button>(frm, "btn_Add").PerformClick();
            Assert.DoesNotContain(chn, free.Items.Cast<string>());
            frm.Close();

            Assert.Equal(90, DatRoamingInfo.EntryRssi);
            Assert.Equal(30, data.dataRoaming[1].WaitTime);
            Assert.Equal(1, data.dataRoaming[1].ChnTotal);
            // GetChnID returns an index into dataChnInfor as it stands, with no minus one, unlike
            // the DTMF ReplyChn.
            Assert.Equal(chn, data.dataChnInfor[data.dataRoaming[1].GetChnID(0)].ChnName);
            Assert.Equal(0, data.dataRoaming[0].ChnTotal);

            frm = OpenRoaming(main);
            Assert.Equal(90, Ui.Get<NumericUpDown>(frm, "Num_EntryRssi").Value);
            Ui.Get<Button>(frm, "btn_Next").PerformClick();
            Assert.Equal(30, Ui.Get<NumericUpDown>(frm, "Num_WaitTime").Value);
            Assert.Equal(new[] { chn }, Ui.Get<ListBox>(frm, "listBox2").Items.Cast<string>());
            // Deleting the only member brings ChnTotal back from 1 to 0.
            Ui.Get<Button>(frm, "btn_Del").PerformClick();
            Assert.Equal(0, data.dataRoaming[1].ChnTotal);
            // EntryRssi is static and would carry over into later tests, so it is set back to 80.
            DatRoamingInfo.EntryRssi = 80;
            main.Close();
        }

        [Fact]
        public void DeletedChannelLeavesTheRoamingLists()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Ui.Click(main, "mS_Edit_Chn");
            // The channel screen is read from a field of the FormMain type, not of the instance.
            // Each Add creates one channel.
            Frm_Chn chn = Ui.Get<Frm_Chn>(typeof(FormMain), "frmChn");
            Ui.Get<Button>(chn, "btn_Add").PerformClick();
            Ui.Get<Button>(chn, "btn_Add").PerformClick();

            // The first channel and another join list 1; the channel screen then deletes the first.
            Frm_Roaming frm = OpenRoaming(main);
            ListBox free = Ui.Get<ListBox>(frm, "listBox1");
            string first = (string)free.Items[0];
            string other = (string)free.Items[1];
            Ui.Get<Button>(frm, "btn_Add").PerformClick();
            Ui.Get<Button>(frm, "btn_Add").PerformClick();
            Assert.Equal(2, data.dataRoaming[0].ChnTotal);

            Ui.Click(main, "mS_Edit_Chn");
            Assert.Equal(first, Ui.Get<TextBox>(chn, "tBox_Chnname").Text);
            Ui.Get<Button>(chn, "btn_Del").PerformClick();

            // The returned form is ignored and the earlier frm is read, which relies on the menu
            // showing the same form object again.
            OpenRoaming(main);
            Assert.Equal(new[] { other }, Ui.Get<ListBox>(frm, "listBox2").Items.Cast<string>());
            Assert.DoesNotContain(first, Ui.Get<ListBox>(frm, "listBox1").Items.Cast<string>());
            // List 0 drops from 2 members to 1 and keeps only the other channel.
            Assert.Equal(1, data.dataRoaming[0].ChnTotal);
            main.Close();
        }
    }
}
