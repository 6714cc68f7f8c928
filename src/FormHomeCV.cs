/*
 * A Windows Forms page that shows the settings and read-back values of a constant-voltage driver:
 * output voltage, frequency, fade-in and fade-out times, and maximum and minimum dimming levels.
 * Callers push device readings in through the Reset*, Set*Read and SetDrvModel methods, and read
 * the user's edits back through the Get*Set methods, which clamp each value into its control's
 * range. SetDrvModel picks a voltage mode and range from the model text, and SetVoutRang applies
 * that range to Vout_set and to a label that GetVoutRang later parses. The _isLoading flag stops
 * ResetVoutSet's programmatic write from reaching Vout_set's change handler and the clamp
 * write-back. The level handlers keep the maximum level at or above the minimum and show each
 * level as a percentage of 254.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Threading;
using System.Linq;
using Mm = System.Math;
namespace WindowsFormsApplication_TalraVio
{
    public class FormHomeCV : Form
    {
        /// <summary>
        /// Nominal voltage mode codes: GetVoMode returns one of them, and Vout_set_ValueChanged
        /// compares the set voltage against the matching nominal value.
        /// </summary>
        private const byte VOLT_MODE_12 = 12;
        private const byte VOLT_MODE_24 = 24;
        private const byte VOLT_MODE_48 = 48;
        /// <summary>
        /// Raw level 1 is forced to the percent floor in CalcLevelPercentText, so the lowest level
        /// always reads as 0.10%.
        /// </summary>
        private static readonly decimal LIMIT_LEVEL_MIN_RAW = 1M;
        /// <summary>
        /// Divisor that turns a raw level into a fraction of full scale, so 254 maps to 100%.
        /// </summary>
        private static readonly decimal LEVEL_FULL_SCALE = 254M;
        private const double PERCENT_BASE = 100.0;
        /// <summary>
        /// Serves two purposes: the smallest fraction shown (0.001, that is 0.1%), and the
        /// tolerance for treating a percentage as exactly 100.
        /// </summary>
        private const double PERCENT_FLOOR = 0.001;
        /// <summary>
        /// True only while ResetVoutSet writes Vout_set, so that write does not trigger the
        /// over-power check or a clamp write-back.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Maps a key found inside the driver model text to its (minimum, maximum) output voltage
        /// range. SetDrvModel stops at the first key it finds in the model text, so if the text
        /// held more than one key, only one of them would apply.
        /// </summary>
        private readonly Dictionary<string, Tuple<decimal, decimal>> _voltageModeTable = new Dictionary<string, Tuple<decimal, decimal>>
        {
            { "V012", Tuple.Create(11.4M, 13.2M) },
            { "V024", Tuple.Create(22.8M, 26.4M) },
            { "V048", Tuple.Create(45.6M, 52.8M) }
        };

        private System.ComponentModel.IContainer components = null;
        private Label lab_DimOFF_V_Hi;
        private NumericUpDown dim_volt_Hi;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_DIM_OFF_EN;
        private Label lab_Fw_Revision;
        private Label lab_DimOFF_V_Lo;
        private NumericUpDown dim_volt_Lo;
        private RadioButton rBt_Dim_1V10;
        private Label lab_Dim_Off;
        private RadioButton rBt_Dim_PWM;
        private RadioButton rBt_Dim_1V9;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_OTP;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO;
        private RadioButton rBt_Dim_TMR;
        private Label lab_Frm_Home_IOUT_mA;
        private Label lab_Dim_Mode;
        private Label lab_Iout_Read;
        private Label lab_Op_Current;
        private Label lab_OTP_En;
        private Label lab_CLO_En;
        private Label lab_Curr_Range;
        private Label lab_Iout_Range;
        private Label lab_Set_Curr;
        private Label lab_Home_mA;
        private Label lab_Fw_Rev;
        private Label lab_FreqReadVdc;
        private Label lab_Watt;
        private Label lab_Freq_Range;
        private Label lab_Op_Pwr;
        private Label lab_Op_Volt;
        private Label lab_Model_Name;
        private Label drv_name;
        private Label label2;
        private Label label4;
        private Label label6;
        private Label label7;
        private Label lab_MinLevSet;
        private Label lab_MaxLevSet;
        private Label lab_FadeInReadSec;
        private Label lab_Fade_In_Read;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label lab_FadeOuReadSec;
        private Label lab_Fade_Ou_Read;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label lab_MaxLevPerRd;
        private Label lab_MaxLev_Read;
        private Label label27;
        private Label lab_MinLevPerRd;
        private Label lab_MinLev_Read;
        private Label label30;
        private Label label10;
        private Button Flag_OK;
        private Panel CV_panel_MaxMinLev;
        private Label lab_OPP_Warn;
        private PictureBox pictureBox1;
        private Label lab_Freq_Read;
        private Label lb_l_CH2;
        private Label label5;
        private Label label1;
        private MakeNumericUpDown Vout_set;
        private MakeNumericUpDown Freq_set;
        private MakeNumericUpDown FadeIn_set;
        private MakeNumericUpDown FadeOu_set;
        private MakeNumericUpDown MaxLev_set;
        private MakeNumericUpDown MinLev_set;

        public FormHomeCV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works through reflection, so any control with decimal Value, Minimum and Maximum
        /// properties is accepted. Example: Value 60 with a range of 22–53 returns 53 and also
        /// writes 53 back to the control. If a property is missing or anything throws, defMax is
        /// returned instead.
        /// </summary>
        private decimal GetNumericClamped(System.Windows.Forms.Control nud, decimal defMax = 40000m, decimal defMin = 1m)
        {
            try
            {
                var valueProp = nud.GetType().GetProperty("Value");
                var minimumProp = nud.GetType().GetProperty("Minimum");
                var maximumProp = nud.GetType().GetProperty("Maximum");
                if (valueProp == null || minimumProp == null || maximumProp == null)
                    return defMax;

                decimal raw = Convert.ToDecimal(valueProp.GetValue(nud));
                decimal min = Convert.ToDecimal(minimumProp.GetValue(nud));
                decimal max = Convert.ToDecimal(maximumProp.GetValue(nud));
                bool clamped = false;

                if (raw < min)
                {
                    raw = min;
                    clamped = true;
                }

                if (raw > max)
                {
                    raw = max;
                    clamped = true;
                }

                // The corrected value is written back only when clamping actually changed it, and
                // never during ResetVoutSet's load.
                if (clamped && !_isLoading)
                    valueProp.SetValue(nud, raw);

                return raw;
            }
            catch
            {
                return defMax;
            }
        }

        /// <summary>
        /// Clamps the value into the control's current range before assigning it. For example,
        /// ResetFreqSet(200) on a 300–10000 control stores 300. Missing properties or failures
        /// leave the control unchanged without reporting anything.
        /// </summary>
        private void ResetNumericValue(System.Windows.Forms.Control nud, decimal value)
        {
            try
            {
                var valueProp = nud.GetType().GetProperty("Value");
                var minimumProp = nud.GetType().GetProperty("Minimum");
                var maximumProp = nud.GetType().GetProperty("Maximum");
                if (valueProp == null || minimumProp == null || maximumProp == null)
                    return;

                decimal min = Convert.ToDecimal(minimumProp.GetValue(nud));
                decimal max = Convert.ToDecimal(maximumProp.GetValue(nud));

                if (value < min)
                    value = min;
                if (value > max)
                    value = max;

                valueProp.SetValue(nud, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Example: 127 gives 127/254 = 0.5, which becomes "[50.00%]". 254 gives exactly 1.0, which
        /// becomes "[100%]".
        /// </summary>
        private string CalcLevelPercentText(decimal rawVal)
        {
            double raw = (double)rawVal;
            double full = (double)LEVEL_FULL_SCALE;
            double pct = raw / full;

            // 1/254 is about 0.0039, which is above the floor, so this line is what makes raw 1
            // display as "[0.10%]" rather than "[0.39%]".
            if (rawVal == LIMIT_LEVEL_MIN_RAW)
                pct = PERCENT_FLOOR;

            if (pct < PERCENT_FLOOR)
                pct = PERCENT_FLOOR;

            if (pct > 1.0)
                pct = 1.0;

            pct *= PERCENT_BASE;

            // Only a value within 0.001 of 100 drops the decimals; every other value keeps two
            // places.
            if (Math.Abs(pct - PERCENT_BASE) < PERCENT_FLOOR)
                return "[" + pct.ToString("0") + "%]";

            return "[" + pct.ToString("0.00") + "%]";
        }

        /// <summary>
        /// The label starts hidden and becomes visible the first time a revision is set.
        /// </summary>
        public void SetFwRevision(string fw_ver)
        {
            try
            {
                this.lab_Fw_Revision.Text = fw_ver;
                this.lab_Fw_Revision.Visible = true;
            }
            catch { }
        }

        public string GetFwRevision()
        {
            return this.lab_Fw_Revision.Text;
        }

        /// <summary>
        /// Enables (true) or disables (false) all six setting inputs together; the read-back labels
        /// are not affected.
        /// </summary>
        public void FreezeEdit(bool en)
        {
            Vout_set.Enabled = en;
            Freq_set.Enabled = en;
            FadeIn_set.Enabled = en;
            FadeOu_set.Enabled = en;
            MaxLev_set.Enabled = en;
            MinLev_set.Enabled = en;
        }

        public void ShowFlagOK(bool ena)
        {
            Flag_OK.Visible = ena;
        }

        /// <summary>
        /// Starts at the 12 V mode and is overwritten on every SetDrvModel call.
        /// </summary>
        byte CV_Mode = VOLT_MODE_12;

        /// <summary>
        /// Example: a model text containing "V024" gives mode 24 and a range of 22.8–26.4. Text
        /// with no key falls back to mode 12 and 11.4–13.2. A null model makes Contains throw, and
        /// the catch block applies the same 12 V defaults.
        /// </summary>
        public void SetDrvModel(string drv_model)
        {
            try
            {
                this.drv_name.Text = drv_model;
                CV_Mode = VOLT_MODE_12;
                decimal min = 11.4M;
                decimal max = 13.2M;

                foreach (var kv in _voltageModeTable)
                {
                    if (drv_model.Contains(kv.Key))
                    {
                        if (kv.Key == "V012") CV_Mode = VOLT_MODE_12;
                        if (kv.Key == "V024") CV_Mode = VOLT_MODE_24;
                        if (kv.Key == "V048") CV_Mode = VOLT_MODE_48;

                        min = kv.Value.Item1;
                        max = kv.Value.Item2;
                        break;
                    }
                }

                SetVoutRang(min, max);
            }
            catch
            {
                CV_Mode = VOLT_MODE_12;
                SetVoutRang(11.4M, 13.2M);
            }
        }

        public string GetDrvModel()
        {
            return this.drv_name.Text;
        }

        public byte GetVoMode()
        {
            return CV_Mode;
        }

        /// <summary>
        /// If max is below min, max is raised to equal min, so the range is never inverted. The
        /// unit label is then moved to the right edge of the range label, whose width follows its
        /// new text.
        /// </summary>
        public void SetVoutRang(decimal vout_min, decimal vout_max)
        {
            if (vout_max < vout_min)
                vout_max = vout_min;

            Vout_set.Minimum = vout_min;
            Vout_set.Maximum = vout_max;

            lab_Iout_Range.Text = string.Format("{0} - {1}", Vout_set.Minimum, Vout_set.Maximum);
            lab_Iout_Range.Visible = true;

            Point p = lab_Iout_Range.Location;
            p.X += lab_Iout_Range.Size.Width;
            lab_Home_mA.Location = p;
            lab_Home_mA.Visible = true;
        }

        /// <summary>
        /// Reads the range back from the label text, for example "22.8 - 26.4". Any part that fails
        /// to parse keeps its default of 0 or 13, and both defaults remain when the text does not
        /// split into exactly two parts.
        /// </summary>
        public void GetVoutRang(out decimal vout_min, out decimal vout_max)
        {
            vout_min = 0m;
            vout_max = 13m;

            string[] parts = lab_Iout_Range.Text.Replace("Vdc", "").Trim().Split('-');
            if (parts.Length == 2)
            {
                decimal tmpMin;
                if (decimal.TryParse(parts[0].Trim(), out tmpMin))
                    vout_min = tmpMin;

                decimal tmpMax;
                if (decimal.TryParse(parts[1].Trim(), out tmpMax))
                    vout_max = tmpMax;
            }
        }

        /// <summary>
        /// Returns the clamped voltage; 40000 comes back only when the control cannot be read.
        /// </summary>
        public decimal GetVoutSet()
        {
            return GetNumericClamped(Vout_set, 40000m, 1m);
        }

        /// <summary>
        /// The value is rounded to one decimal before it is stored. Decimal Math.Round uses
        /// banker's rounding, so 24.46 becomes 24.5 and 24.45 becomes 24.4. The finally block
        /// clears _isLoading even if the write throws.
        /// </summary>
        public void ResetVoutSet(decimal vout_read)
        {
            _isLoading = true;
            try
            {
                vout_read = Math.Round(vout_read, 1);
                ResetNumericValue(Vout_set, vout_read);
            }
            finally
            {
                _isLoading = false;
            }

            // The "0.#" format drops a trailing zero, so 24.0 is shown as "24", and the unit label
            // is then placed right after it.
            this.lab_Iout_Read.Text = vout_read.ToString("0.#");
            this.lab_Iout_Read.Visible = true;

            Point p = lab_Iout_Read.Location;
            p.X += lab_Iout_Read.Size.Width;
            lab_Frm_Home_IOUT_mA.Location = p;
            lab_Frm_Home_IOUT_mA.Visible = true;
        }

        /// <summary>
        /// Returns the clamped frequency; 4000 comes back only when the control cannot be read.
        /// </summary>
        public decimal GetFreqSet()
        {
            return GetNumericClamped(Freq_set, 4000m, 300m);
        }

        public void ResetFreqSet(decimal freq_read)
        {
            ResetNumericValue(Freq_set, freq_read);
        }

        public void SetFreqRead(decimal vout_read)
        {
            // Uses the same "0.#" format and unit-label placement as the voltage readout.
            this.lab_Freq_Read.Text = vout_read.ToString("0.#");
            this.lab_Freq_Read.Visible = true;

            Point p = lab_Freq_Read.Location;
            p.X += lab_Freq_Read.Size.Width;
            lab_FreqReadVdc.Location = p;
            lab_FreqReadVdc.Visible = true;
        }

        public decimal GetFadeInSet()
        {
            return GetNumericClamped(FadeIn_set, 8m, 0m);
        }

        public void ResetFadeInSet(decimal val)
        {
            ResetNumericValue(FadeIn_set, val);
        }

        public void SetFadeInRead(decimal val)
        {
            // Plain ToString keeps the decimal's own scale, so 2.50 is shown as "2.50".
            lab_Fade_In_Read.Text = val.ToString();
            lab_Fade_In_Read.Visible = true;
            lab_FadeInReadSec.Visible = true;
        }

        public decimal GetFadeOuSet()
        {
            return GetNumericClamped(FadeOu_set, 8m, 0m);
        }

        public void ResetFadeOuSet(decimal val)
        {
            ResetNumericValue(FadeOu_set, val);
        }

        public void SetFadeOuRead(decimal val)
        {
            lab_Fade_Ou_Read.Text = val.ToString();
            lab_Fade_Ou_Read.Visible = true;
            lab_FadeOuReadSec.Visible = true;
        }

        public void SetMaxMinLevVisibe(bool En)
        {
            // Shows or hides the whole max/min level group, including its inputs and read-back
            // labels.
            CV_panel_MaxMinLev.Visible = En;
        }

        public bool GetMaxMinLevVisibe()
        {
            return CV_panel_MaxMinLev.Visible;
        }

        public decimal GetMaxLevSet()
        {
            return GetNumericClamped(MaxLev_set, 254m, 1m);
        }

        public void ResetMaxLevSet(decimal val)
        {
            ResetNumericValue(MaxLev_set, val);
        }

        public void SetMaxLevRead(decimal val)
        {
            lab_MaxLev_Read.Text = val.ToString();
            lab_MaxLev_Read.Visible = true;
            // The percentage text comes from CalcLevelPercentText, so read-back values follow the
            // same rounding as the input's unit text.
            lab_MaxLevPerRd.Text = CalcLevelPercentText(val);
        }

        public decimal GetMinLevSet()
        {
            return GetNumericClamped(MinLev_set, 254m, 1m);
        }

        public void ResetMinLevSet(decimal val)
        {
            ResetNumericValue(MinLev_set, val);
        }

        public void SetMinLevRead(decimal val)
        {
            lab_MinLev_Read.Text = val.ToString();
            lab_MinLev_Read.Visible = true;
            lab_MinLevPerRd.Text = CalcLevelPercentText(val);
        }

        /// <summary>
        /// The warning appears when the set voltage is above the mode's nominal value. For example,
        /// in mode 24 a setting of 25.0 shows it and 24.0 hides it. GetVoutSet may also clamp the
        /// value and write it back here.
        /// </summary>
        private void Vout_set_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;

            decimal vout = GetVoutSet();
            bool overPowerRisk = false;

            if (CV_Mode == VOLT_MODE_12 && vout > 12M)
                overPowerRisk = true;
            if (CV_Mode == VOLT_MODE_24 && vout > 24M)
                overPowerRisk = true;
            if (CV_Mode == VOLT_MODE_48 && vout > 48M)
                overPowerRisk = true;

            this.lab_OPP_Warn.Text = "Warning: Reduce the load current to avoid power overload";
            this.lab_OPP_Warn.ForeColor = Color.Red;
            this.lab_OPP_Warn.Visible = overPowerRisk;
        }

        /// <summary>
        /// Example: with the minimum at 100, stepping the maximum down to 99 resets it to 100 and
        /// returns before the unit text is updated.
        /// </summary>
        private void MaxLev_set_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;

            decimal maxVal = GetMaxLevSet();
            decimal minVal = GetMinLevSet();

            if (maxVal < minVal)
            {
                ResetMaxLevSet(minVal);
                return;
            }

            MaxLev_set.Unit = CalcLevelPercentText(maxVal);
        }

        /// <summary>
        /// Mirror of the maximum handler: a minimum set above the maximum is pulled back down to
        /// the maximum.
        /// </summary>
        private void MinLev_set_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;

            decimal maxVal = GetMaxLevSet();
            decimal minVal = GetMinLevSet();

            if (minVal > maxVal)
            {
                ResetMinLevSet(maxVal);
                return;
            }

            MinLev_set.Unit = CalcLevelPercentText(minVal);
        }

        /// <summary>
        /// Sets the unit text back to "Sec" after every change.
        /// </summary>
        private void FadeIn_set_ValueChanged(object sender, EventArgs e)
        {
            FadeIn_set.Unit = "Sec";
        }

        private void CV_panel_MaxMinLev_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. The dimming-mode, dim-off and protection controls are created
        /// hidden and are not touched anywhere else on this page. Vout_set starts with a 22–53
        /// range until SetVoutRang replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHomeCV));
            this.lab_DimOFF_V_Hi = new Label();
            this.dim_volt_Hi = new NumericUpDown();
            this.rTS_DIM_OFF_EN = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lab_Fw_Revision = new Label();
            this.lab_DimOFF_V_Lo = new Label();
            this.dim_volt_Lo = new NumericUpDown();
            this.rBt_Dim_1V10 = new RadioButton();
            this.lab_Dim_Off = new Label();
            this.rBt_Dim_PWM = new RadioButton();
            this.rBt_Dim_1V9 = new RadioButton();
            this.rTS_OTP = new Telerik.WinControls.UI.RadToggleSwitch();
            this.rTS_CLO = new Telerik.WinControls.UI.RadToggleSwitch();
            this.rBt_Dim_TMR = new RadioButton();
            this.lab_Frm_Home_IOUT_mA = new Label();
            this.lab_Dim_Mode = new Label();
            this.lab_Iout_Read = new Label();
            this.lab_Op_Current = new Label();
            this.lab_OTP_En = new Label();
            this.lab_CLO_En = new Label();
            this.lab_Curr_Range = new Label();
            this.lab_Iout_Range = new Label();
            this.lab_Set_Curr = new Label();
            this.lab_Home_mA = new Label();
            this.lab_Fw_Rev = new Label();
            this.lab_FreqReadVdc = new Label();
            this.lab_Watt = new Label();
            this.lab_Freq_Range = new Label();
            this.lab_Op_Pwr = new Label();
            this.lab_Op_Volt = new Label();
            this.lab_Model_Name = new Label();
            this.drv_name = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.lab_MinLevSet = new Label();
            this.lab_MaxLevSet = new Label();
            this.lab_FadeInReadSec = new Label();
            this.lab_Fade_In_Read = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.lab_FadeOuReadSec = new Label();
            this.lab_Fade_Ou_Read = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.lab_MaxLevPerRd = new Label();
            this.lab_MaxLev_Read = new Label();
            this.label27 = new Label();
            this.lab_MinLevPerRd = new Label();
            this.lab_MinLev_Read = new Label();
            this.label30 = new Label();
            this.label10 = new Label();
            this.Flag_OK = new Button();
            this.CV_panel_MaxMinLev = new Panel();
            this.MinLev_set = new MakeNumericUpDown();
            this.MaxLev_set = new MakeNumericUpDown();
            this.lab_OPP_Warn = new Label();
            this.pictureBox1 = new PictureBox();
            this.lab_Freq_Read = new Label();
            this.lb_l_CH2 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.FadeOu_set = new MakeNumericUpDown();
            this.FadeIn_set = new MakeNumericUpDown();
            this.Freq_set = new MakeNumericUpDown();
            this.Vout_set = new MakeNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Hi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_DIM_OFF_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Lo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).BeginInit();
            this.CV_panel_MaxMinLev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_DimOFF_V_Hi
            // 
            this.lab_DimOFF_V_Hi.AutoSize = true;
            this.lab_DimOFF_V_Hi.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimOFF_V_Hi.Location = new Point(861, 511);
            this.lab_DimOFF_V_Hi.Margin = new Padding(4, 0, 4, 0);
            this.lab_DimOFF_V_Hi.Name = "lab_DimOFF_V_Hi";
            this.lab_DimOFF_V_Hi.Size = new Size(21, 24);
            this.lab_DimOFF_V_Hi.TabIndex = 135;
            this.lab_DimOFF_V_Hi.Text = "V";
            this.lab_DimOFF_V_Hi.Visible = false;
            // 
            // dim_volt_Hi
            // 
            this.dim_volt_Hi.BorderStyle = BorderStyle.None;
            this.dim_volt_Hi.Cursor = Cursors.Hand;
            this.dim_volt_Hi.DecimalPlaces = 1;
            this.dim_volt_Hi.Font = new Font("Arial Narrow", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt_Hi.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Hi.Location = new Point(803, 510);
            this.dim_volt_Hi.Margin = new Padding(4);
            this.dim_volt_Hi.Maximum = new decimal(new int[] { 42, 0, 0, 65536 });
            this.dim_volt_Hi.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            this.dim_volt_Hi.Name = "dim_volt_Hi";
            this.dim_volt_Hi.Size = new Size(53, 26);
            this.dim_volt_Hi.TabIndex = 134;
            this.dim_volt_Hi.TextAlign = HorizontalAlignment.Right;
            this.dim_volt_Hi.UpDownAlign = LeftRightAlignment.Left;
            this.dim_volt_Hi.Value = new decimal(new int[] { 7, 0, 0, 65536 });
            this.dim_volt_Hi.Visible = false;
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.Cursor = Cursors.Hand;
            this.rTS_DIM_OFF_EN.Location = new Point(893, 515);
            this.rTS_DIM_OFF_EN.Margin = new Padding(4);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new Size(51, 22);
            this.rTS_DIM_OFF_EN.TabIndex = 128;
            this.rTS_DIM_OFF_EN.ThemeName = "Fluent";
            this.rTS_DIM_OFF_EN.ThumbTickness = 27;
            this.rTS_DIM_OFF_EN.Visible = false;
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Fw_Revision.Location = new Point(33, 94);
            this.lab_Fw_Revision.Margin = new Padding(4, 0, 4, 0);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new Size(41, 28);
            this.lab_Fw_Revision.TabIndex = 133;
            this.lab_Fw_Revision.Text = "1.0";
            this.lab_Fw_Revision.Visible = false;
            // 
            // lab_DimOFF_V_Lo
            // 
            this.lab_DimOFF_V_Lo.AutoSize = true;
            this.lab_DimOFF_V_Lo.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimOFF_V_Lo.Location = new Point(775, 511);
            this.lab_DimOFF_V_Lo.Margin = new Padding(4, 0, 4, 0);
            this.lab_DimOFF_V_Lo.Name = "lab_DimOFF_V_Lo";
            this.lab_DimOFF_V_Lo.Size = new Size(21, 24);
            this.lab_DimOFF_V_Lo.TabIndex = 132;
            this.lab_DimOFF_V_Lo.Text = "V";
            this.lab_DimOFF_V_Lo.Visible = false;
            // 
            // dim_volt_Lo
            // 
            this.dim_volt_Lo.BorderStyle = BorderStyle.None;
            this.dim_volt_Lo.Cursor = Cursors.Hand;
            this.dim_volt_Lo.DecimalPlaces = 1;
            this.dim_volt_Lo.Font = new Font("Arial Narrow", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt_Lo.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Lo.Location = new Point(721, 510);
            this.dim_volt_Lo.Margin = new Padding(4);
            this.dim_volt_Lo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.dim_volt_Lo.Name = "dim_volt_Lo";
            this.dim_volt_Lo.Size = new Size(53, 26);
            this.dim_volt_Lo.TabIndex = 131;
            this.dim_volt_Lo.TextAlign = HorizontalAlignment.Right;
            this.dim_volt_Lo.UpDownAlign = LeftRightAlignment.Left;
            this.dim_volt_Lo.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.dim_volt_Lo.Visible = false;
            // 
            // rBt_Dim_1V10
            // 
            this.rBt_Dim_1V10.AutoSize = true;
            this.rBt_Dim_1V10.Cursor = Cursors.Hand;
            this.rBt_Dim_1V10.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_1V10.Location = new Point(800, 479);
            this.rBt_Dim_1V10.Margin = new Padding(4);
            this.rBt_Dim_1V10.Name = "rBt_Dim_1V10";
            this.rBt_Dim_1V10.Size = new Size(74, 28);
            this.rBt_Dim_1V10.TabIndex = 130;
            this.rBt_Dim_1V10.Text = "0-10V";
            this.rBt_Dim_1V10.UseVisualStyleBackColor = true;
            this.rBt_Dim_1V10.Visible = false;
            // 
            // lab_Dim_Off
            // 
            this.lab_Dim_Off.AutoSize = true;
            this.lab_Dim_Off.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_Dim_Off.Location = new Point(547, 510);
            this.lab_Dim_Off.Margin = new Padding(4, 0, 4, 0);
            this.lab_Dim_Off.Name = "lab_Dim_Off";
            this.lab_Dim_Off.Size = new Size(134, 23);
            this.lab_Dim_Off.TabIndex = 129;
            this.lab_Dim_Off.Text = "Dim OFF Voltage:";
            this.lab_Dim_Off.Visible = false;
            // 
            // rBt_Dim_PWM
            // 
            this.rBt_Dim_PWM.AutoSize = true;
            this.rBt_Dim_PWM.Cursor = Cursors.Hand;
            this.rBt_Dim_PWM.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_PWM.Location = new Point(887, 479);
            this.rBt_Dim_PWM.Margin = new Padding(4);
            this.rBt_Dim_PWM.Name = "rBt_Dim_PWM";
            this.rBt_Dim_PWM.Size = new Size(72, 28);
            this.rBt_Dim_PWM.TabIndex = 103;
            this.rBt_Dim_PWM.Text = "PWM";
            this.rBt_Dim_PWM.UseVisualStyleBackColor = true;
            this.rBt_Dim_PWM.Visible = false;
            // 
            // rBt_Dim_1V9
            // 
            this.rBt_Dim_1V9.AutoSize = true;
            this.rBt_Dim_1V9.Checked = true;
            this.rBt_Dim_1V9.Cursor = Cursors.Hand;
            this.rBt_Dim_1V9.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_1V9.Location = new Point(723, 479);
            this.rBt_Dim_1V9.Margin = new Padding(4);
            this.rBt_Dim_1V9.Name = "rBt_Dim_1V9";
            this.rBt_Dim_1V9.Size = new Size(65, 28);
            this.rBt_Dim_1V9.TabIndex = 102;
            this.rBt_Dim_1V9.TabStop = true;
            this.rBt_Dim_1V9.Text = "0-9V";
            this.rBt_Dim_1V9.UseVisualStyleBackColor = true;
            this.rBt_Dim_1V9.Visible = false;
            // 
            // rTS_OTP
            // 
            this.rTS_OTP.Cursor = Cursors.Hand;
            this.rTS_OTP.Location = new Point(893, 546);
            this.rTS_OTP.Margin = new Padding(4);
            this.rTS_OTP.Name = "rTS_OTP";
            this.rTS_OTP.Size = new Size(51, 22);
            this.rTS_OTP.TabIndex = 127;
            this.rTS_OTP.ThemeName = "Fluent";
            this.rTS_OTP.ThumbTickness = 27;
            this.rTS_OTP.Value = false;
            this.rTS_OTP.Visible = false;
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.Cursor = Cursors.Hand;
            this.rTS_CLO.Location = new Point(893, 578);
            this.rTS_CLO.Margin = new Padding(4);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new Size(51, 22);
            this.rTS_CLO.TabIndex = 126;
            this.rTS_CLO.ThemeName = "Fluent";
            this.rTS_CLO.ThumbTickness = 27;
            this.rTS_CLO.Value = false;
            this.rTS_CLO.Visible = false;
            // 
            // rBt_Dim_TMR
            // 
            this.rBt_Dim_TMR.AutoSize = true;
            this.rBt_Dim_TMR.Cursor = Cursors.Hand;
            this.rBt_Dim_TMR.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_TMR.Location = new Point(973, 479);
            this.rBt_Dim_TMR.Margin = new Padding(4);
            this.rBt_Dim_TMR.Name = "rBt_Dim_TMR";
            this.rBt_Dim_TMR.Size = new Size(73, 28);
            this.rBt_Dim_TMR.TabIndex = 108;
            this.rBt_Dim_TMR.Text = "Timer";
            this.rBt_Dim_TMR.UseVisualStyleBackColor = true;
            this.rBt_Dim_TMR.Visible = false;
            // 
            // lab_Frm_Home_IOUT_mA
            // 
            this.lab_Frm_Home_IOUT_mA.AutoSize = true;
            this.lab_Frm_Home_IOUT_mA.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Frm_Home_IOUT_mA.Location = new Point(676, 36);
            this.lab_Frm_Home_IOUT_mA.Margin = new Padding(4, 0, 4, 0);
            this.lab_Frm_Home_IOUT_mA.Name = "lab_Frm_Home_IOUT_mA";
            this.lab_Frm_Home_IOUT_mA.Size = new Size(52, 28);
            this.lab_Frm_Home_IOUT_mA.TabIndex = 125;
            this.lab_Frm_Home_IOUT_mA.Text = " Vdc";
            // 
            // lab_Dim_Mode
            // 
            this.lab_Dim_Mode.AutoSize = true;
            this.lab_Dim_Mode.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_Dim_Mode.Location = new Point(910, 417);
            this.lab_Dim_Mode.Margin = new Padding(4, 0, 4, 0);
            this.lab_Dim_Mode.Name = "lab_Dim_Mode";
            this.lab_Dim_Mode.Size = new Size(134, 21);
            this.lab_Dim_Mode.TabIndex = 107;
            this.lab_Dim_Mode.Text = "Dimming Mode:";
            this.lab_Dim_Mode.Visible = false;
            // 
            // lab_Iout_Read
            // 
            this.lab_Iout_Read.AutoSize = true;
            this.lab_Iout_Read.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Iout_Read.Location = new Point(617, 36);
            this.lab_Iout_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_Iout_Read.Name = "lab_Iout_Read";
            this.lab_Iout_Read.Size = new Size(53, 28);
            this.lab_Iout_Read.TabIndex = 124;
            this.lab_Iout_Read.Text = "24.0";
            // 
            // lab_Op_Current
            // 
            this.lab_Op_Current.AutoSize = true;
            this.lab_Op_Current.Font = new Font("Segoe UI", 9F);
            this.lab_Op_Current.ForeColor = Color.Silver;
            this.lab_Op_Current.Location = new Point(618, 64);
            this.lab_Op_Current.Margin = new Padding(4, 0, 4, 0);
            this.lab_Op_Current.Name = "lab_Op_Current";
            this.lab_Op_Current.Size = new Size(135, 20);
            this.lab_Op_Current.TabIndex = 123;
            this.lab_Op_Current.Text = "Output Voltage Set";
            // 
            // lab_OTP_En
            // 
            this.lab_OTP_En.AutoSize = true;
            this.lab_OTP_En.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_En.Location = new Point(547, 541);
            this.lab_OTP_En.Margin = new Padding(4, 0, 4, 0);
            this.lab_OTP_En.Name = "lab_OTP_En";
            this.lab_OTP_En.Size = new Size(143, 23);
            this.lab_OTP_En.TabIndex = 106;
            this.lab_OTP_En.Text = "Thermal Protection:";
            this.lab_OTP_En.Visible = false;
            // 
            // lab_CLO_En
            // 
            this.lab_CLO_En.AutoSize = true;
            this.lab_CLO_En.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_En.Location = new Point(547, 572);
            this.lab_CLO_En.Margin = new Padding(4, 0, 4, 0);
            this.lab_CLO_En.Name = "lab_CLO_En";
            this.lab_CLO_En.Size = new Size(128, 23);
            this.lab_CLO_En.TabIndex = 105;
            this.lab_CLO_En.Text = "Constant Lumen:";
            this.lab_CLO_En.Visible = false;
            // 
            // lab_Curr_Range
            // 
            this.lab_Curr_Range.AutoSize = true;
            this.lab_Curr_Range.Font = new Font("Segoe UI", 9F);
            this.lab_Curr_Range.ForeColor = Color.Silver;
            this.lab_Curr_Range.Location = new Point(618, 127);
            this.lab_Curr_Range.Margin = new Padding(4, 0, 4, 0);
            this.lab_Curr_Range.Name = "lab_Curr_Range";
            this.lab_Curr_Range.Size = new Size(165, 20);
            this.lab_Curr_Range.TabIndex = 110;
            this.lab_Curr_Range.Text = "Settable Voltage Range";
            // 
            // lab_Iout_Range
            // 
            this.lab_Iout_Range.AutoSize = true;
            this.lab_Iout_Range.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Iout_Range.Location = new Point(617, 99);
            this.lab_Iout_Range.Margin = new Padding(4, 0, 4, 0);
            this.lab_Iout_Range.Name = "lab_Iout_Range";
            this.lab_Iout_Range.Size = new Size(102, 28);
            this.lab_Iout_Range.TabIndex = 109;
            this.lab_Iout_Range.Text = "22.8-26.4";
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_Set_Curr.ForeColor = Color.Gray;
            this.lab_Set_Curr.Location = new Point(34, 228);
            this.lab_Set_Curr.Margin = new Padding(4, 0, 4, 0);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new Size(130, 28);
            this.lab_Set_Curr.TabIndex = 104;
            this.lab_Set_Curr.Text = "Reset Voltage";
            // 
            // lab_Home_mA
            // 
            this.lab_Home_mA.AutoSize = true;
            this.lab_Home_mA.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Home_mA.Location = new Point(721, 99);
            this.lab_Home_mA.Margin = new Padding(4, 0, 4, 0);
            this.lab_Home_mA.Name = "lab_Home_mA";
            this.lab_Home_mA.Size = new Size(46, 28);
            this.lab_Home_mA.TabIndex = 112;
            this.lab_Home_mA.Text = "Vdc";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.Font = new Font("Segoe UI", 9F);
            this.lab_Fw_Rev.ForeColor = Color.Silver;
            this.lab_Fw_Rev.Location = new Point(34, 122);
            this.lab_Fw_Rev.Margin = new Padding(4, 0, 4, 0);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new Size(169, 24);
            this.lab_Fw_Rev.TabIndex = 122;
            this.lab_Fw_Rev.Text = "Firmware Version";
            // 
            // lab_FreqReadVdc
            // 
            this.lab_FreqReadVdc.AutoSize = true;
            this.lab_FreqReadVdc.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_FreqReadVdc.Location = new Point(912, 36);
            this.lab_FreqReadVdc.Margin = new Padding(4, 0, 4, 0);
            this.lab_FreqReadVdc.Name = "lab_FreqReadVdc";
            this.lab_FreqReadVdc.Size = new Size(37, 28);
            this.lab_FreqReadVdc.TabIndex = 120;
            this.lab_FreqReadVdc.Text = "Hz";
            // 
            // lab_Watt
            // 
            this.lab_Watt.AutoSize = true;
            this.lab_Watt.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Watt.Location = new Point(963, 99);
            this.lab_Watt.Margin = new Padding(4, 0, 4, 0);
            this.lab_Watt.Name = "lab_Watt";
            this.lab_Watt.Size = new Size(37, 28);
            this.lab_Watt.TabIndex = 121;
            this.lab_Watt.Text = "Hz";
            // 
            // lab_Freq_Range
            // 
            this.lab_Freq_Range.AutoSize = true;
            this.lab_Freq_Range.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Freq_Range.Location = new Point(847, 99);
            this.lab_Freq_Range.Margin = new Padding(4, 0, 4, 0);
            this.lab_Freq_Range.Name = "lab_Freq_Range";
            this.lab_Freq_Range.Size = new Size(116, 28);
            this.lab_Freq_Range.TabIndex = 119;
            this.lab_Freq_Range.Text = "300-10000";
            // 
            // lab_Op_Pwr
            // 
            this.lab_Op_Pwr.AutoSize = true;
            this.lab_Op_Pwr.Font = new Font("Segoe UI", 9F);
            this.lab_Op_Pwr.ForeColor = Color.Silver;
            this.lab_Op_Pwr.Location = new Point(848, 127);
            this.lab_Op_Pwr.Margin = new Padding(4, 0, 4, 0);
            this.lab_Op_Pwr.Name = "lab_Op_Pwr";
            this.lab_Op_Pwr.Size = new Size(172, 20);
            this.lab_Op_Pwr.TabIndex = 118;
            this.lab_Op_Pwr.Text = "Output Frequency Range";
            // 
            // lab_Op_Volt
            // 
            this.lab_Op_Volt.AutoSize = true;
            this.lab_Op_Volt.Font = new Font("Segoe UI", 9F);
            this.lab_Op_Volt.ForeColor = Color.Silver;
            this.lab_Op_Volt.Location = new Point(848, 64);
            this.lab_Op_Volt.Margin = new Padding(4, 0, 4, 0);
            this.lab_Op_Volt.Name = "lab_Op_Volt";
            this.lab_Op_Volt.Size = new Size(151, 20);
            this.lab_Op_Volt.TabIndex = 115;
            this.lab_Op_Volt.Text = "Output Frequency Set";
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = Color.Silver;
            this.lab_Model_Name.Location = new Point(34, 59);
            this.lab_Model_Name.Margin = new Padding(4, 0, 4, 0);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new Size(140, 20);
            this.lab_Model_Name.TabIndex = 114;
            this.lab_Model_Name.Text = "Driver Model Name";
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.drv_name.Location = new Point(33, 31);
            this.drv_name.Margin = new Padding(4, 0, 4, 0);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new Size(156, 28);
            this.drv_name.TabIndex = 113;
            this.drv_name.Text = "****************";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 12F);
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(33, 294);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(153, 28);
            this.label2.TabIndex = 136;
            this.label2.Text = "Reset Frequency";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 12F);
            this.label4.ForeColor = Color.Gray;
            this.label4.Location = new Point(33, 360);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(172, 28);
            this.label4.TabIndex = 139;
            this.label4.Text = "Reset Fade In Time";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 12F);
            this.label6.ForeColor = Color.Gray;
            this.label6.Location = new Point(21, 20);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(203, 28);
            this.label6.TabIndex = 142;
            this.label6.Text = "Reset Maximum Level:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 12F);
            this.label7.ForeColor = Color.Gray;
            this.label7.Location = new Point(21, 76);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(200, 28);
            this.label7.TabIndex = 144;
            this.label7.Text = "Reset Minimum Level:";
            // 
            // lab_MinLevSet
            // 
            this.lab_MinLevSet.AutoSize = true;
            this.lab_MinLevSet.Font = new Font("Segoe UI", 12F);
            this.lab_MinLevSet.Location = new Point(934, 70);
            this.lab_MinLevSet.Margin = new Padding(4, 0, 4, 0);
            this.lab_MinLevSet.Name = "lab_MinLevSet";
            this.lab_MinLevSet.Size = new Size(66, 28);
            this.lab_MinLevSet.TabIndex = 146;
            this.lab_MinLevSet.Text = "[0.1%]";
            this.lab_MinLevSet.Visible = false;
            // 
            // lab_MaxLevSet
            // 
            this.lab_MaxLevSet.AutoSize = true;
            this.lab_MaxLevSet.Font = new Font("Segoe UI", 12F);
            this.lab_MaxLevSet.Location = new Point(926, 14);
            this.lab_MaxLevSet.Margin = new Padding(4, 0, 4, 0);
            this.lab_MaxLevSet.Name = "lab_MaxLevSet";
            this.lab_MaxLevSet.Size = new Size(88, 28);
            this.lab_MaxLevSet.TabIndex = 147;
            this.lab_MaxLevSet.Text = "[100.0%]";
            this.lab_MaxLevSet.Visible = false;
            // 
            // lab_FadeInReadSec
            // 
            this.lab_FadeInReadSec.AutoSize = true;
            this.lab_FadeInReadSec.Font = new Font("Segoe UI", 12F);
            this.lab_FadeInReadSec.ForeColor = SystemColors.GrayText;
            this.lab_FadeInReadSec.Location = new Point(799, 360);
            this.lab_FadeInReadSec.Margin = new Padding(4, 0, 4, 0);
            this.lab_FadeInReadSec.Name = "lab_FadeInReadSec";
            this.lab_FadeInReadSec.Size = new Size(46, 28);
            this.lab_FadeInReadSec.TabIndex = 155;
            this.lab_FadeInReadSec.Text = "Sec.";
            // 
            // lab_Fade_In_Read
            // 
            this.lab_Fade_In_Read.AutoSize = true;
            this.lab_Fade_In_Read.Font = new Font("Segoe UI", 12F, FontStyle.Underline);
            this.lab_Fade_In_Read.Location = new Point(744, 360);
            this.lab_Fade_In_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_Fade_In_Read.Name = "lab_Fade_In_Read";
            this.lab_Fade_In_Read.Size = new Size(23, 28);
            this.lab_Fade_In_Read.TabIndex = 152;
            this.lab_Fade_In_Read.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 12F);
            this.label15.ForeColor = Color.Gray;
            this.label15.Location = new Point(1140, 360);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(46, 28);
            this.label15.TabIndex = 156;
            this.label15.Text = "Sec.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Segoe UI", 12F, FontStyle.Underline);
            this.label16.Location = new Point(1086, 360);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(42, 28);
            this.label16.TabIndex = 154;
            this.label16.Text = "0-8";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Segoe UI", 12F);
            this.label17.ForeColor = Color.Gray;
            this.label17.Location = new Point(866, 360);
            this.label17.Margin = new Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(185, 28);
            this.label17.TabIndex = 153;
            this.label17.Text = "Fade In Time Range:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Segoe UI", 12F);
            this.label18.ForeColor = Color.Gray;
            this.label18.Location = new Point(546, 360);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(158, 28);
            this.label18.TabIndex = 151;
            this.label18.Text = "Fade In Time Set:";
            // 
            // lab_FadeOuReadSec
            // 
            this.lab_FadeOuReadSec.AutoSize = true;
            this.lab_FadeOuReadSec.Font = new Font("Segoe UI", 12F);
            this.lab_FadeOuReadSec.ForeColor = SystemColors.GrayText;
            this.lab_FadeOuReadSec.Location = new Point(799, 416);
            this.lab_FadeOuReadSec.Margin = new Padding(4, 0, 4, 0);
            this.lab_FadeOuReadSec.Name = "lab_FadeOuReadSec";
            this.lab_FadeOuReadSec.Size = new Size(46, 28);
            this.lab_FadeOuReadSec.TabIndex = 161;
            this.lab_FadeOuReadSec.Text = "Sec.";
            // 
            // lab_Fade_Ou_Read
            // 
            this.lab_Fade_Ou_Read.AutoSize = true;
            this.lab_Fade_Ou_Read.Font = new Font("Segoe UI", 12F, FontStyle.Underline);
            this.lab_Fade_Ou_Read.Location = new Point(744, 416);
            this.lab_Fade_Ou_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_Fade_Ou_Read.Name = "lab_Fade_Ou_Read";
            this.lab_Fade_Ou_Read.Size = new Size(23, 28);
            this.lab_Fade_Ou_Read.TabIndex = 158;
            this.lab_Fade_Ou_Read.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI", 12F);
            this.label21.ForeColor = Color.Gray;
            this.label21.Location = new Point(1140, 416);
            this.label21.Margin = new Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(46, 28);
            this.label21.TabIndex = 162;
            this.label21.Text = "Sec.";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Segoe UI", 12F, FontStyle.Underline);
            this.label22.Location = new Point(1086, 416);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(42, 28);
            this.label22.TabIndex = 160;
            this.label22.Text = "0-8";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI", 12F);
            this.label23.ForeColor = Color.Gray;
            this.label23.Location = new Point(866, 416);
            this.label23.Margin = new Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(202, 28);
            this.label23.TabIndex = 159;
            this.label23.Text = "Fade Out Time Range:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 12F);
            this.label24.ForeColor = Color.Gray;
            this.label24.Location = new Point(546, 416);
            this.label24.Margin = new Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new Size(175, 28);
            this.label24.TabIndex = 157;
            this.label24.Text = "Fade Out Time Set:";
            // 
            // lab_MaxLevPerRd
            // 
            this.lab_MaxLevPerRd.AutoSize = true;
            this.lab_MaxLevPerRd.Font = new Font("Segoe UI", 12F);
            this.lab_MaxLevPerRd.ForeColor = Color.Gray;
            this.lab_MaxLevPerRd.Location = new Point(780, 20);
            this.lab_MaxLevPerRd.Margin = new Padding(4, 0, 4, 0);
            this.lab_MaxLevPerRd.Name = "lab_MaxLevPerRd";
            this.lab_MaxLevPerRd.Size = new Size(88, 28);
            this.lab_MaxLevPerRd.TabIndex = 165;
            this.lab_MaxLevPerRd.Text = "[100.0%]";
            // 
            // lab_MaxLev_Read
            // 
            this.lab_MaxLev_Read.AutoSize = true;
            this.lab_MaxLev_Read.Font = new Font("Segoe UI", 12F, FontStyle.Underline);
            this.lab_MaxLev_Read.Location = new Point(737, 20);
            this.lab_MaxLev_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_MaxLev_Read.Name = "lab_MaxLev_Read";
            this.lab_MaxLev_Read.Size = new Size(45, 28);
            this.lab_MaxLev_Read.TabIndex = 164;
            this.lab_MaxLev_Read.Text = "254";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Segoe UI", 12F);
            this.label27.ForeColor = Color.Gray;
            this.label27.Location = new Point(533, 20);
            this.label27.Margin = new Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(185, 28);
            this.label27.TabIndex = 163;
            this.label27.Text = "Maximum Level Set:";
            // 
            // lab_MinLevPerRd
            // 
            this.lab_MinLevPerRd.AutoSize = true;
            this.lab_MinLevPerRd.Font = new Font("Segoe UI", 12F);
            this.lab_MinLevPerRd.ForeColor = Color.Gray;
            this.lab_MinLevPerRd.Location = new Point(780, 76);
            this.lab_MinLevPerRd.Margin = new Padding(4, 0, 4, 0);
            this.lab_MinLevPerRd.Name = "lab_MinLevPerRd";
            this.lab_MinLevPerRd.Size = new Size(66, 28);
            this.lab_MinLevPerRd.TabIndex = 168;
            this.lab_MinLevPerRd.Text = "[0.1%]";
            // 
            // lab_MinLev_Read
            // 
            this.lab_MinLev_Read.AutoSize = true;
            this.lab_MinLev_Read.Font = new Font("Segoe UI", 12F, FontStyle.Underline);
            this.lab_MinLev_Read.Location = new Point(737, 76);
            this.lab_MinLev_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_MinLev_Read.Name = "lab_MinLev_Read";
            this.lab_MinLev_Read.Size = new Size(23, 28);
            this.lab_MinLev_Read.TabIndex = 167;
            this.lab_MinLev_Read.Text = "1";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Cursor = Cursors.IBeam;
            this.label30.FlatStyle = FlatStyle.Popup;
            this.label30.Font = new Font("Segoe UI", 12F);
            this.label30.ForeColor = Color.Gray;
            this.label30.Location = new Point(533, 76);
            this.label30.Margin = new Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(182, 28);
            this.label30.TabIndex = 166;
            this.label30.Text = "Minimum Level Set:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 12F);
            this.label10.ForeColor = Color.Gray;
            this.label10.Location = new Point(33, 426);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(189, 28);
            this.label10.TabIndex = 169;
            this.label10.Text = "Reset Fade Out Time";
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = Color.White;
            this.Flag_OK.BackgroundImage = ((Image)(resources.GetObject("Flag_OK.BackgroundImage")));
            this.Flag_OK.BackgroundImageLayout = ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = Color.White;
            this.Flag_OK.FlatStyle = FlatStyle.Flat;
            this.Flag_OK.Location = new Point(1085, 37);
            this.Flag_OK.Margin = new Padding(4);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new Size(95, 80);
            this.Flag_OK.TabIndex = 172;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // CV_panel_MaxMinLev
            // 
            this.CV_panel_MaxMinLev.Controls.Add(this.MinLev_set);
            this.CV_panel_MaxMinLev.Controls.Add(this.MaxLev_set);
            this.CV_panel_MaxMinLev.Controls.Add(this.lab_MaxLevPerRd);
            this.CV_panel_MaxMinLev.Controls.Add(this.label6);
            this.CV_panel_MaxMinLev.Controls.Add(this.label7);
            this.CV_panel_MaxMinLev.Controls.Add(this.lab_MinLevPerRd);
            this.CV_panel_MaxMinLev.Controls.Add(this.lab_MinLevSet);
            this.CV_panel_MaxMinLev.Controls.Add(this.lab_MinLev_Read);
            this.CV_panel_MaxMinLev.Controls.Add(this.lab_MaxLevSet);
            this.CV_panel_MaxMinLev.Controls.Add(this.label30);
            this.CV_panel_MaxMinLev.Controls.Add(this.label27);
            this.CV_panel_MaxMinLev.Controls.Add(this.lab_MaxLev_Read);
            this.CV_panel_MaxMinLev.Location = new Point(13, 480);
            this.CV_panel_MaxMinLev.Margin = new Padding(4);
            this.CV_panel_MaxMinLev.Name = "CV_panel_MaxMinLev";
            this.CV_panel_MaxMinLev.Size = new Size(1223, 123);
            this.CV_panel_MaxMinLev.TabIndex = 173;
            this.CV_panel_MaxMinLev.Paint += new PaintEventHandler(this.CV_panel_MaxMinLev_Paint);
            // 
            // MinLev_set
            // 
            this.MinLev_set.Alignment = ContentAlignment.MiddleCenter;
            this.MinLev_set.BackColor = Color.White;
            this.MinLev_set.BorderColor = Color.DarkGray;
            this.MinLev_set.BorderWidth = 2;
            this.MinLev_set.ButtonBackColor = Color.WhiteSmoke;
            this.MinLev_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.MinLev_set.CornerRadius = 5;
            this.MinLev_set.Cursor = Cursors.Default;
            this.MinLev_set.DecimalPlaces = 1;
            this.MinLev_set.Font = new Font("Segoe UI", 12F);
            this.MinLev_set.ForeColor = Color.Black;
            this.MinLev_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.MinLev_set.Location = new Point(251, 76);
            this.MinLev_set.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.MinLev_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MinLev_set.Name = "MinLev_set";
            this.MinLev_set.Size = new Size(160, 34);
            this.MinLev_set.TabIndex = 353;
            this.MinLev_set.Text = "makeNumericUpDown3";
            this.MinLev_set.Unit = "[0.1%]";
            this.MinLev_set.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.MinLev_set.ValueChanged += new EventHandler(this.MinLev_set_ValueChanged);
            // 
            // MaxLev_set
            // 
            this.MaxLev_set.Alignment = ContentAlignment.MiddleCenter;
            this.MaxLev_set.BackColor = Color.White;
            this.MaxLev_set.BorderColor = Color.DarkGray;
            this.MaxLev_set.BorderWidth = 2;
            this.MaxLev_set.ButtonBackColor = Color.WhiteSmoke;
            this.MaxLev_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.MaxLev_set.CornerRadius = 5;
            this.MaxLev_set.Cursor = Cursors.Default;
            this.MaxLev_set.DecimalPlaces = 1;
            this.MaxLev_set.Font = new Font("Segoe UI", 12F);
            this.MaxLev_set.ForeColor = Color.Black;
            this.MaxLev_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.MaxLev_set.Location = new Point(251, 20);
            this.MaxLev_set.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.MaxLev_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MaxLev_set.Name = "MaxLev_set";
            this.MaxLev_set.Size = new Size(160, 34);
            this.MaxLev_set.TabIndex = 352;
            this.MaxLev_set.Text = "makeNumericUpDown2";
            this.MaxLev_set.Unit = "[100%]";
            this.MaxLev_set.Value = new decimal(new int[] { 254, 0, 0, 0 });
            this.MaxLev_set.ValueChanged += new EventHandler(this.MaxLev_set_ValueChanged);
            // 
            // lab_OPP_Warn
            // 
            this.lab_OPP_Warn.AutoSize = true;
            this.lab_OPP_Warn.Font = new Font("Segoe UI", 12F);
            this.lab_OPP_Warn.ForeColor = SystemColors.GrayText;
            this.lab_OPP_Warn.Location = new Point(34, 256);
            this.lab_OPP_Warn.Margin = new Padding(4, 0, 4, 0);
            this.lab_OPP_Warn.Name = "lab_OPP_Warn";
            this.lab_OPP_Warn.Size = new Size(62, 28);
            this.lab_OPP_Warn.TabIndex = 174;
            this.lab_OPP_Warn.Text = "Warn:";
            this.lab_OPP_Warn.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Location = new Point(397, 13);
            this.pictureBox1.Margin = new Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(167, 156);
            this.pictureBox1.TabIndex = 175;
            this.pictureBox1.TabStop = false;
            // 
            // lab_Freq_Read
            // 
            this.lab_Freq_Read.AutoSize = true;
            this.lab_Freq_Read.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Freq_Read.Location = new Point(847, 36);
            this.lab_Freq_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_Freq_Read.Name = "lab_Freq_Read";
            this.lab_Freq_Read.Size = new Size(60, 28);
            this.lab_Freq_Read.TabIndex = 285;
            this.lab_Freq_Read.Text = "4000";
            // 
            // lb_l_CH2
            // 
            this.lb_l_CH2.BackColor = Color.Gray;
            this.lb_l_CH2.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH2.ForeColor = SystemColors.GrayText;
            this.lb_l_CH2.Location = new Point(594, 34);
            this.lb_l_CH2.Margin = new Padding(4, 0, 4, 0);
            this.lb_l_CH2.Name = "lb_l_CH2";
            this.lb_l_CH2.Size = new Size(1, 120);
            this.lb_l_CH2.TabIndex = 298;
            this.lb_l_CH2.Text = " \r\n";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Gray;
            this.label5.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = SystemColors.GrayText;
            this.label5.Location = new Point(816, 27);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(1, 120);
            this.label5.TabIndex = 299;
            this.label5.Text = " \r\n";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Gray;
            this.label1.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.GrayText;
            this.label1.Location = new Point(34, 190);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1200, 1);
            this.label1.TabIndex = 300;
            this.label1.Text = " ";
            // 
            // FadeOu_set
            // 
            this.FadeOu_set.Alignment = ContentAlignment.MiddleCenter;
            this.FadeOu_set.BackColor = Color.White;
            this.FadeOu_set.BorderColor = Color.DarkGray;
            this.FadeOu_set.BorderWidth = 2;
            this.FadeOu_set.ButtonBackColor = Color.WhiteSmoke;
            this.FadeOu_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.FadeOu_set.CornerRadius = 5;
            this.FadeOu_set.Cursor = Cursors.Default;
            this.FadeOu_set.DecimalPlaces = 1;
            this.FadeOu_set.Font = new Font("Segoe UI", 12F);
            this.FadeOu_set.ForeColor = Color.Black;
            this.FadeOu_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.FadeOu_set.Location = new Point(264, 420);
            this.FadeOu_set.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.FadeOu_set.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.FadeOu_set.Name = "FadeOu_set";
            this.FadeOu_set.Size = new Size(160, 34);
            this.FadeOu_set.TabIndex = 351;
            this.FadeOu_set.Text = "makeNumericUpDown3";
            this.FadeOu_set.Unit = "Sec";
            this.FadeOu_set.Value = new decimal(new int[] { 0, 0, 0, 65536 });
            // 
            // FadeIn_set
            // 
            this.FadeIn_set.Alignment = ContentAlignment.MiddleCenter;
            this.FadeIn_set.BackColor = Color.White;
            this.FadeIn_set.BorderColor = Color.DarkGray;
            this.FadeIn_set.BorderWidth = 2;
            this.FadeIn_set.ButtonBackColor = Color.WhiteSmoke;
            this.FadeIn_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.FadeIn_set.CornerRadius = 5;
            this.FadeIn_set.Cursor = Cursors.Default;
            this.FadeIn_set.DecimalPlaces = 1;
            this.FadeIn_set.Font = new Font("Segoe UI", 12F);
            this.FadeIn_set.ForeColor = Color.Black;
            this.FadeIn_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.FadeIn_set.Location = new Point(264, 354);
            this.FadeIn_set.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.FadeIn_set.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.FadeIn_set.Name = "FadeIn_set";
            this.FadeIn_set.Size = new Size(160, 34);
            this.FadeIn_set.TabIndex = 350;
            this.FadeIn_set.Text = "makeNumericUpDown2";
            this.FadeIn_set.Unit = "Sec";
            this.FadeIn_set.Value = new decimal(new int[] { 0, 0, 0, 65536 });
            this.FadeIn_set.ValueChanged += new EventHandler(this.FadeIn_set_ValueChanged);
            // 
            // Freq_set
            // 
            this.Freq_set.Alignment = ContentAlignment.MiddleCenter;
            this.Freq_set.BackColor = Color.White;
            this.Freq_set.BorderColor = Color.DarkGray;
            this.Freq_set.BorderWidth = 2;
            this.Freq_set.ButtonBackColor = Color.WhiteSmoke;
            this.Freq_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.Freq_set.CornerRadius = 5;
            this.Freq_set.Cursor = Cursors.Default;
            this.Freq_set.DecimalPlaces = 1;
            this.Freq_set.Font = new Font("Segoe UI", 12F);
            this.Freq_set.ForeColor = Color.Black;
            this.Freq_set.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.Freq_set.Location = new Point(264, 288);
            this.Freq_set.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.Freq_set.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            this.Freq_set.Name = "Freq_set";
            this.Freq_set.Size = new Size(160, 34);
            this.Freq_set.TabIndex = 349;
            this.Freq_set.Text = "makeNumericUpDown1";
            this.Freq_set.Unit = "Hz";
            this.Freq_set.Value = new decimal(new int[] { 4000, 0, 0, 0 });
            // 
            // Vout_set
            // 
            this.Vout_set.Alignment = ContentAlignment.MiddleCenter;
            this.Vout_set.BackColor = Color.White;
            this.Vout_set.BorderColor = Color.DarkGray;
            this.Vout_set.BorderWidth = 2;
            this.Vout_set.ButtonBackColor = Color.WhiteSmoke;
            this.Vout_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.Vout_set.CornerRadius = 5;
            this.Vout_set.Cursor = Cursors.Default;
            this.Vout_set.DecimalPlaces = 1;
            this.Vout_set.Font = new Font("Segoe UI", 12F);
            this.Vout_set.ForeColor = Color.Black;
            this.Vout_set.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_set.Location = new Point(264, 222);
            this.Vout_set.Maximum = new decimal(new int[] { 53, 0, 0, 0 });
            this.Vout_set.Minimum = new decimal(new int[] { 22, 0, 0, 0 });
            this.Vout_set.Name = "Vout_set";
            this.Vout_set.Size = new Size(160, 34);
            this.Vout_set.TabIndex = 348;
            this.Vout_set.Text = "makeNumericUpDown1";
            this.Vout_set.Unit = "Vdc";
            this.Vout_set.Value = new decimal(new int[] { 24, 0, 0, 0 });
            this.Vout_set.ValueChanged += new EventHandler(this.Vout_set_ValueChanged);
            // 
            // FormHomeCV
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1249, 651);
            this.Controls.Add(this.FadeOu_set);
            this.Controls.Add(this.FadeIn_set);
            this.Controls.Add(this.Freq_set);
            this.Controls.Add(this.Vout_set);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lb_l_CH2);
            this.Controls.Add(this.lab_Freq_Read);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lab_OPP_Warn);
            this.Controls.Add(this.CV_panel_MaxMinLev);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lab_FadeOuReadSec);
            this.Controls.Add(this.lab_Fade_Ou_Read);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lab_FadeInReadSec);
            this.Controls.Add(this.lab_Fade_In_Read);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lab_DimOFF_V_Hi);
            this.Controls.Add(this.dim_volt_Hi);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lab_DimOFF_V_Lo);
            this.Controls.Add(this.dim_volt_Lo);
            this.Controls.Add(this.rBt_Dim_1V10);
            this.Controls.Add(this.lab_Dim_Off);
            this.Controls.Add(this.rBt_Dim_PWM);
            this.Controls.Add(this.rBt_Dim_1V9);
            this.Controls.Add(this.rTS_OTP);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(this.rBt_Dim_TMR);
            this.Controls.Add(this.lab_Frm_Home_IOUT_mA);
            this.Controls.Add(this.lab_Dim_Mode);
            this.Controls.Add(this.lab_Iout_Read);
            this.Controls.Add(this.lab_Op_Current);
            this.Controls.Add(this.lab_OTP_En);
            this.Controls.Add(this.lab_CLO_En);
            this.Controls.Add(this.lab_Curr_Range);
            this.Controls.Add(this.lab_Iout_Range);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.lab_Home_mA);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_FreqReadVdc);
            this.Controls.Add(this.lab_Watt);
            this.Controls.Add(this.lab_Freq_Range);
            this.Controls.Add(this.lab_Op_Pwr);
            this.Controls.Add(this.lab_Op_Volt);
            this.Controls.Add(this.lab_Model_Name);
            this.Controls.Add(this.drv_name);
            this.DoubleBuffered = true;
            this.Margin = new Padding(4);
            this.Name = "FormHomeCV";
            this.Text = "FormHomeCV";
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Hi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_DIM_OFF_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Lo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).EndInit();
            this.CV_panel_MaxMinLev.ResumeLayout(false);
            this.CV_panel_MaxMinLev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
