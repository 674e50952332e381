/*
 * Tests Program > Read and Write against a radio process found in the test output folder, which
 * serves a port file named COM1 in the folder it runs in and keeps its memory in radio.img.
 * StartRadio makes the folder, optionally seeds radio.img from a DataApp, starts the process,
 * waits for its first output line and only then starts the main window pointed at that port. Run
 * collects the message box texts. Dispose closes the window, kills the process and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace CPS_A6.Tests
{
    /// <summary>
    /// Program > Read / Write against the stand-in radio (stubs/radio, built beside the tests;
    /// the test host preloads its pty shim through the runsettings the test project writes). Each
    /// test starts its own radio in a fresh folder and kills it at the end.
    /// </summary>
    public class RadioTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder name.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));
        private Process radio;
        private FormMain main;

        private void StartRadio(DataApp programmed)
        {
            Directory.CreateDirectory(dir);
            if (programmed != null)
            {
                // Building a DataProtocol in write direction fills the static buffer that
                // GetBufFullData returns, so this must come before that call; the instance itself
                // is not kept.
                new DataProtocol(new SerialPort(), programmed, OPT_DIR.DIR_WRITE);
                File.WriteAllBytes(Path.Combine(dir, "radio.img"), DataProtocol.GetBufFullData());
            }
            radio = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "radio"))
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true
            });
            // Blocks until the radio prints its first line, so the window never opens the port
            // before it exists.
            radio.StandardOutput.ReadLine();    // the radio is listening
            main = Ui.StartMain();
            // portName is set after start, replacing the name read from Setting.ini.
            Ui.Set(main, "portName", Path.Combine(dir, "COM1"));
        }

        /// <summary>
        /// Clicks the menu item and returns the texts of the message boxes shown meanwhile.
        /// </summary>
        private string Run(string menuItem)
        {
            var texts = new List<string>();
            Ui.Answering(f =>
            {
                // The progress form is left unanswered so it runs its course, and only real
                // message boxes add their text.
                if (f is FormProgressBar)
                {
                    return DialogResult.None;
                }
                texts.Add(Ui.Get<string>(f, "msgbox_text"));
                return DialogResult.OK;
            }, () => Ui.Click(main, menuItem));
            return string.Join("|", texts);
        }

        public void Dispose()
        {
            main?.Close();
            if (radio != null)
            {
                radio.Kill();
                radio.WaitForExit();
            }
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WriteLeavesTheCpsDataInTheRadio()
        {
            StartRadio(null);
            Ui.Get<DataApp>(main, "dataApplication").dataGenSetInfor.Radioname = "WRITTEN";

            // Either language's success text is accepted, because the start language is whatever
            // Setting.ini holds.
            Assert.Contains(Run("mS_Program_Write"), new[] { "写频成功！", "Success！" });
            Assert.True(FormMain.ProgramResult);
            byte[] inRadio = File.ReadAllBytes(Path.Combine(dir, "radio.img"));
            // The image is decoded with a read-direction DataProtocol to compare one field with
            // what the window held.
            DataApp back = new DataProtocol(new SerialPort(), new DataApp(), OPT_DIR.DIR_READ).SetbufFullData(inRadio, inRadio.Length);
            Assert.Equal("WRITTEN", back.dataGenSetInfor.Radioname);
        }

        [Fact]
        public void ReadBringsBackTheRadiosDataAndDevice()
        {
            DataApp programmed = new DataApp();
            programmed.dataGenSetInfor.Radioname = "IN RADIO";
            StartRadio(programmed);
            Ui.Get<DataApp>(main, "dataApplication").dataGenSetInfor.Radioname = "CHANGED";

            Assert.Contains(Run("mS_Program_Read"), new[] { "读频成功！", "Success！" });
            Assert.Equal("IN RADIO", Ui.Get<DataApp>(main, "dataApplication").dataGenSetInfor.Radioname);
            // the radio's own device information and key functions (it has no torch key)
            Form devInfo = Ui.Get<Form>(typeof(FormMain), "frmDevInfo");
            Assert.Equal("Stand-in Radio", Ui.Get<Control>(devInfo, "tBox_DevName").Text);
            // Neither language's torch entry may appear in the short key table after the read.
            Assert.DoesNotContain(ProKeyEnum.KeyFunc_CN[ProKeyEnum.KEY_FUNC_TORCH], ProKeyEnum.Short1Pkey);
            Assert.DoesNotContain(ProKeyEnum.KeyFunc_EN[ProKeyEnum.KEY_FUNC_TORCH], ProKeyEnum.Short1Pkey);
        }

        [Fact]
        public void SilentRadioEndsInTimeOut()
        {
            StartRadio(null);
            // SIGSTOP pauses the radio while its port stays open, so read and write both wait
            // until they time out.
            Process.Start("kill", "-STOP " + radio.Id).WaitForExit();
            DataApp before = Ui.Get<DataApp>(main, "dataApplication");

            foreach (string item in new[] { "mS_Program_Read", "mS_Program_Write" })
            {
                Assert.Contains(Run(item), new[] { "通信超时，电台无应答!", "Time out! The radio does not answer." });
                Assert.False(FormMain.ProgramResult);
            }
            // After the failed read the window still holds the same DataApp instance.
            Assert.Same(before, Ui.Get<DataApp>(main, "dataApplication"));
        }
    }
}
