/*
 * Drives the channel, zone and scan-list screens through the main window as a user would: clicking
 * tree nodes, menu items and buttons, typing into boxes and running their Leave handlers. Each
 * step is then checked against the screen, the tree and the DataApp records together. Every test
 * starts its own main window with Ui.StartMain and closes it in finally. The open screens are
 * reached through FormMain's static frmChn, frmZone and frmScan fields. Press, Type, Prompt, Items
 * and Combo wrap the Ui calls so each step reads as one user action.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// The channel, zone and scan-list screens as FormMain opens them (tree node, Edit menu), and the rules they rest on: frequency adjustment, tone parsing, delete clean-up.
    /// </summary>
    public class ChannelZoneScanTests
    {
        /// <summary>
        /// Ui.Node and Ui.ClickNode take these positions, so the tests break if the tree's node
        /// order changes.
        /// </summary>
        private const int Zones = 2, Channels = 3, Scans = 5;   // indexes of the tree's nodes under CPS

        /// <summary>
        /// DoEvents processes pending window messages, so work queued by the click handler is done
        /// before the next assertion reads the screen.
        /// </summary>
        private static void Press(Form form, string button)
        {
            Ui.Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types text into a box and leaves it; returns the titles of the messages shown.</summary>
        private static string[] Type(Form form, string box, string text, string leave)
        {
            Control control = Ui.Get<Control>(form, box);
            control.Text = text;
            // The Leave handler is called by name rather than by moving focus, so validation runs
            // at a known point; the lambda gives DialogResult.OK as the answer to any message
            // raised.
            return Ui.Answering(f => DialogResult.OK, () => Ui.Call(form, leave, control, EventArgs.Empty));
        }

        /// <summary>
        /// The label reads "n of total", which the tests use to track which record is on screen.
        /// </summary>
        private static string Prompt(Form form) => Ui.Get<Label>(form, "lbl_prompt").Text;

        /// <summary>
        /// Joins the list's items with | so a whole list compares as one string; an empty list
        /// gives an empty string.
        /// </summary>
        private static string Items(Form form, string list) => string.Join("|", Ui.Get<ListBox>(form, list).Items.Cast<object>());

        private static ComboBox Combo(Form form, string name) => Ui.Get<ComboBox>(form, name);

        [Fact]
        public void ChannelScreenOpensNavigatesAddsAndDeletes()
        {
            FormMain main = Ui.StartMain();
            try
            {
                // On a fresh project there is one default channel, so the screen opened from the
                // Edit menu starts at 1 of 1.
                Ui.Click(main, "mS_Edit_Chn");
                Frm_Chn chn = FormMain.frmChn;
                Assert.True(chn.Visible);
                Assert.Equal("信道", chn.Text);
                Assert.Equal("1 of 1", Prompt(chn));

                // Two adds give three channels named CH 1 to CH 3, and the tree's Channels node
                // gets one child per channel.
                Press(chn, "btn_Add");
                Press(chn, "btn_Add");
                Assert.Equal("3 of 3", Prompt(chn));
                Assert.Equal("CH 1|CH 2|CH 3", Ui.Texts(Ui.Node(main, Channels)));
                // btn_Start jumps to the first record and btn_Next moves one on; btn_End goes to
                // the last and btn_Last one back, so End then Last lands on CH 2.
                Press(chn, "btn_Start");
                Assert.Equal("CH 1", Ui.Get<TextBox>(chn, "tBox_Chnname").Text);
                Press(chn, "btn_Next");
                Assert.Equal("2 of 3", Prompt(chn));
                Press(chn, "btn_End");
                Press(chn, "btn_Last");
                Assert.Equal("CH 2", Ui.Get<TextBox>(chn, "tBox_Chnname").Text);

                // Clicking the third channel's node moves the open screen to channel 3, while the
                // Edit menu reopens it at the first channel.
                Ui.ClickNode(main, Channels, 2);
                Assert.Equal("3 of 3", Prompt(chn));
                Ui.Click(main, "mS_Edit_Chn");
                Assert.Equal("1 of 3", Prompt(chn));

                // Typing another channel's name raises one message titled 提示 and puts the old name
                // back; a new name such as 家 shows in the tree at once.
                Assert.Equal(new[] { "提示" }, Type(chn, "tBox_Chnname", "CH 3", "tBox_Chnname_Leave"));
                Assert.Equal("CH 1", Ui.Get<TextBox>(chn, "tBox_Chnname").Text);
                Type(chn, "tBox_Chnname", "家", "tBox_Chnname_Leave");
                Assert.Equal("家|CH 2|CH 3", Ui.Texts(Ui.Node(main, Channels)));

                // Two deletes from channel 1 leave only CH 3; deleting with one channel left keeps
                // the count at 1, so the prompt reads 1 of 1.
                Press(chn, "btn_Del");
                Press(chn, "btn_Del");
                Assert.Equal("CH 3", Ui.Texts(Ui.Node(main, Channels)));
                Press(chn, "btn_Del");
                Assert.Equal("1 of 1", Prompt(chn));
                Assert.Equal(1, Ui.Get<DataApp>(main, "dataApplication").ChnTotal);

                // A name typed just before the only open screen is closed still reaches the tree.
                main.MdiChildren.Single(f => f is Frm_Devinfo).Close();
                // The Frm_Devinfo child is closed first so the channel screen is the only child
                // left; the test never calls Leave, so the stored name must come from the close
                // itself.
                Ui.Get<TextBox>(chn, "tBox_Chnname").Focus();
                Ui.Get<TextBox>(chn, "tBox_Chnname").Text = "Last";
                chn.Close();
                Assert.Equal("Last", Ui.Node(main, Channels, 0).Text);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving this window open for
                // the next test.
                main.Close();
            }
        }

        [Fact]
        public void ChannelFieldsStayWithTheirChannel()
        {
            FormMain main = Ui.StartMain();
            try
            {
                // Adding a receive group, an emergency system and a scan list gives the combo
                // boxes second entries to pick: GroupList2, System2 and Scan list2.
                main.AddReceGrpData();
                main.AddExigData();
                main.AddScanData();
                Ui.ClickNode(main, Channels, 0);
                Frm_Chn chn = FormMain.frmChn;
                // The new channel 2 is on screen, so every change below goes to dataChnInfor[1].
                Press(chn, "btn_Add");

                // Each combo change is stored without any Leave call, as the string built from ch2
                // below shows.
                Combo(chn, "coBox_Power").SelectedIndex = 0;
                Combo(chn, "coBox_AlowTx").SelectedIndex = 2;
                Ui.Get<NumericUpDown>(chn, "Num_ColorCode").Value = 7;
                Combo(chn, "coBox_Repeat").SelectedIndex = 1;
                Combo(chn, "coBox_EncGrp").SelectedIndex = 3;
                Combo(chn, "coBox_Rxgrp").SelectedItem = "GroupList2";
                Combo(chn, "coBox_Emerg").SelectedItem = "System2";
                Combo(chn, "coBox_Pbook").SelectedIndex = 0;
                // Ticking the scan box enables coBox_Scan, and channel type 0 enables grp3 and
                // disables grp2.
                Ui.Get<CheckBox>(chn, "cBox_ScanEn").Checked = true;
                Assert.True(Combo(chn, "coBox_Scan").Enabled);
                Combo(chn, "coBox_Scan").SelectedItem = "Scan list2";
                Combo(chn, "coBox_ChnType").SelectedIndex = 0;
                Assert.True(Ui.Get<GroupBox>(chn, "grp3").Enabled);
                Assert.False(Ui.Get<GroupBox>(chn, "grp2").Enabled);
                Combo(chn, "coBox_BandWide").SelectedIndex = 1;

                // The record keeps indexes, not texts: Scan list2 is stored as 2, the checked scan
                // box as 1 and colour code 7 as 7.
                DatChannelInfo ch2 = Ui.Get<DataApp>(main, "dataApplication").dataChnInfor[1];
                string stored = string.Join(",", ch2.Power, ch2.PttStrategy, ch2.Colorcode, ch2.TimeSlot, ch2.Encgrp, ch2.Rxgrp,
                    ch2.Emerglist, ch2.Pbook, ch2.ScanEn, ch2.Scanlist, ch2.ChanType, ch2.Wideth);
                Assert.Equal("0,2,7,1,3,2,2,0,1,2,0,1", stored);

                // Away to channel 1, which keeps its own values, and back.
                Press(chn, "btn_Start");
                // Channel 1 still shows its own values (scan off, Contact1, colour code 1), so the
                // edits did not spill into it.
                Assert.False(Ui.Get<CheckBox>(chn, "cBox_ScanEn").Checked);
                Assert.Equal("Contact1", Combo(chn, "coBox_Pbook").Text);
                Assert.Equal("1", Ui.Get<NumericUpDown>(chn, "Num_ColorCode").Text);
                // Returning through the tree must not rewrite channel 2: its fields are compared
                // with the string taken before leaving, then each combo's text is checked.
                Ui.ClickNode(main, Channels, 1);
                Assert.Equal(stored, string.Join(",", ch2.Power, ch2.PttStrategy, ch2.Colorcode, ch2.TimeSlot, ch2.Encgrp, ch2.Rxgrp,
                    ch2.Emerglist, ch2.Pbook, ch2.ScanEn, ch2.Scanlist, ch2.ChanType, ch2.Wideth));
                string[] shown = { "coBox_Power", "coBox_AlowTx", "coBox_Repeat", "coBox_EncGrp", "coBox_Rxgrp", "coBox_Emerg", "coBox_Pbook", "coBox_Scan", "coBox_ChnType", "coBox_BandWide" };
                // coBox_Pbook at index 0 shows the list's first entry rather than Contact1, which
                // channel 1 shows.
                Assert.Equal("低,彩色码空闲,时隙2,3,GroupList2,System2,无,Scan list2,模拟,25K", string.Join(",", shown.Select(n => Combo(chn, n).Text)));
                Assert.True(Ui.Get<CheckBox>(chn, "cBox_ScanEn").Checked);
                Assert.Equal(7, Ui.Get<NumericUpDown>(chn, "Num_ColorCode").Value);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void FrequencyIsClampedAndSnappedToTheGrid()
        {
            FormMain main = Ui.StartMain();
            try
            {
                Ui.ClickNode(main, Channels, 0);
                Frm_Chn chn = FormMain.frmChn;
                // Worked cases: for 438.51234 the 5 kHz step below is 438.51000 and the 6.25 kHz
                // step below is 438.50625, and the first is closer. For 438.5065 the steps are
                // 438.50500 and 438.50625, and the second is closer. The empty case follows 481.5,
                // so it restores 480.00000.
                string[] cases = { "438.51234", "438.5065", "399", "481.5", "" };
                string[] rx = cases.Select(f =>
                {
                    Type(chn, "tBox_RxFreq", f, "tBox_RxFreq_Leave");
                    return Ui.Get<TextBox>(chn, "tBox_RxFreq").Text + "/" + Ui.Get<TextBox>(chn, "tBox_TxFreq").Text;
                }).ToArray();
                // 5 kHz or 6.25 kHz grid, whichever lies closer below; 400..480 MHz; RX copied to TX;
                // no number puts the stored value back.
                Assert.Equal(new[] { "438.51000/438.51000", "438.50625/438.50625", "400.00000/400.00000", "480.00000/480.00000", "480.00000/480.00000" }, rx);

                // Leaving TX changes only TX: 450.0031 snaps to 450.00000 on both grids while RX
                // keeps 480.00000, so the copy runs from RX to TX only.
                Type(chn, "tBox_TxFreq", "450.0031", "tBox_TxFreq_Leave");
                DatChannelInfo ch = Ui.Get<DataApp>(main, "dataApplication").dataChnInfor[0];
                Assert.Equal("480.00000/450.00000", ch.RxFreq + "/" + ch.TxFreq);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void TonesAreParsedAndDecodeCopiesToEncodeExceptWhenShown()
        {
            FormMain main = Ui.StartMain();
            try
            {
                DatChannelInfo ch = Ui.Get<DataApp>(main, "dataApplication").dataChnInfor[0];
                // The record is set before the screen opens, with a numeric decode tone and a
                // D-code encode, so opening must show both unchanged and leave the record as it
                // was.
                ch.ChanType = 0;
                ch.RxCtsDcs = "67.0";
                ch.TxCtsDcs = "D023N";
                Ui.ClickNode(main, Channels, 0);
                Frm_Chn chn = FormMain.frmChn;
                // Both tone lists hold 261 entries, the last being D754I at index 260.
                Assert.Equal(261, Combo(chn, "coBox_QtDec").Items.Count);
                Assert.Equal("D754I", Combo(chn, "coBox_QtEnc").Items[260]);
                Assert.Equal("67.0/D023N", Combo(chn, "coBox_QtDec").Text + "/" + Combo(chn, "coBox_QtEnc").Text);
                Assert.Equal("67.0/D023N", ch.RxCtsDcs + "/" + ch.TxCtsDcs);

                // Typed values are normalised and decode is copied to encode each time: 100
                // becomes 100.0, d023n becomes D023N, and both 300 and an empty box become OFF.
                string[] typed = { "100", "d023n", "d627i", "300", "", "254.1" };
                string[] got = typed.Select(t =>
                {
                    Type(chn, "coBox_QtDec", t, "coBox_QtDec_Leave");
                    return ch.RxCtsDcs + "/" + ch.TxCtsDcs + "/" + Combo(chn, "coBox_QtEnc").Text;
                }).ToArray();
                Assert.Equal(new[] { "100.0/100.0/100.0", "D023N/D023N/D023N", "D627I/D627I/D627I", "OFF/OFF/OFF", "OFF/OFF/OFF", "254.1/254.1/254.1" }, got);

                // A DCS code outside the list, typed for TX, stays when the decode box is left next.
                Type(chn, "coBox_QtEnc", "d011n", "coBox_QtEnc_Leave");
                // The decode box still holds 254.1 and is left again, yet the D011N typed for
                // encode stays in TX.
                Ui.Call(chn, "coBox_QtDec_Leave", Combo(chn, "coBox_QtDec"), EventArgs.Empty);
                Assert.Equal("254.1/D011N", ch.RxCtsDcs + "/" + ch.TxCtsDcs);

                // A tone typed for encode is stored only in TX; 50 gives OFF.
                Type(chn, "coBox_QtEnc", "131.8", "coBox_QtEnc_Leave");
                Assert.Equal("254.1/131.8", ch.RxCtsDcs + "/" + ch.TxCtsDcs);
                Type(chn, "coBox_QtEnc", "50", "coBox_QtEnc_Leave");
                Assert.Equal("OFF", Combo(chn, "coBox_QtEnc").Text);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void DeletingAChannelTakesItOutOfZonesScanListsAndEmergencyReplies()
        {
            FormMain main = Ui.StartMain();
            try
            {
                DataApp data = Ui.Get<DataApp>(main, "dataApplication");
                Ui.ClickNode(main, Channels, 0);
                Frm_Chn chn = FormMain.frmChn;
                // Three channels, CH 1 to CH 3; the adds below put members into zone 1 and scan
                // list 1.
                Press(chn, "btn_Add");
                Press(chn, "btn_Add");

                Ui.ClickNode(main, Zones, 0);
                Press(FormMain.frmZone, "btn_Add");
                Press(FormMain.frmZone, "btn_Add");
                Ui.ClickNode(main, Scans, 0);
                Frm_Scan scan = FormMain.frmScan;
                for (int i = 0; i < 3; i++)
                {
                    Press(scan, "btn_Add");
                }
                Combo(scan, "coBox_Pri1Ch").SelectedItem = "CH 2";
                Combo(scan, "coBox_Pri2Ch").SelectedItem = "CH 3";
                Combo(scan, "coBox_TxCh").SelectedItem = "CH 2";
                // The priority 1 combo, the TX combo and the emergency reply all point at CH 2, so
                // deleting CH 2 must clear each of them.
                data.dataEmergInfor[0].ReplyChn = 2;

                Ui.ClickNode(main, Channels, 1);
                // After the delete, zone and scan list keep slots 0 and 2. Priority 1 drops to
                // mode 0 with channel 0, while priority 2 on CH 3 keeps mode 1 with channel 2. The
                // TX channel goes to 0 and the emergency reply from 2 to 0.
                Press(chn, "btn_Del");
                DatZoneInfo zone = data.dataZoneInfor[0];
                DatScanInfo list = data.dataScanInfor[0];
                Assert.Equal("2:0,2", zone.ChnNum + ":" + zone.GetChnID(0) + "," + zone.GetChnID(1));
                Assert.Equal("2:0,2", list.CntChan + ":" + list.GetChnID(0) + "," + list.GetChnID(1));
                Assert.Equal("0,0,1,2,0", string.Join(",", list.Prior1Mode, list.Prior1Chan, list.Prior2Mode, list.Prior2Chan, list.TxDesignedChan));
                Assert.Equal(0, data.dataEmergInfor[0].ReplyChn);

                // The zone screen rebuilt from the record lists only CH 1 and CH 3 as members.
                Ui.ClickNode(main, Zones, 0);
                Assert.Equal("CH 1|CH 3", Items(FormMain.frmZone, "listBox2"));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ZoneScreenEditsNameAndMembers()
        {
            FormMain main = Ui.StartMain();
            try
            {
                DataApp data = Ui.Get<DataApp>(main, "dataApplication");
                for (int i = 0; i < 3; i++)
                {
                    main.AddChannelData();
                }
                Ui.ClickNode(main, Channels, 1);
                Press(FormMain.frmChn, "btn_Del");
                // Node 1 is clicked again because the tree has no gap: after CH 2 goes, node 1 is
                // CH 3, while record slots are not compacted.
                Ui.ClickNode(main, Channels, 1);
                Press(FormMain.frmChn, "btn_Del");   // CH 2 and CH 3 go: CH 1 and CH 4 stay in slots 0 and 3

                Ui.Click(main, "mS_Edit_Zone");
                Frm_Zone zone = FormMain.frmZone;
                Assert.Equal("区域", zone.Text);
                // btn_ListAdd adds a zone named Zone2 and moves the screen to it.
                Press(zone, "btn_ListAdd");
                Assert.Equal("2 of 2", Prompt(zone));
                Assert.Equal("Zone1|Zone2", Ui.Texts(Ui.Node(main, Zones)));
                // Zone names clash like channel names: Zone1 is refused with one message, while 家
                // is accepted and shown in the tree.
                Assert.Equal(new[] { "提示" }, Type(zone, "tBox_Zone", "Zone1", "tBox_ZoneName_Leave"));
                Type(zone, "tBox_Zone", "家", "tBox_ZoneName_Leave");
                Assert.Equal("Zone1|家", Ui.Texts(Ui.Node(main, Zones)));

                // The new zone shows CH 4 in listBox1 and CH 1 in listBox2; the add that follows
                // stores CH 4 as slot 3 even though only two channels exist.
                Assert.Equal("CH 4|CH 1", Items(zone, "listBox1") + "|" + Items(zone, "listBox2"));
                Press(zone, "btn_Add");
                Assert.Equal("2:0,3", data.dataZoneInfor[1].ChnNum + ":" + data.dataZoneInfor[1].GetChnID(0) + "," + data.dataZoneInfor[1].GetChnID(1));
                // Moving to zone 1 and back through the menu and tree rebuilds both lists from the
                // record: nothing left to add, and members CH 1 and CH 4.
                Press(zone, "btn_Start");
                Ui.Click(main, "mS_Edit_Zone");
                Ui.ClickNode(main, Zones, 1);
                Assert.Equal("|CH 1|CH 4", Items(zone, "listBox1") + "|" + Items(zone, "listBox2"));
                // After the delete one member is left, slot 3, and ChnNum is lowered to 1 to
                // match.
                Press(zone, "btn_Del");
                Assert.Equal("1:3", data.dataZoneInfor[1].ChnNum + ":" + data.dataZoneInfor[1].GetChnID(0));

                // Deleting the zone on screen leaves 1 of 1; a second delete on the last zone
                // keeps it, so the tree still shows Zone1.
                Press(zone, "btn_ListDel");
                Assert.Equal("1 of 1", Prompt(zone));
                Press(zone, "btn_ListDel");
                Assert.Equal("Zone1", Ui.Texts(Ui.Node(main, Zones)));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void FullZoneRefusesMoreAndStillDeletes()
        {
            FormMain main = Ui.StartMain();
            try
            {
                // With the default channel this makes Zone_Max_Chn_Num + 1 channels, so candidates
                // never run out before the zone is full.
                for (int i = 0; i < DatZoneInfo.Zone_Max_Chn_Num; i++)
                {
                    main.AddChannelData();
                }
                Ui.ClickNode(main, Zones, 0);
                Frm_Zone zone = FormMain.frmZone;
                while (Ui.Get<ListBox>(zone, "listBox2").Items.Count < DatZoneInfo.Zone_Max_Chn_Num)
                {
                    Press(zone, "btn_Add");
                }
                // The extra add raises exactly one message and adds nothing, yet delete still
                // works on a full zone and lowers ChnNum by one.
                Assert.Single(Ui.Answering(f => DialogResult.OK, () => Press(zone, "btn_Add")));
                Assert.Equal(DatZoneInfo.Zone_Max_Chn_Num, Ui.Get<ListBox>(zone, "listBox2").Items.Count);
                Press(zone, "btn_Del");
                Assert.Equal(DatZoneInfo.Zone_Max_Chn_Num - 1, Ui.Get<DataApp>(main, "dataApplication").dataZoneInfor[0].ChnNum);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ScanListScreenKeepsMembersPrioritiesAndHangTimes()
        {
            FormMain main = Ui.StartMain();
            try
            {
                DataApp data = Ui.Get<DataApp>(main, "dataApplication");
                main.AddChannelData();
                Ui.ClickNode(main, Scans, 0);
                Frm_Scan scan = FormMain.frmScan;
                Assert.Equal("扫描列表", scan.Text);
                // A second scan list is added and named Home, and its tree node takes the new name
                // when the box is left.
                Press(scan, "btn_ListAdd");
                Assert.Equal("2 of 2", Prompt(scan));
                Assert.Equal("Scan list1|Scan list2", Ui.Texts(Ui.Node(main, Scans)));
                Type(scan, "tBox_Scan", "Home", "tBox_Scan_Leave");
                Assert.Equal("Home", Ui.Node(main, Scans, 1).Text);

                // Two adds put CH 1 and CH 2 into the list as IDs 0 and 1.
                Press(scan, "btn_Add");
                Press(scan, "btn_Add");
                // These choices give Prior1Mode 1 with channel 1 (CH 2), Prior2Mode 2, TxDesigned
                // 1 with channel 0 (CH 1), and hang times 1500 and 2000 stored as 3 and 4.
                Combo(scan, "coBox_Pri1Ch").SelectedItem = "CH 2";
                Combo(scan, "coBox_Pri2Ch").SelectedIndex = 1;
                Combo(scan, "coBox_TxCh").SelectedItem = "CH 1";
                Ui.Get<NumericUpDown>(scan, "Num_HangTime").Value = 1500;
                Ui.Get<NumericUpDown>(scan, "Num_TxHangTime").Value = 2000;
                DatScanInfo list = data.dataScanInfor[1];
                string stored = string.Join(",", list.CntChan, list.GetChnID(0), list.GetChnID(1), list.Prior1Mode, list.Prior1Chan,
                    list.Prior2Mode, list.TxDesigned, list.TxDesignedChan, list.HangTime, list.TxHangTime);
                Assert.Equal("2,0,1,1,1,2,1,0,3,4", stored);

                // Scan list 1 has no members; the menu and tree then bring list 2 back with every
                // setting shown again.
                Press(scan, "btn_Start");
                Assert.Equal("", Items(scan, "listBox2"));
                Ui.Click(main, "mS_Edit_Scan");
                Ui.ClickNode(main, Scans, 1);
                Assert.Equal("CH 1|CH 2", Items(scan, "listBox2"));
                Assert.Equal("CH 2,最后活动信道,CH 1,1500", Combo(scan, "coBox_Pri1Ch").Text + "," + Combo(scan, "coBox_Pri2Ch").Text + ","
                    + Combo(scan, "coBox_TxCh").Text + "," + Ui.Get<NumericUpDown>(scan, "Num_HangTime").Value);

                // Removing another member keeps the priority channel; removing it drops the priority.
                Press(scan, "btn_Del");
                // First delete: CntChan 1, and Prior1 stays mode 1 on channel 1. Second delete:
                // CntChan 0, Prior1 goes to mode 0 with channel 0, and the combo shows its first
                // entry.
                Assert.Equal("1,1,1,CH 2", string.Join(",", list.CntChan, list.Prior1Mode, list.Prior1Chan, Combo(scan, "coBox_Pri1Ch").Text));
                Press(scan, "btn_Del");
                Assert.Equal("0,0,0,无", string.Join(",", list.CntChan, list.Prior1Mode, list.Prior1Chan, Combo(scan, "coBox_Pri1Ch").Text));
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void DeletingAScanListClearsTheChannelsThatUsedIt()
        {
            FormMain main = Ui.StartMain();
            try
            {
                DataApp data = Ui.Get<DataApp>(main, "dataApplication");
                main.AddChannelData();
                main.AddChannelData();
                main.AddScanData();
                main.AddScanData();
                Ui.ClickNode(main, Channels, 0);
                Frm_Chn chn = FormMain.frmChn;
                Press(chn, "btn_Del");   // the channels now sit in slots 1 and 2
                // Scanlist counts list 1 as 1 and uses 0 for none, matching the channel combo
                // whose first entry is the none text.
                data.dataChnInfor[1].Scanlist = 2;
                data.dataChnInfor[2].Scanlist = 3;

                // Deleting Scan list2 sets the channel that used it to 0 and renumbers the one on
                // Scan list3 from 3 to 2; the combo drops the deleted name and keeps Scan list3's
                // name.
                Ui.ClickNode(main, Scans, 1);
                Press(FormMain.frmScan, "btn_ListDel");
                Assert.Equal("0,2", data.dataChnInfor[1].Scanlist + "," + data.dataChnInfor[2].Scanlist);
                Assert.Equal("无|Scan list1|Scan list3", string.Join("|", Combo(chn, "coBox_Scan").Items.Cast<object>()));

                // The tree's Delete clears them too.
                Ui.ClickMenu(main, Ui.Node(main, Scans, 1));
                // The tree's Delete on node 1, now Scan list3, leaves only Scan list1 and sets
                // channel 2's Scanlist to 0.
                Assert.Equal("Scan list1", Ui.Texts(Ui.Node(main, Scans)));
                Assert.Equal(0, data.dataChnInfor[2].Scanlist);
            }
            finally
            {
                main.Close();
            }
        }
    }
}
