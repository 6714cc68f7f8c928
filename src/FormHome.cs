/*
 * Drives a home page for configuring an LED driver: it holds the output-current setting, the dim
 * mode and the dim-off voltages, and draws a current-versus-voltage chart of the driver's working
 * range. Outside code pushes device values in through the Set methods and reads the user's choices
 * back through the Get methods. Each current change goes to Driver_Info_update, which looks up the
 * model's power and current limits in DriverDataBase.xml, then redraws the chart and the range
 * labels. Chart redraws add polygon points, then a deferred call turns them into pixel coordinates
 * in _seriesPoints, and the PostPaint handler fills those polygons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using Telerik.WinControls.Themes;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormHome : Form
    {
        private const ushort DEFAULT_IOUT_MAX = 40000;
        private const ushort DEFAULT_IOUT_MIN = 1;
        private const double DEFAULT_DIM_OFF = 0.5;
        private const double DEFAULT_DIM_MAX = 0.7;
        private const double POWER_COEFFICIENT = 0.6;
        private const double VOLT_COEFFICIENT = 0.66;

        /// <summary>
        /// Set by Main_Chart_Update once its series are rebuilt. Chart_Main_PostPaint draws no
        /// fills until this is true.
        /// </summary>
        private bool _shouldFillOperationArea;
        private bool shouldFillOperationArea;

        private IContainer components;
        private Label lab_Curr_Range;
        private Label lab_Iout_Range;
        private Label lab_WrCycle;
        private Button Flag_OK;
        private Label lab_Fw_Rev;
        private Label lab_Set_Curr;
        private Chart chart_Main;
        private Label lab_Dim_Mode;
        private Label lab_Vout_max;
        private Label lab_Pout_max;
        private Label lab_Op_Pwr;
        private Label lab_Op_Volt;
        private Label lab_Model_Name;
        private Label drv_name;
        private Label label4;
        private Label label3;
        private Label lab_Iout_Read;
        private Label lab_Op_Current;
        private FluentTheme fluentTheme1;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwt_OFF_R;
        private Label lab_Dim_Off;
        private Label lab_Fw_Revision;
        private ToolTip toolTip1;
        private PictureBox pictureBox1;
        private Panel panel1;
        private PictureBox pBox_Logo;
        private Telerik.WinControls.RootRadElement object_4a3fa1c6_7abc_43ff_b7bb_55bec8700f32;
        private Telerik.WinControls.RootRadElement object_b6b155d5_c8e7_47f3_835d_286aed877d92;
        private Telerik.WinControls.RootRadElement object_e9442b43_ca45_40c0_8535_246f10309d4e;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Label label2;
        private Label lb_l_CH2;
        private Label label5;
        private Telerik.WinControls.CircleShape circleShape1;
        private Telerik.WinControls.ChamferedRectShape chamferedRectShape1;
        private MakeRadioButton rBt_Dim_1V9;
        private MakeRadioButton rBt_Dim_PWM;
        private MakeRadioButton rBt_Dim_TMR;
        private MakeRadToggleSwitch rTS_DIM_OFF_EN;
        private MakeRadioButton rBt_Dim_1V10;
        private MakeNumericUpDown Iout_set;
        private MakeNumericUpDown dim_volt_Lo;
        private MakeNumericUpDown dim_volt_Hi;
        private MakeRadioButton rBt_Dim_DMX_3in1;
        private MakeRadioButton rBt_Dim_DAL_3in1;

        /// <summary>
        /// Model table loaded once in FormHome_Load. If loading fails, DocumentElement stays null
        /// and Driver_Info_update returns without doing anything.
        /// </summary>
        private readonly XmlDocument _xmlDocModelData = new XmlDocument();
        /// <summary>
        /// Pixel-space polygons keyed by series name, rebuilt by StorePointsForFilling and read by
        /// Chart_Main_PostPaint. Only series with at least three convertible points are stored.
        /// </summary>
        private readonly Dictionary<string, List<PointF>> _seriesPoints = new Dictionary<string, List<PointF>>();
        private Dictionary<string, List<PointF>> seriesPoints = new Dictionary<string, List<PointF>>();
        
        public FormHome()
        {
            this.InitializeComponent();
        }

        private void FormHome_Load(object sender, EventArgs e)
        {
            // Draws a default chart before any driver data exists: 75 W between 700 and 1050 mA
            // with the setting at 1050 mA.
            this.Main_Chart_Update(75, 1050, 700, 1050);

            try
            {
                // A missing or malformed file is ignored, so later current changes update nothing
                // but the control value itself.
                this._xmlDocModelData.Load("DriverDataBase.xml");
            }
            catch
            {
            }
        }

        public void SwtLangEng()
        {
            // Keys are control names. SetLabelTexts searches the whole control tree for them, so a
            // label inside a panel is still found.
            Dictionary<string, string> txtmap = new Dictionary<string, string>{
                {"lab_Set_Curr","Reset Current"},
                {"lab_Dim_Off","Dim OFF Voltage"},
                {"lab_Dim_Mode","Dim Mode"},
                {"lab_Model_Name","Driver Model"},
                {"lab_Fw_Rev","Firmware Version"},
                {"lab_Op_Current","Output Current Set"},
                {"lab_Curr_Range","Settable Current Range"},
                {"lab_Op_Volt","Output Voltage Range"},
                {"lab_Op_Pwr","Output Power Range"},
            };

            SetLabelTexts(txtmap);
        }
        
        public void SwtLangChs()
        {
            // Same keys as SwtLangEng with Chinese texts, so switching language back and forth
            // touches exactly the same labels.
            Dictionary<string, string> txtmap = new Dictionary<string, string>{
                {"lab_Set_Curr","电流设定"},
                {"lab_Dim_Off","关断电压"},
                {"lab_Dim_Mode","调光方式"},
                {"lab_Model_Name","驱动型号名称"},
                {"lab_Fw_Rev","软件版本信息"},
                {"lab_Op_Current","设定电流"},
                {"lab_Curr_Range","电流设定范围"},
                {"lab_Op_Volt","输出电压范围"},
                {"lab_Op_Pwr","输出功率范围"},
            };

            SetLabelTexts(txtmap);
        }

        /// <summary>
        /// Takes the first control with a matching name at any depth. A name with no matching
        /// control is skipped silently rather than throwing.
        /// </summary>
        private void SetLabelTexts(Dictionary<string, string> textMap)
        {
            foreach (var kvp in textMap)
            {
                var control = this.Controls.Find(kvp.Key, true).FirstOrDefault();
                if (control != null)
                    control.Text = kvp.Value;
            }
        }

        public void SetFwRevision(string fw_ver)
        {
            try
            {
                // Any exception from the label is swallowed, so a failed update leaves the
                // previous text in place.
                this.lab_Fw_Revision.Text = fw_ver;
                this.lab_Fw_Revision.Visible = true;
            } catch
            {

            }
        }

        public string GetFwRevision()
        {
            return this.lab_Fw_Revision.Text;
        }

        public void FreezeEdit(bool en)
        {
            this.Iout_set.Enabled = en;
        }
        
        public void SetDrvModel(string drv_model)
        {
            try
            {
                this.drv_name.Text = drv_model;
            } catch
            {

            }
        }

        public string GetDrvModel()
        {
            return this.drv_name.Text;
        }

        public void SetIoutRang(ushort iout_max, ushort iout_min)
        {
            // 65535 in both values means no range is known: the range, firmware, voltage and power
            // labels are hidden and the numeric bounds stay as they were.
            if ((iout_max == 65535) && (iout_min == 65535))
            {
                this.lab_Iout_Range.Visible = false;
                this.lab_Fw_Revision.Visible = false;
                this.lab_Vout_max.Visible = false;
                this.lab_Pout_max.Visible = false;
            }
            else
            {
                // An inverted pair is collapsed to a single value, e.g. max 300 and min 500 gives
                // a fixed 500–500 mA range instead of bounds the control would reject.
                if (iout_max < iout_min)
                {
                    iout_max = iout_min;
                }
                this.Iout_set.Maximum = iout_max;
                this.Iout_set.Minimum = iout_min;
                this.lab_Iout_Range.Text = string.Format("{0} - {1} mA", iout_min, iout_max);
                this.lab_Iout_Range.Visible = true;
            }
        }

        public void GetIoutRang(out ushort iout_max, out ushort iout_min)
        {
            // Casts the control's decimal bounds back to ushort. These fit because SetIoutRang
            // only ever stores ushort values.
            iout_max = (ushort)this.Iout_set.Maximum;
            iout_min = (ushort)this.Iout_set.Minimum;
        }
        
        public ushort GetIoutSet()
        {
            // Ensure the value is within the current bounds
            try
            {
                // Converting decimal to ushort drops any fraction and throws when the value is out
                // of range. The catch below turns such a failure into 40000.
                ushort uiSetIoutMin = (ushort)Iout_set.Minimum;
                ushort uiSetIoutMax = (ushort)Iout_set.Maximum;
                ushort uiSetIout = (ushort)(Iout_set.Value);
                uiSetIout = Clamp(uiSetIout, uiSetIoutMin, uiSetIoutMax);
               
                // If corrected, update the display
                if (uiSetIout != (ushort)(Iout_set.Value))
                {
                    Iout_set.Value = uiSetIout;
                    Driver_Info_update(uiSetIout);
                }

                return uiSetIout;
            }
            catch
            {
                return 40000;
            }
        }

        public void IoutSet(ushort iout_read)
        {
            try
            {
                // Pulls the device reading into the current bounds first, e.g. a reading of 2000
                // with bounds 100–1500 is written as 1500.
                iout_read = Clamp(iout_read, (ushort)Iout_set.Minimum, (ushort)Iout_set.Maximum);
                Iout_set.Value = iout_read;

                Driver_Info_update(iout_read);
            }
            catch
            {

            }
        }

        public void Set_Ioutlab(ushort iout_read)
        {
            // 65535 means no reading is available and hides the label.
            if (iout_read == 65535)
            {
                this.lab_Iout_Read.Visible = false;
            }
            else
            {

                this.lab_Iout_Read.Text = string.Format("{0} mA", iout_read);
                this.lab_Iout_Read.Visible = true;
            }
        }

        public void SetDimOFFVisibe(bool En)
        {
        }

        public bool GetDimOFFVisibe()
        {
            return this.lab_Dim_Off.Visible;
        }

        /// <summary>
        /// Reads Maximum and Value through reflection, so this works on any control that has both
        /// properties. The value is capped at Maximum but not raised to a minimum. A missing
        /// property or a failed read gives 0.5.
        /// </summary>
        private double GetDimValue(Control nud)
        {
            try
            {
                var maxProperty = nud.GetType().GetProperty("Maximum");
                var valueProperty = nud.GetType().GetProperty("Value");

                if (maxProperty == null || valueProperty == null)
                    return 0.5; // fallback

                double max = Convert.ToDouble(maxProperty.GetValue(nud));
                double value = Convert.ToDouble(valueProperty.GetValue(nud));
                return value > max ? max : value;
            }
            catch
            {
                return 0.5; // fallback
            }
        }

        public double GetDimOff_L()
        {
            return this.GetDimValue(this.dim_volt_Lo);
        }
        
        public double GetDimOff_H()
        {
            return this.GetDimValue(this.dim_volt_Hi);
        }

        private void SetNumericControlValue(Control nud, double value)
        {
            try
            {
                var minProperty = nud.GetType().GetProperty("Minimum");
                var maxProperty = nud.GetType().GetProperty("Maximum");
                var valueProperty = nud.GetType().GetProperty("Value");

                if (minProperty == null || maxProperty == null || valueProperty == null)
                    return;

                // Values are converted to decimal so that Clamp compares like types. A double that
                // cannot become a decimal, such as NaN, throws and is ignored, which leaves the
                // control unchanged.
                decimal min = Convert.ToDecimal(minProperty.GetValue(nud));
                decimal max = Convert.ToDecimal(maxProperty.GetValue(nud));
                decimal clamped = Clamp((decimal)value, min, max);

                valueProperty.SetValue(nud, clamped);
            }
            catch
            {
            }
        }


        public void SetDimOff_L(double dim_off)
        {
            // A positive dim-off voltage switches the enable toggle on and zero or less switches
            // it off. The toggle is set before the value, so the value written next is the last
            // one applied to the low control.
            this.rTS_DIM_OFF_EN.Value = dim_off > 0 ? true : false;
            this.SetNumericControlValue(this.dim_volt_Lo, dim_off);
        }
        
        public void SetDimOff_H(double dim_off)
        {
            this.SetNumericControlValue(this.dim_volt_Hi, dim_off);
        }

        public void ShowFlagOK(bool ena)
        {
            this.Flag_OK.Visible = ena;
        }
        
        public void SetDimModeAnaVisibe(byte id, bool En, string text)
        {
            switch (id)
            {
                // Only ids 9 and 10 map to a button. Any other id changes nothing.
                case 9:
                    this.rBt_Dim_1V9.SetRadioState(En, text);
                    break;
                case 10:
                    this.rBt_Dim_1V10.SetRadioState(En, text);
                    break;
            }
        }

        public bool GetDimModeAnaVisibe(byte id, out string text)
        {
            // Unknown ids give an empty text and false.
            text = string.Empty;
            switch (id)
            {
                case 9:
                    text = this.rBt_Dim_1V9.Text;
                    return this.rBt_Dim_1V9.Visible;
                case 10:
                    text = this.rBt_Dim_1V10.Text;
                    return this.rBt_Dim_1V10.Visible;
                default:
                    return false;
            }
        }

        public void SetDimModeTmrVisibe(bool En, string text)
        {
            this.rBt_Dim_TMR.SetRadioState(En, text);
        }

        public bool GetDimModeTmrVisibe(out string text)
        {
            text = this.rBt_Dim_TMR.Text;
            return this.rBt_Dim_TMR.Visible;
        }

        public void SetDimModePwmVisibe(bool En)
        {
            // Keeps the button's current caption and only shows or hides it.
            this.rBt_Dim_PWM.SetRadioState(En, this.rBt_Dim_PWM.Text);
        }
        
        public void SetDimModeDMXinGRComboVisibe(bool En)
        {
            this.rBt_Dim_DMX_3in1.SetRadioState(En, this.rBt_Dim_DMX_3in1.Text);
        }

        public void SetDimModeDALinGRComboVisibe(bool En)
        {
            this.rBt_Dim_DAL_3in1.SetRadioState(En, this.rBt_Dim_DAL_3in1.Text);
        }

        public byte GetDimMode()
        {
            // The first checked button in this order wins. If nothing is checked the result is 9,
            // the same code as the 1V9 button.
            if (this.rBt_Dim_PWM.Checked)
            {
                return 3;
            }

            if (this.rBt_Dim_TMR.Checked)
            {
                return 4;
            }

            if (this.rBt_Dim_1V9.Checked)
            {
                return 9;
            }

            if (this.rBt_Dim_1V10.Checked)
            {
                return 10;
            }

            return 9;
        }

        public void SetDimMode(byte mode)
        {
            // Codes 0, 8 and 9 all select 1V9, and 4, 14 and 15 select TMR. Any other code
            // unchecks all four buttons. The DMX and DAL buttons are never touched here.
            this.rBt_Dim_1V9.Checked = ((mode == 9) || (mode == 8) || (mode == 0)) ? true : false;
            this.rBt_Dim_1V10.Checked = (mode == 10) ? true : false;
            this.rBt_Dim_PWM.Checked = (mode == 3) ? true : false;
            this.rBt_Dim_TMR.Checked = ((mode == 4) || (mode == 14) || (mode == 15)) ? true : false;
        }

        public byte GetDimModeNFC()
        {
            // Uses a second code set: TMR is 11 and PWM is 12 here, not 4 and 3 as in GetDimMode.
            // DMX is 20, DAL is 30, and the fallback is 9.
            if (this.rBt_Dim_1V9.Checked)
            {
                return 9;
            }

            if (this.rBt_Dim_1V10.Checked)
            {
                return 10;
            }
            
            if (this.rBt_Dim_TMR.Checked)
            {
                return 11;
            }

            if (this.rBt_Dim_PWM.Checked)
            {
                return 12;
            }

            if (this.rBt_Dim_DMX_3in1.Checked)
            {
                return 20;
            }

            if (this.rBt_Dim_DAL_3in1.Checked)
            {
                return 30;
            }

            return 9;
        }

        public void SetDimModeNFC(byte mode)
        {
            // The NFC codes 21, 14 and 15 are accepted, but GetDimModeNFC reports them back as 20
            // and 11. Any unlisted code leaves all six buttons unchecked.
            this.rBt_Dim_1V9.Checked = ((mode == 9)) ? true : false;
            this.rBt_Dim_1V10.Checked = (mode == 10) ? true : false;
            this.rBt_Dim_PWM.Checked = (mode == 12) ? true : false;
            this.rBt_Dim_TMR.Checked = ((mode == 11) || (mode == 14) || (mode == 15)) ? true : false;
            this.rBt_Dim_DMX_3in1.Checked = ((mode == 20) || (mode == 21)) ? true : false;
            this.rBt_Dim_DAL_3in1.Checked = ((mode == 30)) ? true : false;
        }

        public void ReArrangeDimRadio(int controlGap = 6)
        {
            // List your RadioButtons in the order they should appear
            var dimRadioButtons = new List<RadioButton>
            {
                rBt_Dim_1V9,
                rBt_Dim_1V10,
                rBt_Dim_PWM,
                rBt_Dim_TMR,
                rBt_Dim_DMX_3in1,
                rBt_Dim_DAL_3in1
            };

            // The first button's Top is the anchor even when that button is hidden. Hidden buttons
            // keep their positions and take up no slot.
            int currentTop = dimRadioButtons[0].Top; // base vertical offset

            foreach (var rb in dimRadioButtons)
            {
                if (rb.Visible)
                {
                    // Visible buttons are stacked, e.g. top 10, height 20 and gap 6 put the next
                    // visible button at 36.
                    rb.Top = currentTop;
                    currentTop += rb.Height + controlGap;
                }
            }
        }

        private void RefreshDimOffLabelVisibility()
        {
            bool visible = false;

            // Dim-off controls are shown only for 1V9, 1V10 and PWM. TMR, DMX, DAL or no checked
            // button at all hide them.
            if (rBt_Dim_1V9.Checked || rBt_Dim_1V10.Checked || rBt_Dim_PWM.Checked)
            {
                visible = true;
            }
            else if (rBt_Dim_TMR.Checked || rBt_Dim_DMX_3in1.Checked || rBt_Dim_DAL_3in1.Checked)
            {
                visible = false;
            }

            lab_Dim_Off.Visible = visible;
            dim_volt_Lo.Visible = visible;
            dim_volt_Hi.Visible = visible;
            rTS_DIM_OFF_EN.Visible = visible;
        }
        
        private void Main_Chart_Update(double pwr, double Imax, double Imin, double Iset)
        {
            // With the load defaults (75 W, 1050 and 700 mA), the voltage at minimum current is
            // 75000/700 ≈ 107.1 V and the voltage at maximum current is 75000/1050 ≈ 71.4 V. Power
            // is in watts and current in mA.
            double vhi = (pwr * 1000) / Imin;
            double vlo = (pwr * 1000) / Imax;
            const double VOLT_COEFFICIENT = 0.66;

            // Enable Legend1 and dock it at the bottom
            chart_Main.Legends["Legend1"].Enabled = true;
            chart_Main.Legends["Legend1"].Docking = Docking.Bottom;
            chart_Main.Legends["Legend1"].Alignment = StringAlignment.Far;

            // Set axis colors
            chart_Main.ChartAreas["ChartArea1"].AxisX.LineColor = Color.LightGray;
            chart_Main.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray;
            chart_Main.ChartAreas["ChartArea1"].AxisY.LineColor = Color.LightGray;
            chart_Main.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray;

            // Calculate Max/Min/Interval
            ushort step = (ushort)(Imax / 5);
            // Axes run to six steps of one fifth of the top value. For Imax 1050 the step is 210
            // and the X maximum is 1260. For 107.1 V the cast truncates the step to 21, giving a Y
            // maximum of 126.
            chart_Main.ChartAreas["ChartArea1"].AxisX.Maximum = step * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Interval = step;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Minimum = 0;

            step = (ushort)(vhi / 5);
            chart_Main.ChartAreas["ChartArea1"].AxisY.Maximum = step * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Interval = step;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Minimum = 0;

            try
            {
                // Subscribe to PostPaint event
                chart_Main.PostPaint -= Chart_Main_PostPaint;
                chart_Main.PostPaint += Chart_Main_PostPaint;
   
                // Series1: Drawing Area
                chart_Main.Series["Series1"].UpdateSeries(
                    Color.FromArgb(200, 132, 227, 137),
                    "Performance Area",
                    true);
                chart_Main.Series["Series1"].Points.Clear();
                // Outlines the green area as a closed polygon. From (Imin·0.66, Vhi) across to
                // Imin, down the constant-power curve V = P·1000/I in 50 mA steps to Imax, then
                // back along the lower curve at 0.66 of that voltage, and finally to the start
                // point.
                chart_Main.Series["Series1"].Points.AddXY(Imin * VOLT_COEFFICIENT, vhi);
                chart_Main.Series["Series1"].Points.AddXY(Imin, vhi);
                for (double x = Imin; x <= Imax; x += 50)
                {
                    var y = (pwr * 1000) / x;
                    chart_Main.Series["Series1"].Points.AddXY(x, y);
                }
                chart_Main.Series["Series1"].Points.AddXY(Imax, vlo * VOLT_COEFFICIENT);
                // Here the loop variable named y steps along the current axis and x holds the
                // voltage: for 75 W it runs 1050, 1000 … 500, plotting (1050, 47.1) up to (500,
                // 99.0).
                for (double y = Imax; y >= Imin * VOLT_COEFFICIENT; y -= 50)
                {
                    var x = (pwr * 1000 * VOLT_COEFFICIENT) / y;
                    chart_Main.Series["Series1"].Points.AddXY(y, x);
                }
                vhi = (pwr * 1000) / Imin;
                chart_Main.Series["Series1"].Points.AddXY(Imin * VOLT_COEFFICIENT, vhi);
                

                // Series2: Bounding rectangle
                chart_Main.Series["Series2"].UpdateSeries(
                    Color.FromArgb(5, 128, 128, 128),
                    "",
                    false);
                chart_Main.Series["Series2"].Points.Clear();
                // A faint outline from Imin·0.1 to Imax between the lower voltage at Imax and the
                // voltage at Imin.
                chart_Main.Series["Series2"].Points.AddXY(Imin * VOLT_COEFFICIENT, vhi);
                chart_Main.Series["Series2"].Points.AddXY(Imin * 0.1, vhi);
                chart_Main.Series["Series2"].Points.AddXY(Imin * 0.1, vlo * VOLT_COEFFICIENT);
                chart_Main.Series["Series2"].Points.AddXY(Imax, vlo * VOLT_COEFFICIENT);

                // Series3: Operation Area
                chart_Main.Series["Series3"].UpdateSeries(
                    Color.FromArgb(200, 255, 170, 153),
                    "Operation Area",
                    true);
                chart_Main.Series["Series3"].Points.Clear();

                // At or below Imin the operating box uses the voltage at Imin, and the setting is
                // raised to at least Imin/10. Above Imin the setting is capped at Imax. For Iset
                // 1050 the box spans 105–1050 mA and 47.1–71.4 V.
                if (Iset <= Imin)
                {
                    var minLimit = Imin / 10;
                    if (Iset < minLimit)
                        Iset = minLimit;

                    vhi = (pwr * 1000) / Imin;
                    chart_Main.Series["Series3"].Points.AddXY(Iset, vhi);
                    chart_Main.Series["Series3"].Points.AddXY(Imin * 0.1, vhi);
                    chart_Main.Series["Series3"].Points.AddXY(Imin * 0.1, vhi * VOLT_COEFFICIENT);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, vhi * VOLT_COEFFICIENT);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, vhi);
                }
                else
                {
                    if (Iset > Imax)
                        Iset = Imax;

                    vlo = (pwr * 1000) / Iset;
                    chart_Main.Series["Series3"].Points.AddXY(Iset, vlo);
                    chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, vlo);
                    chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, vlo * VOLT_COEFFICIENT);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, vlo * VOLT_COEFFICIENT);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, vlo);
                }

                // Mark for filling operation area in next PostPaint
                _shouldFillOperationArea = true;
                // Pixel conversion is deferred until the queued call runs after this handler
                // returns, so the axes already carry the new scale. Invalidate then repaints, and
                // PostPaint fills the stored polygons.
                BeginInvoke(new Action(() =>
                {
                    StorePointsForFilling();
                    chart_Main.Invalidate();
                }));
            }
            catch (Exception ex)
            {
                // Shows the error message in a dialog and leaves the previous series content
                // partly replaced.
                MessageBox.Show("绘图错误: " + ex.Message);
            }
        }

        // Method to store points
        private void StorePointsForFilling()
        {
            // Cleared first, so if conversion fails no polygons from the previous chart are
            // filled.
            _seriesPoints.Clear();

            try
            {
                // Ensure chart has been laid out
                chart_Main.ChartAreas["ChartArea1"].RecalculateAxesScale();

                foreach (string seriesName in new[] { "Series1", "Series2", "Series3" })
                {
                    List<PointF> points = new List<PointF>();

                    foreach (DataPoint point in chart_Main.Series[seriesName].Points)
                    {
                        float pixelX = ConvertValueToPixelPositionSafe(
                            chart_Main.ChartAreas["ChartArea1"].AxisX, point.XValue);
                        float pixelY = ConvertValueToPixelPositionSafe(
                            chart_Main.ChartAreas["ChartArea1"].AxisY, point.YValues[0]);

                        // Skip points that could not be converted to pixels
                        if (!float.IsNaN(pixelX) && !float.IsNaN(pixelY))
                        {
                            points.Add(new PointF(pixelX, pixelY));
                        }
                    }

                    // Each series polygon is stored only when at least three of its points could
                    // be converted.
                    if (points.Count >= 3) // Need at least 3 points to form a polygon
                    {
                        _seriesPoints[seriesName] = points;
                    }
                }
            }
            catch { }
        }

        // Paint event handler - fills after chart is painted
        private void Chart_Main_PostPaint(object sender, ChartPaintEventArgs e)
        {
            // Runs after each chart repaint. The polygons come from the last StorePointsForFilling
            // call, so they keep that call's pixel positions until the chart is updated again.
            if (!_shouldFillOperationArea || _seriesPoints.Count == 0)
                return;

            // Get Graphics from e.ChartGraphics with correct coordinates
            Graphics g = e.ChartGraphics.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Draw each series with its correct color
            Dictionary<string, Color> seriesColors = new Dictionary<string, Color>
            {
                {"Series1", Color.FromArgb(50, 132, 227, 137)},  // #84E389, 20% opacity
                {"Series2", Color.FromArgb(5, 128, 128, 128)},   // #808080, 2% opacity
                {"Series3", Color.FromArgb(50, 255, 170, 153)}   // #FFAA99, 20% opacity
            };

            foreach (var seriesPair in _seriesPoints)
            {
                string seriesName = seriesPair.Key;
                List<PointF> points = seriesPair.Value;

                // Fills with lower alpha than the series line colors so the grid stays visible
                // through the shaded areas.
                if (seriesColors.TryGetValue(seriesName, out Color color))
                {
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        g.FillPolygon(brush, points.ToArray());
                    }
                }
            }
        }
        
        // Safety method to convert values to pixels
        private float ConvertValueToPixelPositionSafe(Axis axis, double value)
        {
            try
            {
                // An axis without a usable range gives NaN, so the caller drops that point.
                if (axis == null || double.IsNaN(axis.Minimum) ||
                    axis.Minimum >= axis.Maximum)
                {
                    return float.NaN;
                }

                // Ensure the point is within the axis range
                value = Clamp(value, axis.Minimum, axis.Maximum);

                return (float)axis.ValueToPixelPosition(value);
            }
            catch
            {
                return float.NaN;
            }
        }
        
        public void Driver_Info_update(ushort uiIout)
        {
            // A zero current or a missing model table leaves the chart and labels untouched.
            if ((this._xmlDocModelData.DocumentElement == null) || (uiIout == 0))
            {
                return;
            }

            uint power = 0;
            uint ioMax = 0;
            uint ioMin = 0;

            // Get current driver model name
            string drvModelName = this.drv_name.Text.Truncate(12);

            // Search for the model in XML structure
            foreach (XmlNode typeNode in this._xmlDocModelData.GetElementsByTagName("type"))
            {
                XmlNode nameNode = typeNode.SelectSingleNode("name");
                if (nameNode?.InnerXml.Truncate(12) == drvModelName)
                {
                    // A missing or non-numeric element leaves 0, since TryParse writes 0 on
                    // failure.
                    uint.TryParse(typeNode.SelectSingleNode("power")?.InnerXml, out power);
                    uint.TryParse(typeNode.SelectSingleNode("iomax")?.InnerXml, out ioMax);
                    uint.TryParse(typeNode.SelectSingleNode("iomin")?.InnerXml, out ioMin);
                    break;
                }
            }

            // An unknown model or zero power hides the voltage and power labels and skips the
            // chart.
            if (power == 0)
            {
                this.lab_Vout_max.Visible = false;
                this.lab_Pout_max.Visible = false;
                return;
            }

            // Update chart: power, Imax, Imin, selected current
            Main_Chart_Update(power, ioMax, ioMin, uiIout);

            // Calculate and display output ranges based on selected current and limits
            CalculateAndShowDriverInfo(power, ioMax, ioMin, uiIout);

        }

        /// <summary>
        /// For 75 W with 700–1050 mA and 1050 selected, the upper voltage is 75000/1050 = 71.4 → 71
        /// V and the lower is 75·600/1050 = 42.9 → 43 V. A setting below ioMin uses ioMin instead.
        /// </summary>
        private void CalculateAndShowDriverInfo(uint power, uint ioMax, uint ioMin, uint ioSel)
        {
            double vOutMax, pOutMax;

            if (ioSel >= ioMin)
            {
                vOutMax = (power * 1000.0) / ioSel;
                pOutMax = (power * 600.0) / ioSel;
            }
            else
            {
                vOutMax = (power * 1000.0) / ioMin;
                pOutMax = (power * 600.0) / ioMin;
            }

            uint rounded_Vout_Max = (uint)Math.Round(vOutMax);
            uint rounded_Vout_Min = (uint)Math.Round(pOutMax);

            // Apply second rounding after I × V to avoid float error in power calc
            uint rounded_Pout_Max = (uint)Math.Round(rounded_Vout_Max * ioSel / 1000.0);
            uint rounded_Pout_Min = (uint)Math.Round(rounded_Vout_Min * ioSel / 1000.0);

            // Display results
            this.lab_Iout_Range.Text = string.Format("{0} - {1} mA", ioMin / 10, ioMax);
            this.lab_Vout_max.Text = string.Format("{0} - {1} Vdc", rounded_Vout_Min, rounded_Vout_Max);
            this.lab_Pout_max.Text = string.Format("{0} - {1} Watt", rounded_Pout_Min, rounded_Pout_Max);
            this.lab_Iout_Range.Visible = true;
            this.lab_Vout_max.Visible = true;
            this.lab_Pout_max.Visible = true;
        }

        private void Iout_set_ValueChanged(object sender, EventArgs e)
        {
            // Parsing the decimal's text skips fractional values and values above 65535, so only
            // whole positive currents update the chart.
            if (ushort.TryParse(Iout_set.Value.ToString(), out ushort value) && value > 0)
            {
                this.Driver_Info_update(value);
            }
        }

        private void RBt_Dim_TMR_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = ((RadioButton)sender).Checked;

            // Searches the hosting form's control tree for the timer-dimming form. If none is
            // found, nothing is changed.
            var tmrForm = this.FindForm<FormTmrDim>();
            if (tmrForm != null)
            {
                foreach (Control c in tmrForm.Controls)
                {
                    // Its three timer panels are editable only while TMR is checked.
                    if (c.Name == "pl_Tmr_F" || c.Name == "pl_Tmr_M" || c.Name == "pl_Tmr_P")
                    {
                        c.Enabled = isChecked;
                    }
                }
            }
        }

        private void DimModeRadio_CheckedChanged(object sender, EventArgs e)
        {
            bool isTmr = this.rBt_Dim_TMR.Checked;
            var tmrForm = this.FindForm<FormTmrDim>();
            if (tmrForm != null)
            {
                foreach (Control c in tmrForm.Controls)
                {
                    if (c.Name == "pl_Tmr_F" || c.Name == "pl_Tmr_M" || c.Name == "pl_Tmr_P")
                    {
                        c.Enabled = isTmr;
                    }
                }
            }

            // Refresh Dim OFF label
            if (sender is RadioButton rb && rb.Checked)
            {
                RefreshDimOffLabelVisibility();
            }
        }
        
        private void rBt_DimOFF_ENA_CheckedChanged(object sender, EventArgs e)
        {
            bool dimEnabled = rTS_DIM_OFF_EN.Value;

            dim_volt_Lo.Enabled = dimEnabled;
            dim_volt_Hi.Enabled = dimEnabled;

            // Turning the toggle on resets the values to 0.5 and 0.7. Turning it off sets them to
            // 0.0 and 0.2 and locks both controls.
            dim_volt_Lo.Value = dimEnabled ? 0.5m : 0.0m;
            dim_volt_Hi.Value = dimEnabled ? 0.7m : 0.2m;
        }

        private void pBox_Logo_Click(object sender, EventArgs e)
        {
            Process.Start(@"https://www.driver-vendor.example/download-2/");
        }

        /// <summary>
        /// The lower bound is checked first. With min greater than max, values below min return min
        /// and values above max return max.
        /// </summary>
        private T Clamp<T>(T val, T min, T max) where T : IComparable<T>
        {
            if (val.CompareTo(min) < 0) return min;
            if (val.CompareTo(max) > 0) return max;
            return val;
        }


        // Helper method to recursively find a form of a specific type
        private T FindForm<T>() where T : Form
        {
            // The search starts at ParentForm, the form that contains this one, not at this form.
            return FindForm<T>(this.ParentForm);
        }

        private T FindForm<T>(Control parent) where T : Form
        {
            // Depth-first search: a matching child is returned before its siblings' subtrees are
            // searched.
            foreach (Control child in parent.Controls)
            {
                if (child is T foundControl)
                {
                    return foundControl;
                }

                // Recursive call to search nested controls
                T nested = FindForm<T>(child);
                if (nested != null)
                {
                    return nested;
                }
            }

            return null;
        }

        // Helper method to recursively find a tool strip item of a specific type and name
        private ToolStripItem FindToolStripItem(string name)
        {
            return FindToolStripItem(this.ParentForm, name);
        }

        private ToolStripItem FindToolStripItem(Control parent, string name)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is ToolStrip toolStrip)
                {
                    // Looks up the item by name in each ToolStrip found during the depth-first
                    // walk. The first ToolStrip holding that name wins.
                    ToolStripItem item = toolStrip.Items[name];
                    if (item != null)
                    {
                        return item;
                    }
                }

                // Recursive call to search nested controls
                ToolStripItem nested = FindToolStripItem(child, name);
                if (nested != null)
                {
                    return nested;
                }
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public static class ControlExtensions
    {
        // Method to set RadioButton state
        public static void SetRadioState(this RadioButton rb, bool enable, string text)
        {
            // Enabled and Visible are tied together, so a hidden button can never stay checkable.
            // Its caption is replaced every time.
            rb.Enabled = enable;
            rb.Visible = enable;
            rb.Text = text;
        }

        // Method to update chart series
        public static void UpdateSeries(this Series series, Color color, string legend, bool visible)
        {
            // Every series is bound to ChartArea1 and drawn as a line. A series whose visible flag
            // is false stays on the chart but is left out of the legend.
            series.ChartArea = "ChartArea1";
            series.Color = color;
            series.BorderWidth = 0;
            series.ChartType = SeriesChartType.Line;
            series.LegendText = legend;
            series.IsVisibleInLegend = visible;
        }

        public static string Truncate(this string s, int len)
        {
            // A null or empty string is returned as is. "ABCDEFGHIJKLMNO".Truncate(12) gives
            // "ABCDEFGHIJKL".
            if (string.IsNullOrEmpty(s))
                return s;

            if (s.Length <= len)
                return s;

            return s.Substring(0, len);
        }
    }
}
