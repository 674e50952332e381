/*
 * Tests the key, menu and DMR settings screens, opened from the tree or the menu. Changing a
 * control writes its value straight into DataApp. Reopening the screen shows that value again, and
 * File New, answered Yes, brings back the defaults that the last asserts check. The key screen
 * also unlocks the contact and message boxes of a push-to-talk entry step by step.
 */
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// The key settings, menu settings and DMR settings screens, opened as a user opens them:
    /// changes stay in the data, show again after the screen is reopened, and File > New resets them.
    /// </summary>
    public class KeyMenuDmrTests
    {
        private static void FileNew(FormMain main)
        {
            // File New asks for confirmation, and the answer here is Yes.
            Ui.Answering(f => DialogResult.Yes, () => Ui.Click(main, "mS_File_New"));
        }

        [Fact]
        public void KeySetStoresFunctionCodesAndOffersThePushToTalkEntry()
        {
            FormMain main = Ui.StartMain();
            // The function names shown follow the selected language, so the expected text is taken
            // from the matching array.
            string[] func = LanguageSel.LangType == 0 ? ProKeyEnum.KeyFunc_CN : ProKeyEnum.KeyFunc_EN;
            // Tree node (1,1) opens the key screen, which FormMain holds in a static frmKeySet
            // field.
            Ui.ClickNode(main, 1, 1);
            Frm_KeySet frm = FormMain.frmKeySet;
            Assert.Equal(func[ProKeyEnum.KEY_FUNC_POWERSEL], Ui.Get<ComboBox>(frm, "coBox_Short1").Text);
            // The contact box stays locked until a key is given the third push-to-talk function.
            Assert.False(Ui.Get<ComboBox>(frm, "coBox_Contact3").Enabled);

            Ui.Get<ComboBox>(frm, "coBox_Short2").SelectedItem = func[ProKeyEnum.KEY_FUNC_PUSHTOTALK_3];
            // The Short2 box writes to dataKeySetInfor[1], and the third push-to-talk entry is
            // dataPushTalk[2].
            Assert.Equal(ProKeyEnum.KEY_FUNC_PUSHTOTALK_3, Ui.Get<DataApp>(main, "dataApplication").dataKeySetInfor[1].ShortPress);
            Assert.True(Ui.Get<ComboBox>(frm, "coBox_Contact3").Enabled);
            Assert.False(Ui.Get<ComboBox>(frm, "coBox_Msg3").Enabled);
            Ui.Get<ComboBox>(frm, "coBox_Contact3").SelectedItem = "Contact1";
            Ui.Get<ComboBox>(frm, "coBox_CallType3").SelectedIndex = 1;
            Assert.True(Ui.Get<ComboBox>(frm, "coBox_Msg3").Enabled);
            Assert.Equal(1, Ui.Get<DataApp>(main, "dataApplication").dataPushTalk[2].ContactsIdx);
            Assert.Equal(1, Ui.Get<DataApp>(main, "dataApplication").dataPushTalk[2].CallType);

            frm.Close();
            // The screen is reopened through the menu item rather than the tree. Both reach the
            // same frmKeySet.
            Ui.Click(main, "mS_Edit_pressKey");
            frm = FormMain.frmKeySet;
            Assert.Equal(func[ProKeyEnum.KEY_FUNC_PUSHTOTALK_3], Ui.Get<ComboBox>(frm, "coBox_Short2").Text);
            Assert.Equal("Contact1", Ui.Get<ComboBox>(frm, "coBox_Contact3").Text);

            FileNew(main);
            Ui.ClickNode(main, 1, 1);
            // After New, Short2 goes back to the no-function entry and the contact index goes back
            // to 0.
            Assert.Equal(func[ProKeyEnum.KEY_FUNC_NONE], Ui.Get<ComboBox>(FormMain.frmKeySet, "coBox_Short2").Text);
            Assert.Equal(0, Ui.Get<DataApp>(main, "dataApplication").dataPushTalk[2].ContactsIdx);
            main.Close();
        }

        [Fact]
        public void MenuSwitchesAndHangTimeStayInTheData()
        {
            FormMain main = Ui.StartMain();
            Ui.Click(main, "mS_Edit_Menu");
            Frm_Menu frm = Ui.Get<Frm_Menu>(main, "frmMenu");
            Assert.False(Ui.Get<CheckBox>(frm, "cBox_VoxSw").Checked);
            Ui.Get<CheckBox>(frm, "cBox_VoxSw").Checked = true;
            Ui.Get<NumericUpDown>(frm, "Num_HangTime").Value = 20;
            // A checked VOX box is stored as 1.
            Assert.Equal(1, Ui.Get<DataApp>(main, "dataApplication").dataMenuCfgInfor.VoxSw);
            Assert.Equal(20, Ui.Get<DataApp>(main, "dataApplication").dataMenuCfgInfor.HangTime);

            frm.Close();
            Ui.Click(main, "mS_Edit_Menu");
            frm = Ui.Get<Frm_Menu>(main, "frmMenu");
            Assert.True(Ui.Get<CheckBox>(frm, "cBox_VoxSw").Checked);
            Assert.Equal(20, Ui.Get<NumericUpDown>(frm, "Num_HangTime").Value);

            FileNew(main);
            Ui.Click(main, "mS_Edit_Menu");
            frm = Ui.Get<Frm_Menu>(main, "frmMenu");
            Assert.False(Ui.Get<CheckBox>(frm, "cBox_VoxSw").Checked);
            // After New, VOX is off again and the hang time is 10.
            Assert.Equal(10, Ui.Get<NumericUpDown>(frm, "Num_HangTime").Value);
            main.Close();
        }

        [Fact]
        public void DmrSettingsStayInTheData()
        {
            FormMain main = Ui.StartMain();
            Ui.ClickNode(main, 4, 0);
            Frm_DmrSet frm = Ui.Get<Frm_DmrSet>(main, "frmDmrSet");
            // The transmit wakeup default is 125 before any change is made.
            Assert.Equal(125, Ui.Get<NumericUpDown>(frm, "Num_TxWakeup").Value);
            Ui.Get<CheckBox>(frm, "cBox_RemoteEn").Checked = true;
            Ui.Get<NumericUpDown>(frm, "Num_RemoteTime").Value = 30;
            // The remote enable box writes 1 when checked.
            Assert.Equal(1, Ui.Get<DataApp>(main, "dataApplication").dataDmrSet.RemoteEn);
            Assert.Equal(30, Ui.Get<DataApp>(main, "dataApplication").dataDmrSet.RemoteTime);

            frm.Close();
            Ui.ClickNode(main, 4, 0);
            frm = Ui.Get<Frm_DmrSet>(main, "frmDmrSet");
            Assert.True(Ui.Get<CheckBox>(frm, "cBox_RemoteEn").Checked);
            Assert.Equal(30, Ui.Get<NumericUpDown>(frm, "Num_RemoteTime").Value);

            FileNew(main);
            Ui.ClickNode(main, 4, 0);
            frm = Ui.Get<Frm_DmrSet>(main, "frmDmrSet");
            Assert.False(Ui.Get<CheckBox>(frm, "cBox_RemoteEn").Checked);
            // After New, remote is off again and the time is 10.
            Assert.Equal(10, Ui.Get<NumericUpDown>(frm, "Num_RemoteTime").Value);
            main.Close();
        }
    }
}
