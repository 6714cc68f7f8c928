/*
 * Runs the main window in cable mode against a separate Devices.exe cable process and checks the
 * status line and the pages after Connect, Read and Write. Each test starts that process through
 * CableProgrammer, which writes the driver's values to a file, and ends it when the using block
 * closes. Connect answers the programmer chooser with No and waits for the version text. Click
 * presses a toolbar button and waits for a given status. The window is closed in finally blocks so
 * that a failing assertion still closes it.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    /// <summary>Cable mode with the cable programmer stand-in (Devices.exe cable) on the port that App.config names.</summary>
    public class CableTests
    {
        /// <summary>
        /// The exact status Connect waits for; it must match the --version 1.2.0 passed on the
        /// command line below.
        /// </summary>
        const string Version = "Cable programmer version 1.2.0";

        /// <summary>Starts the stand-in with a new driver made from the options; ends it when disposed.</summary>
        sealed class CableProgrammer : IDisposable
        {
            readonly Process process;
            /// <summary>
            /// A fixed temporary path, so every CableProgrammer shares one values file; the refusal
            /// test depends on that to edit the file between two runs.
            /// </summary>
            public readonly string ValuesFile = Path.Combine(Path.GetTempPath(), "talravio-tests-cable-driver.txt");

            /// <summary>With newDriver false, the driver of the values file left by the last one is used as it is.</summary>
            public CableProgrammer(string options, bool newDriver = true)
            {
                // Deleting the file makes the process build a new driver from the options; when
                // newDriver is false the old file is kept and the options may be empty.
                if (newDriver) File.Delete(ValuesFile);
                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices.exe");
                // The port comes from the CBL_Port setting in App.config, the same setting the
                // program under test reads.
                process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" cable {ConfigurationManager.AppSettings["CBL_Port"]} {ValuesFile} --version 1.2.0 {options}")
                {
                    UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
                });
                // Blocks until the process prints ready, so the window never opens before the port
                // exists.
                Assert.Equal("ready", process.StandardOutput.ReadLine());
            }

            public void Dispose()
            {
                process.StandardInput.WriteLine("quit");
                // Sends quit and gives the process five seconds to exit before killing it.
                if (!process.WaitForExit(5000)) process.Kill();
            }
        }

        static string Status(FrmMain main) => Ui.Field<Label>(main, "label_STATUS").Text;

        static FrmMain Connect()
        {
            var main = Ui.Start(DialogResult.No);
            // Waits up to five seconds; on timeout the window is closed before Assert.Fail,
            // because Assert.Fail throws and the caller would never close it.
            if (!Ui.Pump(5000, () => Status(main) == Version))
            {
                string status = Status(main);
                main.Close();
                Assert.Fail(status);
            }
            return main;
        }

        static void Click(FrmMain main, string button, string status)
        {
            Ui.Field<ToolStripButton>(main, button).PerformClick();
            // Waits up to twenty seconds, and the assertion message carries the last status so a
            // failure shows what the program reported instead.
            Assert.True(Ui.Pump(20000, () => Status(main) == status), Status(main));
        }

        [Fact]
        public void ChoosingCableShowsTheProgrammersVersion()
        {
            using (new CableProgrammer("--model LED-DRIVER"))
                Connect().Close();
        }

        [Fact]
        public void WithoutTheProgrammerTheStatusShowsTheError()
        {
            // With no file at the configured port, the program should report the missing
            // programmer within three seconds.
            File.Delete(ConfigurationManager.AppSettings["CBL_Port"]);
            var main = Ui.Start(DialogResult.No);
            try
            {
                Assert.True(Ui.Pump(3000, () => Status(main) == "Error, no CBL programmer detected"), Status(main));
            }
            finally { main.Close(); }
        }

        [Fact]
        public void ReadFillsTheCurrentPageOfASingleChannelDriver()
        {
            using (new CableProgrammer("--model LED-DRIVER --imin 350 --imax 1050 --iout 700 --fw 2.5"))
            {
                var main = Connect();
                try
                {
                    Click(main, "tBtn_Read", "Read LED driver parameters OK");
                    var home = Ui.Field<FormHome>(main, "frmHome");
                    Assert.True(home.Visible);
                    Assert.Equal("LED-DRIVER", home.GetDrvModel());
                    Assert.Equal(700, home.GetIoutSet());
                    home.GetIoutRang(out ushort max, out ushort min);
                    Assert.Equal((1050, 350), (max, min));
                    // The options give no dimming mode, so 9 is the mode a new driver reports.
                    Assert.Equal(9, home.GetDimMode());
                    Assert.Equal("2.5", home.GetFwRevision());
                }
                finally { main.Close(); }
            }
        }

        [Fact]
        public void ReadShowsTheErrorWhenTheDriverRefusesTheSetCurrent()
        {
            string values;
            // The first run only creates the values file and is disposed at once, keeping its path
            // for the edit below.
            using (var cable = new CableProgrammer("--model LED-DRIVER")) values = cable.ValuesFile;
            // Drops every line that starts with value.FF; the Read that follows is then expected
            // to end with the communication error.
            File.WriteAllLines(values, File.ReadAllLines(values).Where(line => !line.StartsWith("value.FF")));
            using (new CableProgrammer("", newDriver: false))
            {
                var main = Connect();
                try
                {
                    Click(main, "tBtn_Read", "Error, communcation fails, please try to read/set LED driver again");
                }
                finally { main.Close(); }
            }
        }

        [Fact]
        public void ReadFillsTheMultiChannelPageOfAMultiChannelDriver()
        {
            // With three channels and kind agriculture, the Read should fill the
            // AgricultureLighting page instead of FormHome.
            using (new CableProgrammer("--model LED-DRIVER-3 --channels 3 --imin 200 --imax 1400 --iout 900 --kind agriculture"))
            {
                var main = Connect();
                try
                {
                    Click(main, "tBtn_Read", "Read LED driver parameters OK");
                    var agi = Ui.Field<AgricultureLighting>(main, "frmAgi");
                    Assert.True(agi.Visible);
                    Assert.False(Ui.Field<FormHome>(main, "frmHome").Visible);
                    Assert.Equal(3, agi.GetChn_Qua());
                    Assert.Equal(900, agi.GetIoutSet());
                    // Sub-channel 2 is expected to report the same set current and range as the
                    // whole driver.
                    Assert.Equal(900, agi.GetSubIoutSet(2));
                    agi.GetSubIoutRang(2, out ushort max, out ushort min);
                    Assert.Equal((1400, 200), (max, min));
                }
                finally { main.Close(); }
            }
        }

        [Fact]
        public void WriteSetsTheDriverAndVerifiesIt()
        {
            using (var cable = new CableProgrammer("--model LED-DRIVER --imin 350 --imax 1050 --iout 700"))
            {
                var main = Connect();
                try
                {
                    Click(main, "tBtn_Read", "Read LED driver parameters OK");
                    var home = Ui.Field<FormHome>(main, "frmHome");
                    Ui.Find<MakeNumericUpDown>(home, "Iout_set").Value = 800;
                    Ui.Find<RadioButton>(home, "rBt_Dim_1V10").Checked = true;

                    // 800 is 0x0320, and the values file is expected to hold it as the bytes 20
                    // 03.
                    Click(main, "tBtn_Write", "Parameters set up and verify OK");
                    Assert.Contains("value.FF = 20 03", File.ReadAllText(cable.ValuesFile));

                    // The controls are changed to other values before reading again, so the
                    // asserts below only pass if 800 and mode 10 come back from the driver.
                    Ui.Find<MakeNumericUpDown>(home, "Iout_set").Value = 500;
                    Ui.Find<RadioButton>(home, "rBt_Dim_1V9").Checked = true;
                    Click(main, "tBtn_Read", "Read LED driver parameters OK");
                    Assert.Equal(800, home.GetIoutSet());
                    Assert.Equal(10, home.GetDimMode());
                }
                finally { main.Close(); }
            }
        }
    }
}
