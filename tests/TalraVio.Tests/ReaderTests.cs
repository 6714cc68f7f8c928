/*
 * Exercises the main window's read and write against a temporary tag image file. Each test starts
 * the window through Ui.Start, and the answer given to the programmer chooser picks the reader: OK
 * for Gen1, Abort for CPR30. A test then clicks a toolbar button and waits for the status label to
 * show the matching success string. After a read, results are checked through the Home page
 * getters; after a write, big-endian words are decoded straight from the image file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Devices;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    /// <summary>Read and write a driver through the NFC Gen1 and CPR30 readers (stand-ins over a tag image).</summary>
    public class ReaderTests : IDisposable
    {
        readonly string tag = Path.GetTempFileName();
        FrmMain main;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own image holding
        /// model TV-100W, current range 350 to 1050, set current 500 and firmware 2.3.
        /// </summary>
        public ReaderTests()
        {
            TagImage.Make(new[] { tag, "--model", "TV-100W", "--imax", "1050", "--imin", "350", "--iset", "500", "--fw", "2.3" });
            Environment.SetEnvironmentVariable("TALRAVIO_TAG_IMAGE", tag);
        }

        public void Dispose()
        {
            if (main != null)
            {
                // Stops any transfer and waits up to 4 s for both in-process flags to reach zero
                // before closing. The result of that wait is not checked.
                Ui.Call(main, "StopAllProgramProcess");
                Ui.Pump(4000, () => Ui.Field<byte>(main, "bStatus_NFC_Read_In_Process") == 0
                                 && Ui.Field<byte>(main, "bStatus_NFC_Write_In_Process") == 0);
                main.Close();
            }
            Environment.SetEnvironmentVariable("TALRAVIO_TAG_IMAGE", null);
            File.Delete(tag);
        }

        string Status => Ui.Field<Label>(main, "label_STATUS").Text;
        FormHome Home => Ui.Field<FormHome>(main, "frmHome");
        decimal Timer(string name) => Ui.Field<MakeNumericUpDown>(Ui.Field<FormTmrDim>(main, "frmTmr"), name).Value;
        /// <summary>
        /// Reads a big-endian word at a byte offset, so bytes 0x03 0x84 give 900. Callers pass
        /// offsets as block × 4, so 32 * 4 is byte 128.
        /// </summary>
        ushort Word(int at) { byte[] b = File.ReadAllBytes(tag); return (ushort)(b[at] << 8 | b[at + 1]); }

        /// <summary>
        /// Fails after 15 s unless the status text equals the form's string field named
        /// untilStatus, and reports the last status as the message.
        /// </summary>
        void Press(string button, string untilStatus)
        {
            Ui.Field<ToolStripButton>(main, button).PerformClick();
            Assert.True(Ui.Pump(15000, () => Status == Ui.Field<string>(main, untilStatus)), Status);
        }

        void ReadShowsTheTag(DialogResult programmer)
        {
            main = Ui.Start(programmer);
            Press("tBtn_Read", "str_Read_End_OK");
            Assert.Equal("TV-100W", Home.GetDrvModel());
            Assert.Equal("2.3", Home.GetFwRevision());
            Home.GetIoutRang(out ushort max, out ushort min);
            Assert.Equal((1050, 350), (max, min));
            Assert.Equal(500, Home.GetIoutSet());
            // TmDim_Lev2 is not among the image's settings, yet both readers must show 80 for it.
            Assert.Equal(80, Timer("TmDim_Lev2"));
        }

        void WriteStoresTheSettings(DialogResult programmer)
        {
            main = Ui.Start(programmer);
            Ui.Field<MakeNumericUpDown>(Home, "Iout_set").Value = 900;
            Ui.Field<RadioButton>(Home, "rBt_Dim_TMR").Checked = true;
            Ui.Field<MakeNumericUpDown>(Ui.Field<FormTmrDim>(main, "frmTmr"), "TmDim_Lev1").Value = 40;
            Press("tBtn_Write", "str_Write_End_OK");
            // The level-1 timer percentage is scaled to 1024 with integer division, so 40 × 1024 /
            // 100 gives 409, stored four bytes after the set current.
            Assert.Equal(900, Word(32 * 4));
            Assert.Equal(40 * 1024 / 100, Word(32 * 4 + 4));
        }

        [Fact]
        public void Gen1WriteFromAnotherPageKeepsTheAdaptiveOperationTime()
        {
            main = Ui.Start(DialogResult.OK);
            var tmr = Ui.Field<FormTmrDim>(main, "frmTmr");
            // Sets values on the TMR page, then returns to Home before writing, so those values
            // must still reach the tag.
            Ui.Field<ToolStripButton>(main, "tBtn_TMR").PerformClick();
            Ui.Field<RadioButton>(tmr, "rBt_M_M").Checked = true;
            Ui.Field<MakeNumericUpDown>(tmr, "PwrOnTime_Mid").Value = 8;
            Ui.Field<ToolStripButton>(main, "tBtn_Home").PerformClick();
            Press("tBtn_Write", "str_Write_End_OK");
            Assert.Equal(0x1010, Word(0x62 * 4 + 2));       // 8 H in half hours, twice
            Assert.Equal(0x100E, Word(0x63 * 4 + 2));       // 8 H, then FF + FF + 10 cut to a byte
        }

        [Fact]
        public void Gen1WriteStoresTheDimOffThresholdsAsSet()
        {
            main = Ui.Start(DialogResult.OK);
            Ui.Field<RadioButton>(Home, "rBt_Dim_1V10").Checked = true;
            Ui.Field<MakeNumericUpDown>(Home, "dim_volt_Lo").Value = 2.3m;     // 2.3 × 100 is 229.99999999999997 as a double
            Ui.Field<MakeNumericUpDown>(Home, "dim_volt_Hi").Value = 4.1m;
            Press("tBtn_Write", "str_Write_End_OK");
            Assert.Equal(410, Word(0x10 * 4 + 8));
            // Expects the rounded 230, not the 229 that truncating the double would give.
            Assert.Equal(230, Word(0x10 * 4 + 10));
        }

        [Fact] public void Gen1ReadShowsTheTag() => ReadShowsTheTag(DialogResult.OK);
        [Fact] public void Gen1WriteStoresTheSettings() => WriteStoresTheSettings(DialogResult.OK);
        [Fact] public void Cpr30ReadShowsTheTag() => ReadShowsTheTag(DialogResult.Abort);
        [Fact] public void Cpr30WriteStoresTheSettings() => WriteStoresTheSettings(DialogResult.Abort);

        [Fact]
        public void ReadTakesNoGroupWithABadChecksum()
        {
            byte[] image = File.ReadAllBytes(tag);
            image[32 * 4] ^= 0x02;                      // set current 500 -> 1012, checksum left as it was
            File.WriteAllBytes(tag, image);
            main = Ui.Start(DialogResult.OK);
            Ui.Field<ToolStripButton>(main, "tBtn_Read").PerformClick();
            // The model still loads, yet the success status must stay away for 2 s and the
            // corrupted current 1012 must not appear.
            Assert.True(Ui.Pump(5000, () => Home.GetDrvModel() == "TV-100W"));
            Assert.False(Ui.Pump(2000, () => Status == Ui.Field<string>(main, "str_Read_End_OK")));
            Assert.NotEqual(1012, Home.GetIoutSet());
        }
    }
}
