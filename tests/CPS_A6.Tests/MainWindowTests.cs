/*
 * Checks the main window's own work: what a start builds and saves, the port fallback, the device
 * screen, and the tree context menu that adds and deletes list entries up to a maximum. It also
 * covers File > New with its Yes/No question, the View toggles, Window tiling and cascading, Help
 * > About and File > Exit. Tree contents are compared as one string built by Shape, and list
 * counters are read from the window's private dataApplication field, so tree and data are checked
 * together.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// The main window's own jobs: start, the tree's context menu, File > New, View, Window, Help,
    /// File > Exit, and the device information screen it shows first.
    /// </summary>
    public class MainWindowTests
    {
        private static readonly string Ini = Path.Combine(Application.StartupPath, "Setting.ini");

        /// <summary>
        /// The tree as text: each node followed by its children in brackets.
        /// </summary>
        private static string Shape(TreeNodeCollection nodes)
        {
            // Shape recurses into each node's children: a root "CPS" with children "A" and "B",
            // where "B" holds "C", gives "CPS(A,B(C))". Nodes without children get no brackets.
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Shape(n.Nodes) + ")" : "")));
        }

        /// <summary>
        /// The tree a fresh start builds, with one entry each in the zone, channel, RX group,
        /// emergency system and scan lists.
        /// </summary>
        private const string StartTree = "CPS(基本信息,基本配置(设置,按键定义),区域(Zone1),信道(CH 1),DMR服务(基本设置,联系人,接收组列表(GroupList1),紧急警报系统(System1),预制短信,加密),扫描列表(Scan list1))";

        [Fact]
        public void StartShowsTreeDeviceScreenAndStatusAndWritesSettings()
        {
            // Starting without a settings file shows the defaults COM1, Chinese and Record=False,
            // and the window writes them to a new file.
            File.Delete(Ini);
            FormMain main = Ui.StartMain();
            try
            {
                // The title is only required to be non-empty and not the bare "CPS"; its exact
                // text is not fixed here.
                Assert.NotEqual("CPS", main.Text);
                Assert.NotEqual("", main.Text);
                Assert.Equal(StartTree, Shape(Ui.Get<TreeView>(main, "TreeShow").Nodes));

                Form devinfo = main.MdiChildren.Single(f => f is Frm_Devinfo);
                Assert.True(devinfo.Visible);
                Assert.Equal("400Mhz-480Mhz", Ui.Get<TextBox>(devinfo, "tBox_FreqRange").Text);
                Assert.Equal("", Ui.Get<TextBox>(devinfo, "tBox_SerialNum").Text);
                Assert.Equal("", Ui.Get<TextBox>(devinfo, "tBox_DevName").Text);

                Assert.Equal("COM1", Ui.Get<Label>(main, "label_Port").Text);
                Assert.Equal("400Mhz-480Mhz", Ui.Get<Label>(main, "label_FreqRange").Text);
                // The date label is filled by a timer, so the message loop is pumped for 1.5
                // seconds before the label is checked.
                Label clock = Ui.Get<Label>(main, "label_Date");
                DateTime until = DateTime.Now.AddSeconds(1.5);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Assert.NotEqual("", clock.Text);

                string[] ini = File.ReadAllLines(Ini);
                Assert.Contains("com=COM1", ini);
                Assert.Contains("lang=Chinese", ini);
                Assert.Contains("Record=False", ini);
            }
            finally
            {
                main.Close();
            }
        }

        [Theory]
        [InlineData("COM3", "COM3")]
        [InlineData("LPT1", "COM1")]
        [InlineData("COM12345", "COM1")]
        public void PortFromSettingsFallsBackToCom1WhenMalformed(string com, string shown)
        {
            // "COM3" is kept, while "LPT1" and "COM12345" both count as malformed and become COM1,
            // which is then also saved.
            File.WriteAllText(Ini, "[Config]\ncom=" + com + "\nlang=Chinese\nRecord=False\n");
            FormMain main = Ui.StartMain();
            // Closing right after start is enough, because the label and the file are both set
            // during start.
            main.Close();
            Assert.Equal(shown, Ui.Get<Label>(main, "label_Port").Text);
            Assert.Contains("com=" + shown, File.ReadAllLines(Ini));
            File.Delete(Ini);
        }

        [Fact]
        public void DeviceScreenShowsTheDeviceAndSetsTheFrequencyRange()
        {
            FormMain main = Ui.StartMain();
            try
            {
                // The 176-byte buffer holds a GBK device name at offset 0x18 and an ASCII
                // frequency range at 0x60; BytesToStuct maps it onto DEVICE_INFO.
                byte[] buf = new byte[176];
                Encoding.GetEncoding("GBK").GetBytes("对讲机").CopyTo(buf, 0x18);
                Encoding.ASCII.GetBytes("136Mhz-174Mhz").CopyTo(buf, 0x60);
                // copyStruct is called on a new, unshown Frm_Devinfo, yet the window's own device
                // screen and the static FreqRang change, so its effect is not tied to that
                // instance.
                new Frm_Devinfo().copyStruct((DEVICE_INFO)DataApp.BytesToStuct(buf, typeof(DEVICE_INFO)));

                Ui.Click(main, "mS_Edit_Info");

                Form devinfo = main.MdiChildren.Single(f => f is Frm_Devinfo);
                Assert.Equal("对讲机", Ui.Get<TextBox>(devinfo, "tBox_DevName").Text);
                // Bounds are parsed from the range text: "136Mhz-174Mhz" gives 136 and 174.
                Assert.Equal("136Mhz-174Mhz", FormMain.FreqRang);
                Assert.Equal(136, DataApp.MinFreq);
                Assert.Equal(174, DataApp.MaxFreq);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ContextMenuAddsAndDeletesListEntries()
        {
            FormMain main = Ui.StartMain();
            try
            {
                // Node paths by child index: {2} zones, {3} channels, {5} scan lists, and under
                // DMR services {4,2} RX group lists and {4,3} emergency systems.
                int[][] lists = { new[] { 2 }, new[] { 3 }, new[] { 5 }, new[] { 4, 2 }, new[] { 4, 3 } };
                foreach (int[] list in lists)
                {
                    // The only entry of a list has an empty menu, so it cannot be deleted, while
                    // the list node itself offers Add.
                    Assert.Equal("", Ui.OpenMenu(main, Ui.Node(main, list).Nodes[0]));
                    Assert.Equal("Add", Ui.OpenMenu(main, Ui.Node(main, list)));
                    // Two Add clicks on each list node make the entries 2 and 3 seen in the next
                    // tree string.
                    Ui.ClickMenu(main, Ui.Node(main, list));
                    Ui.ClickMenu(main, Ui.Node(main, list));
                }
                Assert.Equal("CPS(基本信息,基本配置(设置,按键定义),区域(Zone1,Zone2,Zone3),信道(CH 1,CH 2,CH 3),DMR服务(基本设置,联系人,接收组列表(GroupList1,GroupList2,GroupList3),紧急警报系统(System1,System2,System3),预制短信,加密),扫描列表(Scan list1,Scan list2,Scan list3))",
                    Shape(Ui.Get<TreeView>(main, "TreeShow").Nodes));

                // Deleting the third or fourth entry of a list touches no other list.
                foreach (int[] list in lists)
                {
                    // The third entry is deleted first, then the second; the remaining first entry
                    // again has an empty menu.
                    Assert.Equal("Delete", Ui.OpenMenu(main, Ui.Node(main, list).Nodes[2]));
                    Ui.ClickMenu(main, Ui.Node(main, list).Nodes[2]);
                    Ui.ClickMenu(main, Ui.Node(main, list).Nodes[1]);
                    Assert.Equal("", Ui.OpenMenu(main, Ui.Node(main, list).Nodes[0]));
                    Ui.ClickMenu(main, Ui.Node(main, list).Nodes[0]);   // the last entry stays
                }
                Assert.Equal(StartTree, Shape(Ui.Get<TreeView>(main, "TreeShow").Nodes));

                DataApp data = Ui.Get<DataApp>(main, "dataApplication");
                // The counters in the data follow the tree back down to one entry each.
                Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { data.ZoneTotal, data.ChnTotal, data.ScanTotal, data.RxGrpTotal, data.EmergTotal });
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ContextMenuIsDisabledAtTheMaximum()
        {
            FormMain main = Ui.StartMain();
            try
            {
                TreeNode emerg = Ui.Node(main, 4, 3);
                // Max_Emerg_Sys_Num is the cap: adding stops there, the list node's menu goes
                // empty and the last entry can still be deleted.
                while (emerg.Nodes.Count < DatEmergInfo.Max_Emerg_Sys_Num)
                {
                    Ui.ClickMenu(main, emerg);
                }
                Assert.Equal("System" + DatEmergInfo.Max_Emerg_Sys_Num, emerg.LastNode.Text);
                Assert.Equal("", Ui.OpenMenu(main, emerg));
                Assert.Equal("Delete", Ui.OpenMenu(main, emerg.LastNode));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void FileNewAsksAndResetsOnlyOnYes()
        {
            FormMain main = Ui.StartMain();
            try
            {
                Ui.ClickMenu(main, Ui.Node(main, 2));
                Ui.ClickMenu(main, Ui.Node(main, 3));
                TreeView tree = Ui.Get<TreeView>(main, "TreeShow");
                string changed = Shape(tree.Nodes);
                // A saved path is set, so the test can see whether New clears it.
                Ui.Set(main, "filePath", "saved.ats");

                // Answering No to the Chinese question leaves the tree, the zone count of 2 and
                // the path unchanged.
                string[] asked = Ui.Answering(f => DialogResult.No, () => Ui.Click(main, "mS_File_New"));
                Assert.Equal(new[] { "提示" }, asked);
                Assert.Equal(changed, Shape(tree.Nodes));
                Assert.Equal(2, Ui.Get<DataApp>(main, "dataApplication").ZoneTotal);
                Assert.Equal("saved.ats", Ui.Get<string>(main, "filePath"));

                // Yes rebuilds the start tree, resets every counter to 1 and clears the path to
                // null.
                Ui.Answering(f => DialogResult.Yes, () => Ui.Click(main, "mS_File_New"));
                Assert.Equal(StartTree, Shape(tree.Nodes));
                Assert.Null(Ui.Get<string>(main, "filePath"));
                DataApp data = Ui.Get<DataApp>(main, "dataApplication");
                Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { data.ZoneTotal, data.ChnTotal, data.ScanTotal, data.RxGrpTotal, data.EmergTotal });
            }
            finally
            {
                main.Close();
            }
        }

        [Theory]
        [InlineData("mS_View_ToolBar", "toolStrip1")]
        [InlineData("mS_View_StatusBar", "label_Port")]
        [InlineData("mS_View_Tree", "TreeShow")]
        public void ViewMenuHidesAndShowsItsPart(string item, string part)
        {
            FormMain main = Ui.StartMain();
            try
            {
                ToolStripMenuItem menu = Ui.Get<ToolStripMenuItem>(main, item);
                Control control = Ui.Get<Control>(main, part);
                // The status bar's visibility is read through label_Port, one of its controls.
                Assert.True(menu.Checked && control.Visible);
                Ui.Click(main, item);
                Assert.False(menu.Checked || control.Visible);
                Ui.Click(main, item);
                Assert.True(menu.Checked && control.Visible);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void WindowMenuCascadesAndTiles()
        {
            FormMain main = Ui.StartMain();
            try
            {
                Ui.Click(main, "mS_Edit_Zone");
                Form devinfo = main.MdiChildren.Single(f => f is Frm_Devinfo);
                Form zone = FormMain.frmZone;
                Assert.True(zone.Visible);

                // Tiling stacks the two windows: both get the same width and left edge but
                // different tops.
                Ui.Click(main, "mS_Window_Pinpu");
                Assert.Equal(devinfo.Width, zone.Width);
                Assert.Equal(devinfo.Left, zone.Left);
                Assert.NotEqual(devinfo.Top, zone.Top);

                // Cascading gives both windows the same size and offsets the zone window equally
                // across and down.
                Ui.Click(main, "mS_Window_Cendie");
                Assert.Equal(devinfo.Size, zone.Size);
                Assert.NotEqual(devinfo.Location, zone.Location);
                Assert.Equal(zone.Left - devinfo.Left, zone.Top - devinfo.Top);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void HelpAboutShowsNameAndVersion()
        {
            FormMain main = Ui.StartMain();
            try
            {
                string text = null;
                string[] seen = Ui.Answering(f =>
                {
                    text = Ui.Get<Label>(f, "lbl_Name").Text + " " + Ui.Get<Label>(f, "lbl_Version").Text;
                    return DialogResult.OK;
                }, () => Ui.Click(main, "mS_Help_About"));
                Assert.Equal(new[] { "关于" }, seen);
                // The about box shows the product name and the assembly version of FormMain.
                Assert.Equal("CPS_A6 " + typeof(FormMain).Assembly.GetName().Version, text);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void FileExitClosesTheWindow()
        {
            FormMain main = Ui.StartMain();
            Ui.Click(main, "mS_File_Exit");
            // Exit disposes the window, so no finally block is needed.
            Assert.True(main.IsDisposed);
        }
    }
}
