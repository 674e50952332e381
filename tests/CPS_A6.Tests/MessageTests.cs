/*
 * Checks the text message screen, whose AddMsg_Click and DelMsg_Click handlers are called directly
 * with a null sender. Rows appear in the grid and in dataMsgInfo, up to a cap of 32. Deleting a
 * message renumbers the push-to-talk keys whose CallType is 1; keys with CallType 0 keep their
 * numbers. Message numbers are 1-based: row 1 is message 2.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// The text message screen: Add numbers "Message n" with the lowest free n, edits are stored,
    /// Delete renumbers the push-to-talk keys that send messages, and the list stops when full.
    /// </summary>
    public class MessageTests
    {
        /// <summary>
        /// Column 0 holds the row number and column 1 the text; an empty cell would throw on
        /// ToString.
        /// </summary>
        private static string[] Rows(DataGridView grid, int cell)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value.ToString()).ToArray();
        }

        [Fact]
        public void AddedAndEditedMessagesAreStoredAndShownAgain()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            // Node 4,4 is the preset message node under DMR services; clicking it opens the screen
            // as FormMain.frmMsg.
            Ui.ClickNode(main, 4, 4);
            Ui.Call(FormMain.frmMsg, "AddMsg_Click", null, System.EventArgs.Empty);
            Ui.Call(FormMain.frmMsg, "AddMsg_Click", null, System.EventArgs.Empty);
            DataGridView grid = Ui.Get<DataGridView>(FormMain.frmMsg, "MsgGridView");
            Assert.Equal(new[] { "Message 1", "Message 2" }, Rows(grid, 1));
            SettingsTests.EditCell(grid, 1, "收到请回复");
            Assert.Equal("收到请回复", data.dataMsgInfo[1].MsgCont);
            // An empty edit is refused: the cell and the stored text both keep the previous
            // message.
            SettingsTests.EditCell(grid, 1, "");
            Assert.Equal("收到请回复", grid.Rows[1].Cells[1].Value);
            Assert.Equal("收到请回复", data.dataMsgInfo[1].MsgCont);

            // Reopening from the menu rebuilds the grid from the stored data.
            FormMain.frmMsg.Close();
            Ui.Click(main, "mS_Edit_Sms");
            grid = Ui.Get<DataGridView>(FormMain.frmMsg, "MsgGridView");
            Assert.Equal(new[] { "1", "2" }, Rows(grid, 0));
            Assert.Equal(new[] { "Message 1", "收到请回复" }, Rows(grid, 1));
            FormMain.frmMsg.Close();
            main.Close();
        }

        [Fact]
        public void DeleteRenumbersMessageKeysAndAddFillsTheLowestFreeNumber()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Ui.Click(main, "mS_Edit_Sms");
            for (int i = 0; i < 4; i++)
            {
                Ui.Call(FormMain.frmMsg, "AddMsg_Click", null, System.EventArgs.Empty);
            }
            // Each row is {CallType, Message}. Deleting message 2 turns {2,3,3,4} into {0,2,3,3}:
            // key 0 pointed at the deleted message and becomes 0, keys 1 and 3 shift down by one,
            // and key 2 has CallType 0 and keeps 3.
            byte[,] keys = { { 1, 2 }, { 1, 3 }, { 0, 3 }, { 1, 4 } };
            for (int i = 0; i < 4; i++)
            {
                data.dataPushTalk[i].CallType = keys[i, 0];
                data.dataPushTalk[i].Message = keys[i, 1];
            }
            DataGridView grid = Ui.Get<DataGridView>(FormMain.frmMsg, "MsgGridView");
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Ui.Call(FormMain.frmMsg, "DelMsg_Click", null, System.EventArgs.Empty);
            Assert.Equal(new[] { "Message 1", "Message 3", "Message 4" }, Rows(grid, 1));
            Assert.Equal(new byte[] { 0, 2, 3, 3 }, data.dataPushTalk.Take(4).Select(p => p.Message));

            // Add fills the lowest free name, "Message 2", in row 1. Keys with CallType 1 pointing
            // at 2 or above shift up, so {0,2,3,3} becomes {0,3,3,4}.
            Ui.Call(FormMain.frmMsg, "AddMsg_Click", null, System.EventArgs.Empty);
            Assert.Equal(new[] { "Message 1", "Message 2", "Message 3", "Message 4" }, Rows(grid, 1));
            Assert.Equal(new[] { "Message 1", "Message 2", "Message 3", "Message 4" }, data.dataMsgInfo.Take(data.MsgTotal).Select(m => m.MsgCont));
            Assert.Equal(new byte[] { 0, 3, 3, 4 }, data.dataPushTalk.Take(4).Select(p => p.Message));
            FormMain.frmMsg.Close();
            main.Close();
        }

        [Fact]
        public void AddStopsWhenTheListIsFull()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Ui.Click(main, "mS_Edit_Sms");
            Button add = Ui.Get<Button>(FormMain.frmMsg, "AddMsg");
            // 33 clicks against a cap of 32: the last click adds nothing and the Add button is
            // already disabled.
            for (int i = 0; i < 33; i++)
            {
                Ui.Call(FormMain.frmMsg, "AddMsg_Click", null, System.EventArgs.Empty);
            }
            Assert.Equal(32, data.MsgTotal);
            Assert.Equal(32, Ui.Get<DataGridView>(FormMain.frmMsg, "MsgGridView").Rows.Count);
            Assert.False(add.Enabled);
            // One delete frees a place and enables Add again.
            Ui.Call(FormMain.frmMsg, "DelMsg_Click", null, System.EventArgs.Empty);
            Assert.True(add.Enabled);
            FormMain.frmMsg.Close();
            main.Close();
        }
    }
}
