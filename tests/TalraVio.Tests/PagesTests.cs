/*
 * Opens single pages of FrmMain and checks how their controls drive each other, the labels and
 * chart points they update, and what the page getters return. Open brings a page up as a driver
 * read would, by showing its toolbar button for a model and then clicking it. The tests then set
 * Checked or Value directly, so the pages' change handlers run as they would for a user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    public class PagesTests
    {
        /// <summary>Shows the page's toolbar button as a read of that model does, then opens the page from it.</summary>
        static T Open<T>(FrmMain main, string page, string button, string model = null) where T : Form
        {
            // UI_change_by_ModuleNome_NFC is called with the model and "NC" so the button is
            // offered as a read of that model offers it; without a model, the button is clicked as
            // it stands.
            if (model != null) Ui.Call(main, "UI_change_by_ModuleNome_NFC", model, "NC");
            Ui.Field<ToolStripButton>(main, button).PerformClick();
            var form = Ui.Field<T>(main, page);
            // Ui.Pump with a predicate waits up to 500 for the page to become visible, and the
            // assert fails the test if it never does.
            Assert.True(Ui.Pump(500, () => form.Visible));
            return form;
        }

        [Fact]
        public void CurrentPageRedrawsTheOperatingAreaAndLabelsForTheSetCurrentAndDimMode()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var home = Ui.Field<FormHome>(main, "frmHome");
                home.SetDrvModel("LED-075W-C1050-AR-D");     // 75 W, 700..1050 mA in DriverDataBase.xml
                Ui.Field<MakeNumericUpDown>(home, "Iout_set").Value = 900;
                Ui.Pump(200);

                var area = Ui.Field<Chart>(home, "chart_Main").Series["Series3"].Points;
                // Point 0 of the operating-area series sits at the set 900 mA with 75000 / 900 ≈
                // 83.33, the voltage that 75 W gives at 0.9 A. The labels agree with this: 83 is
                // its whole part, and 45 W is 50 V × 0.9 A.
                Assert.Equal(900, area[0].XValue);
                Assert.Equal(75000.0 / 900, area[0].YValues[0], 6);
                Assert.Equal("50 - 83 Vdc", Ui.Field<Label>(home, "lab_Vout_max").Text);
                Assert.Equal("45 - 75 Watt", Ui.Field<Label>(home, "lab_Pout_max").Text);

                var dimOff = Ui.Field<Label>(home, "lab_Dim_Off");
                Ui.Field<MakeRadioButton>(home, "rBt_Dim_TMR").Checked = true;
                Assert.False(dimOff.Visible);
                Assert.Equal(11, home.GetDimModeNFC());
                Ui.Field<MakeRadioButton>(home, "rBt_Dim_PWM").Checked = true;
                Assert.True(dimOff.Visible);
                Assert.Equal(12, home.GetDimModeNFC());
            }
            finally { main.Close(); }
        }

        [Fact]
        public void ThermalPageModesShowTheBarsAndDraggingKeepsOffBelowTriggerBelowReset()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var otp = Open<FormOTP>(main, "frmOTP", "tBtn_OTP", "LED-600W-SLS");   // multi-road page
                var u = Ui.Field<RadTrackBar>(otp, "radTrackBar_Tmp_U");
                var h = Ui.Field<RadTrackBar>(otp, "radTrackBar_Tmp_H");
                var off = Ui.Field<RadTrackBar>(otp, "radTrackBar_Tmp_OFF");

                // Disabled turns all three bars off, the d mode enables them with the off bar
                // shown, and the s mode hides the off bar; d is set again so the ordering checks
                // run with all three bars.
                Ui.Field<MakeRadioButton>(otp, "rBt_Dis").Checked = true;
                Assert.False(u.Enabled || h.Enabled || off.Enabled);
                Ui.Field<MakeRadioButton>(otp, "rBt_Ena_d").Checked = true;
                Assert.True(u.Enabled && h.Enabled && off.Visible);
                Ui.Field<MakeRadioButton>(otp, "rBt_Ena_s").Checked = true;
                Assert.False(off.Visible);
                Ui.Field<MakeRadioButton>(otp, "rBt_Ena_d").Checked = true;

                // The page keeps off ≤ trigger ≤ reset by moving the other bars from the
                // ValueChanged raised on each set. Every value set here must stay inside the bar's
                // Minimum and Maximum, because Value throws otherwise.
                h.Value = u.Value + 100;                    // trigger above reset snaps back
                Assert.Equal(u.Value, h.Value);
                // The trigger label shows ten times the bar value followed by an ohm sign; for
                // example, a value of 50 reads "500Ω".
                Assert.Equal((h.Value * 10) + "Ω", Ui.Field<Label>(otp, "OTP_TMP_H").Text);
                off.Value = h.Value + 50;                   // off above trigger snaps back
                Assert.Equal(h.Value, off.Value);
                u.Value = 200;                              // lowering reset pushes trigger, then off, down
                Assert.Equal(200, h.Value);
                Assert.Equal(200, off.Value);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void DaliPageMasksAnUntickedLevelAndResetRestoresTheDefaults()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var dal = Open<DAL>(main, "frmDAL", "tBtn_DAL", "LED-075W-C1050-AR-D");
                var powerOn = Ui.Field<RedCheckBox>(dal, "chkBox_PowerOnLev");
                var powerOnLabel = Ui.Field<Label>(dal, "lab_PowerOnLevel");

                // The fade rate and curve are changed before the reset, so the reset has to put
                // back more than the power-on level.
                powerOn.Checked = false;
                Assert.Equal("MASK", powerOnLabel.Text);
                Assert.Equal(0xFF, dal.Get_PowerOnLevel());
                Ui.Field<RadTrackBar>(dal, "radBar_FadeRate").Value = 3;
                Ui.Field<MakeRadioButton>(dal, "rBt_DimmCurve_Linear").Checked = true;
                Assert.Equal("linear", Ui.Field<Label>(dal, "lab_DimmCurve").Text);

                Ui.Field<Button>(dal, "btn_DAL_Reset").PerformClick();
                Assert.True(powerOn.Checked);
                Assert.Equal("254", powerOnLabel.Text);
                Assert.Equal(254, dal.Get_PowerOnLevel());
                Assert.Equal(7, dal.Get_FadeRate());
                Assert.Equal("7", Ui.Field<Label>(dal, "lab_FadeRate").Text);
                Assert.Equal(DAL.CURVE_LOG, dal.Get_DimmCurve());
            }
            finally { main.Close(); }
        }

        [Fact]
        public void DmxPageFailModeBoxShowsAndHidesItsSliders()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var dmx = Open<DMX>(main, "frmDMX", "tBtn_DMX", "LED-150W-C4200-GR");
                var failMode = Ui.Field<RedCheckBox>(dmx, "chkBox_FailMode_En");
                var level = Ui.Field<RadTrackBar>(dmx, "radBar_FailLevel");
                var loss = Ui.Field<RadTrackBar>(dmx, "radBar_LossTime");

                // Ticking the box shows both sliders, and Get_FailMode then reports the enable
                // constant and the level just set; the time it returns through out is not checked.
                failMode.Checked = true;
                Assert.True(level.Visible && loss.Visible);
                level.Value = 128;
                dmx.Get_FailMode(out byte enable, out byte lev, out ushort time);
                Assert.Equal(DMX.FAILMODE_ENABLE, enable);
                Assert.Equal(128, lev);
                failMode.Checked = false;
                Assert.False(level.Visible || loss.Visible);
            }
            finally { main.Close(); }
        }
    }
}
