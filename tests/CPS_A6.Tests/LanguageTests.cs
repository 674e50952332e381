/*
 * Drives the main window through the Ui helper and checks that the Language menu retranslates the
 * main window, screens opened afterwards and the static key-function tables, and that the choice
 * is written to Setting.ini. Every test writes Setting.ini before the window starts, because the
 * window reads port, language and record flag only at start. Every test deletes the file in its
 * finally block, so the next test starts from defaults. The last test moves the English language
 * file aside to see the start report the error and carry on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// Language > English / Chinese, and the language that Setting.ini gives the next start.
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// Every test in this class writes this file before starting and deletes it afterwards.
        /// </summary>
        private static readonly string Ini = Path.Combine(Application.StartupPath, "Setting.ini");

        private static FormMain Start(string lang)
        {
            // Only the lang value varies between tests; port and record flag are fixed so that
            // nothing else in the start changes.
            File.WriteAllText(Ini, "[Config]\ncom=COM1\nlang=" + lang + "\nRecord=False\n");
            return Ui.StartMain();
        }

        /// <summary>
        /// The File menu, the channel node of the tree and the new-file tool tip, joined by "|".
        /// </summary>
        private static string MainTexts(FormMain main)
        {
            // Nodes[0].Nodes[3] is the fourth child of the root, the channel node of the start
            // tree. ctMenuList_Add is the tree context menu's add item. Joining the menu bar,
            // tree, tool bar and context menu lets one string check all four.
            return Ui.Get<ToolStripMenuItem>(main, "mS_File").Text + "|" + Ui.Get<TreeView>(main, "TreeShow").Nodes[0].Nodes[3].Text
                + "|" + Ui.Get<ToolStripItem>(main, "tsBtn_New").ToolTipText + "|" + Ui.Get<ToolStripItem>(main, "ctMenuList_Add").Text;
        }

        /// <summary>
        /// Opens Edit > Channel and returns its channel-type label and its type, power and TX-admit items.
        /// </summary>
        private static string ChannelTexts(FormMain main)
        {
            // Opening through the menu is what sets the static FormMain.frmChn read next, and the
            // Visible assert confirms the screen really opened before its controls are read.
            Ui.Click(main, "mS_Edit_Chn");
            Frm_Chn chn = FormMain.frmChn;
            Assert.True(chn.Visible);
            // The label comes first, then the items of the three combo boxes in that order, all
            // joined with commas.
            return string.Join(",", new[] { Ui.Get<Label>(chn, "lbl9").Text }.Concat(new[] { "coBox_ChnType", "coBox_Power", "coBox_AlowTx" }
                .SelectMany(c => Ui.Get<ComboBox>(chn, c).Items.Cast<string>())));
        }

        [Fact]
        public void LanguageMenuSwitchesMainWindowAndLaterScreensAndBack()
        {
            FormMain main = Start("Chinese");
            try
            {
                // The channel screen is opened in Chinese and its instance kept, so that after the
                // switch the test can see it was disposed rather than relabelled.
                ChannelTexts(main);
                Frm_Chn open = FormMain.frmChn;

                Ui.Click(main, "mS_Language_en");
                // Switching closes the open child screens, and device information is left as the
                // only visible MDI child.
                Assert.True(open.IsDisposed);
                Assert.Equal(new[] { "Device Information" }, main.MdiChildren.Where(f => f.Visible).Select(f => f.Text));
                Assert.Equal("&File|Channels|New|Add", MainTexts(main));
                Assert.Equal("Channel Type,Analog,Digital,Low,High,Always Allow,Channel Free,Color Code Free", ChannelTexts(main));
                // Short1Pkey is a static table, so its first item shows that the switch also
                // rebuilt the key-function texts and not only the controls.
                Assert.Equal("None", ProKeyEnum.Short1Pkey[0]);
                // The new language is saved at once, without waiting for exit.
                Assert.Contains("lang=English", File.ReadAllLines(Ini));

                Ui.Click(main, "mS_Language_cn");
                Assert.Equal("文件(&F)|信道|新建|添加", MainTexts(main));
                Assert.Equal("信道类型,模拟,数字,低,高,始终允许,信道空闲,彩色码空闲", ChannelTexts(main));
                Assert.Equal("无", ProKeyEnum.Short1Pkey[0]);
                Assert.Contains("lang=Chinese", File.ReadAllLines(Ini));
            }
            finally
            {
                main.Close();
                File.Delete(Ini);
            }
        }

        [Theory]
        [InlineData("English", "English", "&File|Channels|New|Add")]
        [InlineData("Francais de Belgique, du Canada et de Suisse", "Chinese", "文件(&F)|信道|新建|添加")]
        public void NextStartUsesTheSavedLanguageAndFallsBackToChinese(string saved, string used, string texts)
        {
            FormMain main = Start(saved);
            try
            {
                // An unknown saved value falls back to Chinese, the Chinese menu item is checked,
                // and the fallback value is written back to the file.
                Assert.Equal(used, FormMain.lang);
                Assert.Equal(texts, MainTexts(main));
                Assert.True(Ui.Get<ToolStripMenuItem>(main, used == "English" ? "mS_Language_en" : "mS_Language_cn").Checked);
                Assert.Contains("lang=" + used, File.ReadAllLines(Ini));
            }
            finally
            {
                main.Close();
                File.Delete(Ini);
            }
        }

        [Fact]
        public void MissingLanguageFileIsReportedAndTheStartGoesOn()
        {
            // The language files are looked up in a Language folder beside the assembly that holds
            // LanguageSel.
            string file = Path.Combine(Path.GetDirectoryName(typeof(LanguageSel).Assembly.Location), "Language", "English.ini");
            // The finally block moves the file back before anything else, so later tests find it
            // even when an assertion here fails.
            File.Move(file, file + ".away");
            FormMain main = null;
            try
            {
                string text = null;
                // Ui.Answering answers each dialog shown during the action and returns their
                // captions; the error box here has an empty caption.
                string[] seen = Ui.Answering(f =>
                {
                    text = Ui.Get<string>(f, "msgbox_text");
                    return DialogResult.OK;
                }, () => main = Start("English"));
                Assert.Equal(new[] { "" }, seen);
                Assert.Equal("Load language configuration file err!", text);
                // HasLang is false after the failed load, yet the window still starts and shows
                // the English main texts.
                Assert.False(LanguageSel.HasLang);
                Assert.Equal("&File|Channels|New|Add", MainTexts(main));
            }
            finally
            {
                File.Move(file + ".away", file);
                // main is null if Start threw before returning.
                main?.Close();
                File.Delete(Ini);
            }
        }
    }
}
