/*
 * Runs the main window in NFC Gen2 mode against a Devices.exe gen2 process serving a tag image
 * built by TagImage.Make. The constructor makes the tag and waits for the process to print ready.
 * Each test then connects by answering the port dialog, and Dispose stops any running read or
 * write before closing the window. Write results are checked directly in the tag file through
 * Word. One test drives NFC_V2 on its own through reflection to check that a reply split into two
 * writes is taken whole.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Devices;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    /// <summary>
    /// NFC Gen2 mode with the Gen2 programmer stand-in (Devices.exe gen2) on a pseudo-terminal, chosen
    /// in the port dialog. Needs LD_PRELOAD=stubs/ptyshim/libptyshim.so so that Mono's SerialPort opens it.
    /// </summary>
    public class Gen2Tests : IDisposable
    {
        /// <summary>
        /// The port the gen2 process serves; tests also use link + "-none" as a port nothing serves
        /// and link + "-raw" for their own device.
        /// </summary>
        readonly string link = Path.Combine(Path.GetTempPath(), "talravio-tests-gen2");
        readonly string tag = Path.GetTempFileName();
        readonly Process programmer;
        FrmMain main;

        public Gen2Tests()
        {
            // The tag holds model TV-100W, current range 350 to 1050, set current 500 and firmware
            // 2.3, which ReadShowsTheTag expects back.
            TagImage.Make(new[] { tag, "--model", "TV-100W", "--imax", "1050", "--imin", "350", "--iset", "500", "--fw", "2.3", "--ntc", "224" });
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices.exe");   // the test assembly itself runs from a shadow copy
            programmer = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" gen2 {link} {tag}")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            });
            Assert.Equal("ready", programmer.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            if (main != null)
            {
                Ui.Call(main, "StopAllProgramProcess");
                // Waits up to four seconds for both the read and the write flags to reach 0, so
                // the window is not closed while a read or write is still running.
                Ui.Pump(4000, () => Ui.Field<byte>(main, "bStatus_NFC_Read_In_Process") == 0
                                 && Ui.Field<byte>(main, "bStatus_NFC_Write_In_Process") == 0);
                main.Close();
            }
            // Answers is static and shared by all tests, so the port-dialog answer is removed here
            // to keep it from reaching a later test.
            Ui.Answers.Remove("PrgNfcV2cfg");
            programmer.StandardInput.WriteLine("quit");
            if (!programmer.WaitForExit(5000)) programmer.Kill();
            File.Delete(tag);
            // Deletes both the tag file and its .offline file.
            File.Delete(tag + ".offline");
        }

        string Status => Ui.Field<Label>(main, "label_STATUS").Text;
        FormHome Home => Ui.Field<FormHome>(main, "frmHome");
        /// <summary>
        /// Reads the file fresh and builds a big-endian word; for example, Word(32 * 4) is bytes
        /// 128 and 129, the start of block 32.
        /// </summary>
        ushort Word(int at) { byte[] b = File.ReadAllBytes(tag); return (ushort)(b[at] << 8 | b[at + 1]); }

        /// <summary>Chooses NFC Gen2 and the given port; waits until the status shows the expected text.</summary>
        void Connect(string port, string status)
        {
            // Registered before Start, so the Ui timer fills in and confirms the PrgNfcV2cfg
            // dialog as soon as it appears.
            Ui.Answers["PrgNfcV2cfg"] = f =>
            {
                Ui.Find<ComboBox>(f, "cBox_COMM").Text = port;
                Ui.Find<Button>(f, "bt_OK").PerformClick();
            };
            main = Ui.Start(DialogResult.Yes);
            Assert.True(Ui.Pump(5000, () => Status == status), Status);
        }

        void Press(string button, string untilStatus)
        {
            Ui.Field<ToolStripButton>(main, button).PerformClick();
            // untilStatus names a string field of FrmMain, so the test follows the program's own
            // text.
            Assert.True(Ui.Pump(20000, () => Status == Ui.Field<string>(main, untilStatus)), Status);
        }

        [Fact]
        public void ChoosingTheProgrammersPortShowsItsVersion() => Connect(link, "NFC Programmer Gen2  V2.1");

        [Fact]
        public void ReadShowsTheTag()
        {
            Connect(link, "NFC Programmer Gen2  V2.1");
            Press("tBtn_Read", "str_Read_End_OK");
            Assert.Equal("TV-100W", Home.GetDrvModel());
            Assert.Equal("2.3", Home.GetFwRevision());
            Home.GetIoutRang(out ushort max, out ushort min);
            Assert.Equal((1050, 350), (max, min));
            Assert.Equal(500, Home.GetIoutSet());
        }

        [Fact]
        public void WriteStoresTheSettingsAndVerifiesThem()
        {
            Connect(link, "NFC Programmer Gen2  V2.1");
            Ui.Field<MakeNumericUpDown>(Home, "Iout_set").Value = 900;
            Ui.Field<RadioButton>(Home, "rBt_Dim_TMR").Checked = true;
            Ui.Field<MakeNumericUpDown>(Ui.Field<FormTmrDim>(main, "frmTmr"), "TmDim_Lev1").Value = 40;
            var otp = Ui.Field<FormOTP>(main, "frmOTP");
            Ui.Field<RadioButton>(otp, "rBt_Ena_d").Checked = true;
            Ui.Field<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value = 800;
            Press("tBtn_Write", "str_Write_End_OK");
            Assert.Equal(900, Word(32 * 4));
            // Level 40 is expected to be stored as 40 * 1024 / 100, which is 409 with integer
            // division, in the word after the set current.
            Assert.Equal(40 * 1024 / 100, Word(32 * 4 + 4));
            // A track bar value of 800 is expected as 8000 in block 41.
            Assert.Equal(8000, Word(40 * 4 + 4));
        }

        [Fact]
        public void AReplyThatArrivesInTwoPiecesIsTakenWhole()
        {
            string raw = link + "-raw";
            // Opens a device at raw through the Devices assembly's Pty.Open; bytes written to this
            // stream are what NFC_V2 reads after InitComm(raw).
            var device = (FileStream)typeof(TagImage).Assembly.GetType("Devices.Pty").GetMethod("Open").Invoke(null, new object[] { raw });
            object nfc = Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("WindowsFormsApplication_TalraVio.NFC_V2"));
            try
            {
                Assert.True((bool)Ui.Call(nfc, "InitComm", raw));
                byte[] reply = { 0x3A, 0x32, 0x02, 0x04, 0x11, 0x22, 0x33, 0x44, 0xE2 };
                // Only the first five of the nine reply bytes are sent, so the Read below is
                // expected to fail.
                device.Write(reply, 0, 5);
                device.Flush();
                Ui.Pump(200);
                Assert.False((bool)Ui.Call(nfc, "Read"));
                device.Write(reply, 5, 4);
                device.Flush();
                Ui.Pump(200);
                // Once the last four bytes arrive, Read succeeds on the whole reply.
                Assert.True((bool)Ui.Call(nfc, "Read"));
                Assert.Equal(0x1122, (ushort)Ui.Call(nfc, "ReadWordFromBuf", (byte)0));
            }
            finally
            {
                device.Dispose();
                File.Delete(raw);
            }
        }

        [Fact]
        public void WithoutATagReadKeepsSearching()
        {
            // With the tag file deleted, no tag answers, so a Read should keep searching instead
            // of ending.
            File.Delete(tag);
            Connect(link, "NFC Programmer Gen2  V2.1");
            Ui.Field<ToolStripButton>(main, "tBtn_Read").PerformClick();
            Ui.Pump(3000);
            Assert.Equal(Ui.Field<string>(main, "str_Search"), Status);
            // The read flag is still set after three seconds; Dispose stops that read.
            Assert.NotEqual(0, Ui.Field<byte>(main, "bStatus_NFC_Read_In_Process"));
        }

        [Fact]
        public void OnAWrongPortReadShowsTheError()
        {
            // On a port nothing serves, the status is expected to show no version.
            Connect(link + "-none", "NFC Programmer Gen2");
            Press("tBtn_Read", "str_Err3");
        }
    }
}
