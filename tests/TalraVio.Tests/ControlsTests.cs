/*
 * Drives the program's own radio, toggle, drop-down and numeric controls by calling their
 * protected handlers through Ui.Call, as a click or key press would reach them, and then checks
 * what the pages derive. Each test starts FrmMain with Ui.Start and reaches a page through
 * ShowPage or a private selection method. It reads private fields through Ui.Field and closes the
 * main form in finally, so a failed assert still tears it down.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication_TalraVio;
using WindowsFormsApplication_TalraVio.CustomControls;
using Xunit;

namespace TalraVio.Tests
{
    /// <summary>The page jobs that rest on the program's own radio, toggle and drop-down controls.</summary>
    public class ControlsTests
    {
        /// <summary>
        /// Invokes the protected OnClick directly instead of PerformClick, then calls Ui.Pump(50)
        /// before returning, so work queued by the click is handled before the caller asserts.
        /// </summary>
        static void Click(Control c)
        {
            Ui.Call(c, "OnClick", EventArgs.Empty);
            Ui.Pump(50);
        }

        /// <summary>
        /// Every page button goes through the one private bt_Sub_Func_Click handler, and the named
        /// ToolStripButton is passed as its sender, which is all that tells these calls apart.
        /// </summary>
        static void ShowPage(FrmMain main, string button)
            => Ui.Call(main, "bt_Sub_Func_Click", Ui.Field<ToolStripButton>(main, button), EventArgs.Empty);

        [Fact]
        public void MidnightHourChosenInTheComboMovesTheTimeDimmingWindow()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                ShowPage(main, "tBtn_TMR");
                var tmr = Ui.Field<FormTmrDim>(main, "frmTmr");
                Click(Ui.Field<MakeRadioButton>(tmr, "rBt_M_M"));
                Assert.False(Ui.Field<MakeRadioButton>(tmr, "rBt_M_F").Checked);
                Assert.True(Ui.Field<Panel>(tmr, "pl_Tmr_M").Visible);
                var window = Ui.Field<Chart>(tmr, "chart_TmrDim").Series["Series2"].Points;
                // 10 H on around 23:00 starts at 18:00.
                Assert.Equal(DateTime.Parse("18:00").ToOADate(), window[0].XValue, 6);

                // The combo opens its list as a private form on click; the test picks "01:00" in
                // that form's list box and sends Enter to its key handler, as a user confirming
                // the choice would.
                var combo = Ui.Field<MakeComboBox>(tmr, "MidNight_Set");
                Click(combo);
                var list = Ui.Field<Form>(combo, "_dropDown");
                var box = Ui.Field<ListBox>(list, "_listBox");
                box.SelectedIndex = box.Items.IndexOf("01:00");
                Ui.Call(list, "ListBox_KeyDown", box, new KeyEventArgs(Keys.Enter));
                Ui.Pump(50);

                Assert.Equal("01:00", combo.Text);
                // 01:00 is two hours after 23:00, so the 10-hour window's start moves from 18:00
                // to 20:00, and GetMidNight is expected to give that start hour, 20, not the
                // chosen 1.
                Assert.Equal(DateTime.Parse("20:00").ToOADate(), window[0].XValue, 6);
                Assert.Equal(20, tmr.GetMidNight());
            }
            finally { main.Close(); }
        }

        [Fact]
        public void BusPowerRadioClickUnchecksItsSiblingAndSetsTheDisabledCode()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                ShowPage(main, "tBtn_DPS");
                var dps = Ui.Field<D4i_DPS>(main, "frmDPS");
                Click(Ui.Field<MakeRadioButton>(dps, "rBt_BPS_Ds"));
                Assert.False(Ui.Field<MakeRadioButton>(dps, "rBt_BPS_En").Checked);
                Assert.Equal(0x44, dps.Get_DPS_Sta());
            }
            finally { main.Close(); }
        }

        [Fact]
        public void DmxSyncToggleClickPutsEveryChannelOnTheStartAddress()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                ShowPage(main, "tBtn_MultiRoad_DMX");
                var dmx = Ui.Field<FormMultRoad_DMX>(main, "frmMultRoad_DMX");
                // Before sync, the second channel sits one above the start address (100 gives
                // 101); after the toggle click, GetDMXsynMod is true and channels 2 and 4 both sit
                // on 100.
                Ui.Field<MakeNumericUpDown>(dmx, "VALSANEX_dmx_start_addr").Value = 100;
                Assert.Equal(101, Ui.Field<MakeNumericUpDown>(dmx, "VALSANEX_dmx_addr2").Value);

                Click(Ui.Field<MakeRadToggleSwitch>(dmx, "VALSANEX_DMX_Sync"));

                Assert.True(dmx.GetDMXsynMod());
                Assert.Equal(100, Ui.Field<MakeNumericUpDown>(dmx, "VALSANEX_dmx_addr2").Value);
                Assert.Equal(100, Ui.Field<MakeNumericUpDown>(dmx, "VALSANEX_dmx_addr4").Value);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void VoltageTypedWithItsPointKeepsItsValueUnderACommaLocale()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator. The culture is set before Ui.Start so
            // the form is built under it, and it is restored in finally so later tests run in the
            // old one.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var hi = Ui.Field<MakeNumericUpDown>(Ui.Field<FormHome>(main, "frmHome"), "dim_volt_Hi");
                hi.Value = 1;
                // Typing ".5" after the value 1 and pressing Return must give 1.5, so the point
                // has to be read as a decimal point even though the culture's separator is a
                // comma.
                foreach (char c in ".5") Ui.Call(hi, "OnKeyPress", new KeyPressEventArgs(c));
                Ui.Call(hi, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal(1.5m, hi.Value);
            }
            finally { main.Close(); Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void DimOffToggleClickLocksTheAgriculturePageVoltages()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                // The test reaches frmAgi by calling SelMultGUI_CBL with 0 rather than through a
                // toolbar button.
                Ui.Call(main, "SelMultGUI_CBL", (byte)0);
                var agi = Ui.Field<AgricultureLighting>(main, "frmAgi");
                Click(Ui.Field<MakeRadToggleSwitch>(agi, "rTS_DIM_OFF_EN"));

                var lo = Ui.Field<MakeNumericUpDown>(agi, "dim_volt_Lo");
                var hi = Ui.Field<MakeNumericUpDown>(agi, "dim_volt_Hi");
                Assert.False(lo.Enabled);
                Assert.Equal(0.0m, lo.Value);
                Assert.Equal(0.2m, hi.Value);
            }
            finally { main.Close(); }
        }
    }
}
