/*
 * Tests that open the general settings form through FormMain and act on its controls and handlers
 * by name, using the reflection helpers in Ui. Each test starts its own FormMain. Each test reads
 * or replaces the form held in the static FormMain.frmGSet and closes it before closing the main
 * window. Data is checked in the DatGenSetInfo or DataApp instance the main form holds. Static
 * state such as FormMain.frmGSet and DatZoneInfo.Cur_Zone_Idx is shared, and the assembly disables
 * parallel tests, so the tests run one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// The general settings screen as a user reaches it: every bound control keeps its value in
    /// DatGenSetInfo and shows it again, the switches enable their options, the radio name and ID
    /// rules, and the work-zone list that follows the zones.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Edits column 1 of the given row as typed input would. BeginEdit must come first because
        /// EditingControl exists only while a cell is in edit mode. EndEdit then commits the text
        /// through the grid's usual parse and validation path.
        /// </summary>
        internal static void EditCell(DataGridView grid, int row, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static Control[] Bound(Control parent)
        {
            // Walks the control tree depth first and keeps visible, data-bound controls other than
            // text boxes. The result comes out in collection order, so two forms with the same
            // layout yield parallel arrays.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Bound(c)))
                .Where(c => c.DataBindings.Count > 0 && c.Visible && !(c is TextBox)).ToArray();
        }

        private static int Shown(Control c)
        {
            // Reads a control as an int: a check box gives 0 or 1, a combo box gives its index,
            // and anything else is cast to NumericUpDown with its value truncated.
            return c is CheckBox box ? (box.Checked ? 1 : 0) : c is ComboBox combo ? combo.SelectedIndex : (int)((NumericUpDown)c).Value;
        }

        [Fact]
        public void EveryBoundValueIsStoredAndShownAgain()
        {
            FormMain main = Ui.StartMain();
            Ui.ClickNode(main, 1, 0);
            DatGenSetInfo data = Ui.Get<DataApp>(main, "dataApplication").dataGenSetInfor;
            Control[] bound = Bound(FormMain.frmGSet);
            // Pins the number of bound controls, so adding or hiding one fails here.
            Assert.Equal(23, bound.Length);
            foreach (Control c in bound)
            {
                // Every control gets a new value: check boxes flip, combos take their last item,
                // and numerics take 30. 30 must lie within each numeric's Minimum and Maximum, or
                // the setter throws.
                if (c is CheckBox box) box.Checked = !box.Checked;
                else if (c is ComboBox combo) combo.SelectedIndex = combo.Items.Count - 1;
                else ((NumericUpDown)c).Value = 30;
            }
            int[] values = bound.Select(Shown).ToArray();
            // Looks up each bound property by its binding field name. The cast to int unboxes the
            // value, so every bound property must be int-typed.
            Assert.Equal(values, bound.Select(c => (int)typeof(DatGenSetInfo).GetProperty(c.DataBindings[0].BindingMemberInfo.BindingField).GetValue(data)));

            FormMain.frmGSet.Close();
            Ui.Click(main, "mS_Edit_bSet");
            // A freshly opened form must show the same values in the same order, which relies on
            // Bound's stable ordering.
            Assert.Equal(values, Bound(FormMain.frmGSet).Select(Shown));
            FormMain.frmGSet.Close();
            main.Close();
        }

        [Fact]
        public void ToneVoxAndKeyLockSwitchesEnableTheirOptions()
        {
            FormMain main = Ui.StartMain();
            Ui.Click(main, "mS_Edit_bSet");
            Frm_GenralSet frm = FormMain.frmGSet;
            Assert.True(Ui.Get<CheckBox>(frm, "cBox_MsgTone").Enabled);
            Assert.False(Ui.Get<ComboBox>(frm, "coBox_VoxDly").Enabled);
            Assert.False(Ui.Get<NumericUpDown>(frm, "Num_KeyTime").Enabled);
            Ui.Get<CheckBox>(frm, "cBox_Tone").Checked = false;
            Ui.Get<CheckBox>(frm, "cBox_Vox").Checked = true;
            Ui.Get<CheckBox>(frm, "cBox_Lock").Checked = true;
            Assert.False(Ui.Get<CheckBox>(frm, "cBox_MsgTone").Enabled);
            Assert.True(Ui.Get<ComboBox>(frm, "coBox_VoxDly").Enabled);
            Assert.True(Ui.Get<NumericUpDown>(frm, "Num_KeyTime").Enabled);

            frm.Close();
            Ui.Click(main, "mS_Edit_bSet");
            Assert.False(Ui.Get<CheckBox>(FormMain.frmGSet, "cBox_DcallOut").Enabled);
            Assert.True(Ui.Get<CheckBox>(FormMain.frmGSet, "cBox_LockS2").Enabled);
            FormMain.frmGSet.Close();
            main.Close();
        }

        [Fact]
        public void RadioNameIsCutTo16BytesAndIdTakesDigitsUpToTheCap()
        {
            FormMain main = Ui.StartMain();
            Ui.Click(main, "mS_Edit_bSet");
            DatGenSetInfo data = Ui.Get<DataApp>(main, "dataApplication").dataGenSetInfor;
            TextBox name = Ui.Get<TextBox>(FormMain.frmGSet, "tBox_RadioName");
            TextBox id = Ui.Get<TextBox>(FormMain.frmGSet, "tBox_RadioID");
            // Fifteen ASCII bytes plus a two-byte character would make 17, so both CJK characters
            // are dropped.
            name.Text = "ABCDEFGHIJKLMNO中文";
            Assert.Equal("ABCDEFGHIJKLMNO", data.Radioname);
            name.Text = "一二三四五六七八九";
            // Eight CJK characters fill the 16 bytes, so the ninth is cut from both the text box
            // and the stored name.
            Assert.Equal("一二三四五六七八", name.Text);
            Assert.Equal("一二三四五六七八", data.Radioname);

            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            KeyPressEventArgs digit = new KeyPressEventArgs('7');
            // Calls the protected OnKeyPress so the box's KeyPress handlers run; Handled set to
            // true means the key is rejected.
            Ui.Call(id, "OnKeyPress", letter);
            Ui.Call(id, "OnKeyPress", digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
            id.Text = "16776416";
            // A value one above the cap is replaced by the cap.
            Assert.Equal("16776415", id.Text);
            Assert.Equal(16776415, data.RadioID);
            id.Text = "";
            // Empty text keeps the last stored ID instead of resetting it.
            Assert.Equal(16776415, data.RadioID);
            id.Text = "1234";
            Assert.Equal(1234, data.RadioID);
            FormMain.frmGSet.Close();
            main.Close();
        }

        [Fact]
        public void WorkZoneListFollowsAddedAndDeletedZones()
        {
            FormMain main = Ui.StartMain();
            Ui.ClickNode(main, 1, 0);
            ComboBox zones = Ui.Get<ComboBox>(FormMain.frmGSet, "Cobox_WorkZone");
            Assert.Single(zones.Items);
            // Clicking the zones node's menu adds a zone, and the open form's list grows without
            // reopening.
            Ui.ClickMenu(main, Ui.Node(main, 2));
            Assert.Equal(2, zones.Items.Count);
            zones.SelectedIndex = 1;
            Assert.Equal(1, DatZoneInfo.Cur_Zone_Idx);

            // Deleting the second zone leaves only the first zone's text, and the current index
            // falls back to 0.
            Ui.ClickMenu(main, Ui.Node(main, 2, 1));
            Assert.Equal(new object[] { Ui.Node(main, 2, 0).Text }, zones.Items.Cast<object>());
            Assert.Equal(0, DatZoneInfo.Cur_Zone_Idx);
            FormMain.frmGSet.Close();

            // A file or radio may hold no zones: the screen still opens, its list empty.
            Ui.Get<DataApp>(main, "dataApplication").ZoneTotal = 0;
            Ui.Click(main, "mS_Edit_bSet");
            Assert.Empty(Ui.Get<ComboBox>(FormMain.frmGSet, "Cobox_WorkZone").Items);
            FormMain.frmGSet.Close();
            main.Close();
        }
    }
}
