/*
 * Tests File Save As, Save, New and Open on the .ats image by driving the menu and answering each
 * dialog through Answer. Fill uses reflection to put a distinct value in every instance field of
 * the DataApp. Dump turns the whole object graph, plus four static fields, into one string, so a
 * saved and a reopened state can be compared in a single assert. A second test shows that a text
 * file and a cut image are both refused, and that the current data and file path stay as they
 * were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CPS_A6.Data;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// File > Save As, Save, New and Open with the .ats image, through FormMain's menu.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Reads public and private instance fields. Static fields are not included, so Dump adds
        /// the four static values it compares.
        /// </summary>
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        [Fact]
        public void SavedDataComesBackWholeAfterNewAndOpen()
        {
            // A fresh temp name means the dialogs never meet an existing file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ats");
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            Fill(data, 1);
            // Entries from Zone_Max_Num onward are replaced with new default objects, so only
            // slots below that limit carry the filled values.
            for (int i = DatZoneInfo.Zone_Max_Num; i < data.dataZoneInfor.Length; i++)
            {
                data.dataZoneInfor[i] = new DatZoneInfo();
                data.dataRxGrpInfor[i] = new DatRxGrpInfo();
            }
            data.dataZoneInfor[0].ZoneName = "";   // a zone may have no name
            data.ZoneTotal = 2; data.ChnTotal = 3; data.PbTotal = 2; data.RxGrpTotal = 2;
            data.EmergTotal = 1; data.ScanTotal = 1; data.MsgTotal = 2;
            for (int i = 0; i < 3; i++)
            {
                data.dataChnInfor[i].Cidx = 2 - i;   // the channels' rows run against their slots
            }
            DatZoneInfo.Cur_Zone_Idx = 1; DatPbookInfo.PbHeadIdx = 2; DatRoamingInfo.EntryRssi = 70; DatRoamingInfo.ExitRssi = 90;
            byte[] image = DataProtocol.GetBufFullData();
            image[0x800] = 3;   // the image's key functions: only the first 3; its device's range
            Encoding.ASCII.GetBytes("410Mhz-470Mhz").CopyTo(image, 0x900 + 96);
            // Save As must show exactly one dialog, the file dialog that Answer fills in with the
            // path.
            Assert.Single(Ui.Answering(f => Answer(f, path, new List<string>()), () => Ui.Click(main, "mS_File_SaveAs")));
            // These changes come after Save As. Save then shows no dialog and writes to the same
            // path, so the file holds them too.
            data.dataChnInfor[0].RxCtsDcs = "D023N";
            data.dataChnInfor[1].TxCtsDcs = "OFF";
            Assert.Empty(Ui.Answering(f => DialogResult.Cancel, () => Ui.Click(main, "mS_File_Save")));
            string saved = Dump(data);

            // New, answered Yes, replaces the data. The asserts below check the defaults it brings
            // back: 15 key entries and a 400 to 480 range.
            Ui.Answering(f => DialogResult.Yes, () => Ui.Click(main, "mS_File_New"));
            Assert.NotEqual(saved, Dump(Ui.Get<DataApp>(main, "dataApplication")));
            Assert.Equal(15, ProKeyEnum.Long1Pkey.Count);
            Assert.Equal("400Mhz-480Mhz", FormMain.FreqRang);
            Ui.Answering(f => Answer(f, path, new List<string>()), () => Ui.Click(main, "mS_File_Open"));

            Assert.Equal(saved, Dump(Ui.Get<DataApp>(main, "dataApplication")));
            // The first zone has an empty name, so the joined zone list begins with '|'.
            Assert.Equal("|" + data.dataZoneInfor[1].ZoneName, Ui.Texts(Ui.Node(main, 2)));
            Assert.Equal(string.Join("|", data.dataChnInfor.Take(3).Reverse().Select(c => c.ChnName)), Ui.Texts(Ui.Node(main, 3)));
            // With 3 written at 0x800, the key list holds 4 entries after Open, against 15 after
            // New.
            Assert.Equal(4, ProKeyEnum.Long1Pkey.Count);
            Assert.Equal("410Mhz-470Mhz", Ui.Get<Label>(main, "label_FreqRange").Text);
            main.Close();
            File.Delete(path);
            DatZoneInfo.Cur_Zone_Idx = 0; DatPbookInfo.PbHeadIdx = 1; DatRoamingInfo.EntryRssi = 80; DatRoamingInfo.ExitRssi = 100;
        }

        [Fact]
        public void AFileThatIsNoImageIsRefusedAndTheDataKept()
        {
            // One file is plain text, and the other holds only the first 0x8000 bytes of an image.
            string text = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ats");
            string cut = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ats");
            FormMain main = Ui.StartMain();
            DataApp data = Ui.Get<DataApp>(main, "dataApplication");
            File.WriteAllText(text, "CH 1 400.01250\r\n");
            // The protocol object is built for writing before the buffer is taken and cut.
            new DataProtocol(null, data, OPT_DIR.DIR_WRITE);
            File.WriteAllBytes(cut, DataProtocol.GetBufFullData().Take(0x8000).ToArray());
            foreach (string path in new[] { text, cut })
            {
                List<string> shown = new List<string>();
                Ui.Answering(f => Answer(f, path, shown), () => Ui.Click(main, "mS_File_Open"));
                // Each bad file gives one message. The DataApp object stays the same one, and no
                // file path is recorded.
                Assert.Equal(new[] { "无效文件!" }, shown);
                Assert.Same(data, Ui.Get<DataApp>(main, "dataApplication"));
                Assert.Null(Ui.Get<string>(main, "filePath"));
            }
            main.Close();
            File.Delete(text);
            File.Delete(cut);
        }

        /// <summary>
        /// Types path into a file dialog, its folder first, and presses Open / Save; a message box
        /// is noted and answered Yes.
        /// </summary>
        private static DialogResult Answer(Form form, string path, List<string> shown)
        {
            // The file name box is a ComboBox of exactly that type with DropDown style. A form
            // without one is treated as a message box.
            ComboBox name = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null)
            {
                shown.Add(Ui.Get<string>(form, "msgbox_text"));
                return DialogResult.Yes;
            }
            // Mono's dialog starts in the folder it last used, or ~/Desktop, which may not exist
            foreach (string part in new[] { Path.GetDirectoryName(path), path })
            {
                name.Text = part;
                ((Button)form.AcceptButton).PerformClick();
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Gives every number a small value of its own, every name a Chinese text, and the
        /// frequencies and tones values of their form.
        /// </summary>
        private static int Fill(object o, int n)
        {
            // n advances once per field and cycles from 1 to 97: (n % 97) + 1 turns 97 into 1 and
            // 5 into 6.
            foreach (FieldInfo f in o.GetType().GetFields(Fields))
            {
                object v = f.GetValue(o);
                n = (n % 97) + 1;
                if (v is int[] ids)
                {
                    for (int i = 0; i < ids.Length; i++)
                    {
                        // An int array gets successive values below 200, so with n = 199 the
                        // values run 199, 0, 1 and so on.
                        ids[i] = (n + i) % 200;
                    }
                }
                else if (v is string[] keys)
                {
                    for (int i = 0; i < keys.Length; i++)
                    {
                        // A string array gets "A0", "A1" and so on, the same in every object.
                        keys[i] = "A" + i;
                    }
                }
                else if (v is Array items)
                {
                    foreach (object item in items)
                    {
                        // n is passed through each element, so elements of the same type still get
                        // different values.
                        n = Fill(item, n);
                    }
                }
                else if (v is string)
                {
                    // A field ending in Freq with n = 5 gets "435.12500". A field ending in CtsDcs
                    // gets "D423I" for n = 4 and "170.5" for n = 7. Any other string gets "名"
                    // followed by n.
                    f.SetValue(o, f.Name.EndsWith("Freq") ? "43" + (n % 10) + ".12500" : f.Name.EndsWith("CtsDcs") ? (n % 2 == 0 ? "D" + (n % 7) + "23I" : "1" + (n % 10) + "0.5") : "名" + n);
                }
                else if (f.FieldType.IsPrimitive)
                {
                    // ChangeType converts n to the field's own primitive type. n never goes above
                    // 97.
                    f.SetValue(o, Convert.ChangeType(n, f.FieldType));
                }
                else if (v != null)
                {
                    // Other non-null objects are filled in turn, while null fields are left as
                    // they are.
                    n = Fill(v, n);
                }
            }
            return n;
        }

        private static string Dump(object o)
        {
            if (o == null || o is string || o.GetType().IsPrimitive)
            {
                // Null prints as ";" alone, so a null and an empty string give the same text.
                return o + ";";
            }
            if (o is Array items)
            {
                return string.Concat(items.Cast<object>().Select(Dump));
            }
            // Each field prints as name=value in reflection order. A DataApp also appends the four
            // static values.
            return string.Concat(o.GetType().GetFields(Fields).Select(f => f.Name + "=" + Dump(f.GetValue(o))))
                + (o is DataApp ? Dump(new object[] { DatZoneInfo.Cur_Zone_Idx, DatPbookInfo.PbHeadIdx, DatRoamingInfo.EntryRssi, DatRoamingInfo.ExitRssi }) : "");
        }
    }
}
