/*
 * Checks the privacy screen, held in main's frmEncrypt field, whose grid dgv_NormalEnc keeps ten
 * hex keys in dataEncInfo. Typed keys are filtered on key press. A cleared key is stored and shown
 * as FFFF, and reopening the screen reads the keys back from the data.
 */
using System.Windows.Forms;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// The privacy screen: ten hex keys, typed lower case raised and other characters refused, a
    /// cleared key stored as FFFF, and the keys shown again when the screen is reopened.
    /// </summary>
    public class PrivacyTests
    {
        private static DataGridView Edit(FormMain main, int row, string text)
        {
            // frmEncrypt is looked up again on every call, because closing and reopening the
            // screen replaces the instance.
            DataGridView grid = Ui.Get<DataGridView>(Ui.Get<Frm_Encrypt>(main, "frmEncrypt"), "dgv_NormalEnc");
            SettingsTests.EditCell(grid, row, text);
            return grid;
        }

        [Fact]
        public void TenKeysAreStoredAndShownAgain()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            // Node 4,5 is the encryption node under DMR services.
            Ui.ClickNode(main, 4, 5);
            DataGridView grid = Edit(main, 2, "12AB34CD");
            Assert.Equal(10, grid.Rows.Count);
            Assert.Equal("12AB34CD", data.dataEncInfo.GetNorEncDat(2));

            Ui.Get<Frm_Encrypt>(main, "frmEncrypt").Close();
            Ui.Click(main, "mS_Edit_Encrypt");
            grid = Ui.Get<DataGridView>(Ui.Get<Frm_Encrypt>(main, "frmEncrypt"), "dgv_NormalEnc");
            // Row numbers shown are 1-based, so row 2 shows "3"; a key never edited, such as row
            // 9, shows FFFF.
            Assert.Equal("3", grid.Rows[2].Cells[0].Value);
            Assert.Equal("12AB34CD", grid.Rows[2].Cells[1].Value);
            Assert.Equal("FFFF", grid.Rows[9].Cells[1].Value);
            main.Close();
        }

        [Fact]
        public void KeysTakeHexOnlyAndAClearedKeyIsFFFF()
        {
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Ui.Click(main, "mS_Edit_Encrypt");
            DataGridView grid = Edit(main, 0, "1234");
            grid.BeginEdit(true);
            KeyPressEventArgs lower = new KeyPressEventArgs('b');
            KeyPressEventArgs other = new KeyPressEventArgs('g');
            KeyPressEventArgs digit = new KeyPressEventArgs('9');
            foreach (KeyPressEventArgs e in new[] { lower, other, digit })
            {
                // OnKeyPress is called on the editing control: lower-case 'b' is raised to 'B' and
                // let through, 'g' is refused by marking it handled, and a digit passes.
                Ui.Call(grid.EditingControl, "OnKeyPress", e);
            }
            Assert.Equal('B', lower.KeyChar);
            Assert.False(lower.Handled);
            Assert.True(other.Handled);
            Assert.False(digit.Handled);
            grid.EndEdit();

            // Clearing a key stores FFFF rather than an empty string.
            Edit(main, 0, "");
            Assert.Equal("FFFF", data.dataEncInfo.GetNorEncDat(0));
            Assert.Equal("FFFF", grid.Rows[0].Cells[1].Value);
            main.Close();
        }
    }
}
