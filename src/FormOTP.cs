/*
 * Edits an over-temperature derating curve: three NTC resistance thresholds and a derate
 * percentage, held in Telerik track bars, plus three radio buttons for disabled, single-line or
 * dual-line mode. Track bar values are kept in units of 10 Ω, and Chart_Value_Update scales them
 * to ohms for OTP_Chart_Update, which redraws a filled area of output current against resistance.
 * Reset_Config and LoadConfigSilent detach the ValueChanged handlers while writing values, then
 * reattach them. GetConfig and GetNTCena read settings back as raw track bar units and mode codes.
 * Whether the dual-line off threshold shows depends on a visible FormMultRoad window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormOTP : Form
    {
        /// <summary>
        /// Counts how many times Enable_EventHandle has attached the handler set;
        /// Disable_EventHandle detaches once per count so no subscription is left behind.
        /// </summary>
        private byte bValueChangedAdd;
        /// <summary>
        /// Makes init_OTP apply its defaults only once per form instance.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Track bars work in units of RES_SCALE_FACTOR ohms, so 10..2000 maps to 100..20000 Ω;
        /// RES_X_AXIS_MAX equals TRACKBAR_MAX times RES_SCALE_FACTOR, the chart's right edge.
        /// </summary>
        private const int TRACKBAR_MIN = 10;
        private const int TRACKBAR_MAX = 2000;
        private const int RES_SCALE_FACTOR = 10;
        private const int RES_X_AXIS_MAX = 20000;

        private IContainer components = null;
        private Chart chart_OTP;
        private Label lab_Res_Val;
        private Label lab_Dim_Val;
        private Label OTP_TMP_U;
        private Label OTP_TMP_H;
        private Label OTP_VAL_H;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_H;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Val_H;
        private Label lab_NTC_STATUS;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_OFF;
        private Label OTP_TMP_OFF;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_U;
        private Label lab_OTP_En;
        private Telerik.WinControls.RootRadElement object_14cc8deb_cae4_45b8_8cab_3d2a5bf7d14b;
        private Telerik.WinControls.CircleShape circleShape1;

        private MakeRadioButton rBt_Ena_d;
        private MakeRadioButton rBt_Dis;
        private MakeRadioButton rBt_Ena_s;

        /// <summary>
        /// In disabled mode it greys out every threshold control and returns before redrawing. In
        /// enabled modes the off-threshold controls appear only for dual-line mode while the
        /// multi-road form is visible.
        /// </summary>
        private void RefreshUiStatus()
        {
            if (rBt_Dis.Checked)
            {
                radTrackBar_Tmp_U.Enabled = false;
                radTrackBar_Tmp_H.Enabled = false;
                radTrackBar_Tmp_OFF.Enabled = false;
                radTrackBar_Val_H.Enabled = false;
                OTP_TMP_U.Enabled = false;
                OTP_TMP_H.Enabled = false;
                OTP_TMP_OFF.Enabled = false;
                OTP_VAL_H.Enabled = false;
                return;
            }
            else
            {
                radTrackBar_Tmp_U.Enabled = true;
                radTrackBar_Tmp_H.Enabled = true;
                radTrackBar_Val_H.Enabled = true;
                OTP_TMP_U.Enabled = true;
                OTP_TMP_H.Enabled = true;
                OTP_VAL_H.Enabled = true;

                bool isMulti = GetMultiVisibility();
                bool showOff = rBt_Ena_d.Checked && isMulti;

                radTrackBar_Tmp_OFF.Visible = showOff;
                radTrackBar_Tmp_OFF.Enabled = showOff;
                OTP_TMP_OFF.Visible = showOff;
                OTP_TMP_OFF.Enabled = showOff;
            }

            // Reached only in enabled modes; in disabled mode the chart keeps its last drawing.
            Chart_Value_Update();
        }

        public FormOTP()
        {
            InitializeComponent();

            // The radio handlers are attached once here and are not touched by
            // Disable_EventHandle, so they still run when SetNTCena_* changes Checked.
            rBt_Ena_d.CheckedChanged += RadioMode_CheckedChanged;
            rBt_Ena_s.CheckedChanged += RadioMode_CheckedChanged;
            rBt_Dis.CheckedChanged += RadioMode_CheckedChanged;
        }

        private void FormOTP_Load(object sender, EventArgs e)
        {
            // In enabled modes RefreshUiStatus already redraws, so the chart is drawn twice; in
            // disabled mode only the next call draws it.
            RefreshUiStatus();
            Chart_Value_Update();
        }

        private void Chart_Value_Update()
        {
            // Convert.ToUInt16 rounds the float track bar value to the nearest whole unit.
            ushort Vrst = Convert.ToUInt16(radTrackBar_Tmp_U.Value);
            ushort Vtrg = Convert.ToUInt16(radTrackBar_Tmp_H.Value);
            ushort Voff = Convert.ToUInt16(radTrackBar_Tmp_OFF.Value);
            byte dim = Convert.ToByte(radTrackBar_Val_H.Value);

            // Scales units to ohms, e.g. 800 becomes 8000 Ω; the largest, 2000, gives 20000, which
            // fits in a ushort.
            Vrst = (ushort)(Vrst * RES_SCALE_FACTOR);
            Vtrg = (ushort)(Vtrg * RES_SCALE_FACTOR);
            Voff = (ushort)(Voff * RES_SCALE_FACTOR);

            // Trigger comes first and reset second, matching the R_H, R_U parameter order of
            // OTP_Chart_Update.
            OTP_Chart_Update(Vtrg, Vrst, Voff, dim);
        }

        public void init_OTP()
        {
            if (_isInitialized) return;

            // Mode code 225 with multi-road true checks the dual-line button and shows the off
            // threshold; the defaults then become 8000 Ω reset, 6500 Ω trigger, 3000 Ω off and 45
            // % derating.
            SetNTCena_NFC(225, 225, true);
            Reset_Config(800, 650, 300, 45);

            _isInitialized = true;
        }

        public void SwtLangEng()
        {
            lab_Res_Val.Text = "Resistor Value";
            lab_Dim_Val.Text = "Derated Value";
            lab_OTP_En.Text = "Thermal Protection";

            rBt_Dis.Text = "Disabled";
            rBt_Ena_s.Text = "Enabled (Single line)";
            rBt_Ena_d.Text = "Enabled (Dual line)";
        }

        public void SwtLangChs()
        {
            lab_Res_Val.Text = "NTC 阻值";
            lab_Dim_Val.Text = "降额设定";
            lab_OTP_En.Text = "过热保护";

            rBt_Dis.Text = "关闭";
            rBt_Ena_s.Text = "单线模式";
            rBt_Ena_d.Text = "双线模式";
        }

        public byte GetNTCena(bool is_multi_road)
        {
            if (is_multi_road)
            {
                if (rBt_Ena_s.Checked) return 224;
                if (rBt_Ena_d.Checked) return 225;
                if (rBt_Dis.Checked) return 255;
                return 255;
            }
            else
            {
                if (rBt_Ena_d.Checked) return 224;
                if (rBt_Dis.Checked) return 255;
                return 255;
            }
        }

        /// <summary>
        /// Returns raw track bar units, not ohms, e.g. 800 rather than 8000.
        /// </summary>
        public void GetConfig(ref ushort RES_OTP_U, ref ushort RES_OTP_H, ref byte OTP_VAL_H, ref ushort RES_OTP_OFF)
        {
            RES_OTP_H = Convert.ToUInt16(radTrackBar_Tmp_H.Value);
            RES_OTP_U = Convert.ToUInt16(radTrackBar_Tmp_U.Value);
            RES_OTP_OFF = Convert.ToUInt16(radTrackBar_Tmp_OFF.Value);
            OTP_VAL_H = Convert.ToByte(radTrackBar_Val_H.Value);
        }

        /// <summary>
        /// Clamps the three thresholds to 10..2000 and the derate value only against the track
        /// bar's lower bound. Values are stored as given, so the U ≥ H ≥ OFF order that the
        /// handlers enforce is not checked here. LoadConfigSilent runs the same steps, redraws
        /// before reattaching and reattaches in a finally block.
        /// </summary>
        public void Reset_Config(ushort Vrst, ushort Vtrg, ushort Voff, byte Vdim)
        {
            // Without detaching, the cross-clamping handler would run on each write. For example,
            // writing a new U of 300 while H is 650 would pull H down to 300 before H's own value
            // is written.
            Disable_EventHandle();
            radTrackBar_Tmp_U.Minimum = TRACKBAR_MIN;
            radTrackBar_Tmp_U.Maximum = TRACKBAR_MAX;
            radTrackBar_Tmp_H.Minimum = TRACKBAR_MIN;
            radTrackBar_Tmp_H.Maximum = TRACKBAR_MAX;
            radTrackBar_Tmp_OFF.Minimum = TRACKBAR_MIN;
            radTrackBar_Tmp_OFF.Maximum = TRACKBAR_MAX;

            if (Vrst > TRACKBAR_MAX) Vrst = TRACKBAR_MAX;
            if (Vtrg > TRACKBAR_MAX) Vtrg = TRACKBAR_MAX;
            if (Voff > TRACKBAR_MAX) Voff = TRACKBAR_MAX;

            if (Vrst < 10) Vrst = 10;
            if (Vtrg < 10) Vtrg = 10;
            if (Voff < 10) Voff = 10;

            radTrackBar_Tmp_U.Value = Vrst;
            radTrackBar_Tmp_H.Value = Vtrg;
            radTrackBar_Tmp_OFF.Value = Voff;

            // Label shows ohms, e.g. 650 units reads "6500Ω".
            OTP_TMP_U.Text = (Vrst * RES_SCALE_FACTOR).ToString() + "Ω";
            OTP_TMP_H.Text = (Vtrg * RES_SCALE_FACTOR).ToString() + "Ω";
            OTP_TMP_OFF.Text = (Voff * RES_SCALE_FACTOR).ToString() + "Ω";

            // Track bar minimum comes from the designer; values above its maximum are not clamped
            // here.
            if (Vdim < radTrackBar_Val_H.Minimum)
                radTrackBar_Val_H.Value = (float)radTrackBar_Val_H.Minimum;
            else
                radTrackBar_Val_H.Value = Vdim;

            // Reads back the stored value, so the label matches what the track bar accepted.
            OTP_VAL_H.Text = radTrackBar_Val_H.Value.ToString() + "%";
            Enable_EventHandle();
            Chart_Value_Update();
        }

        public void LoadConfigSilent(ushort Vrst, ushort Vtrg, ushort Voff, byte Vdim)
        {
            Disable_EventHandle();
            try
            {
                radTrackBar_Tmp_U.Minimum = TRACKBAR_MIN;
                radTrackBar_Tmp_U.Maximum = TRACKBAR_MAX;
                radTrackBar_Tmp_H.Minimum = TRACKBAR_MIN;
                radTrackBar_Tmp_H.Maximum = TRACKBAR_MAX;
                radTrackBar_Tmp_OFF.Minimum = TRACKBAR_MIN;
                radTrackBar_Tmp_OFF.Maximum = TRACKBAR_MAX;

                if (Vrst > TRACKBAR_MAX) Vrst = TRACKBAR_MAX;
                if (Vtrg > TRACKBAR_MAX) Vtrg = TRACKBAR_MAX;
                if (Voff > TRACKBAR_MAX) Voff = TRACKBAR_MAX;

                if (Vrst < TRACKBAR_MIN) Vrst = TRACKBAR_MIN;
                if (Vtrg < TRACKBAR_MIN) Vtrg = TRACKBAR_MIN;
                if (Voff < TRACKBAR_MIN) Voff = TRACKBAR_MIN;

                radTrackBar_Tmp_U.Value = Vrst;
                radTrackBar_Tmp_H.Value = Vtrg;
                radTrackBar_Tmp_OFF.Value = Voff;

                OTP_TMP_U.Text = (Vrst * RES_SCALE_FACTOR).ToString() + "Ω";
                OTP_TMP_H.Text = (Vtrg * RES_SCALE_FACTOR).ToString() + "Ω";
                OTP_TMP_OFF.Text = (Voff * RES_SCALE_FACTOR).ToString() + "Ω";

                if (Vdim < radTrackBar_Val_H.Minimum)
                    radTrackBar_Val_H.Value = (float)radTrackBar_Val_H.Minimum;
                else
                    radTrackBar_Val_H.Value = Vdim;

                OTP_VAL_H.Text = radTrackBar_Val_H.Value.ToString() + "%";

                Chart_Value_Update();
            }
            finally
            {
                Enable_EventHandle();
            }
        }

        /// <summary>
        /// Chooses visible and checked radio buttons from config code, mode code and multi-road
        /// flag. For code 224, multi-road shows single-line and disabled, otherwise dual-line and
        /// disabled; the mode code 224 picks the enabled one. For code 225, multi-road shows
        /// dual-line with the off threshold, and without multi-road disabled is always checked.
        /// Other codes with multi-road follow the mode code, and an unknown mode shows all three
        /// with disabled checked.
        /// </summary>
        public void SetNTCena_NFC(byte ntc_cfg, byte ntc_mod, bool ismulti_road)
        {
            bool v_add = false;
            bool v_ds = false;
            bool v_ss = false;
            bool v_ds_tick = false;
            bool v_ss_tick = false;
            bool v_dis_tick = false;
            bool off = false;
            bool off_labl = false;

            if (ntc_cfg == 224)
            {
                if (ismulti_road)
                {
                    v_add = true;
                    v_ss = true;

                    if (ntc_mod == 224)
                    {
                        v_ss_tick = true;
                    }
                    else
                    {
                        v_dis_tick = true;
                    }
                }
                else
                {
                    v_ds = true;
                    v_ss = true;

                    if (ntc_mod == 224)
                    {
                        v_ds_tick = true;
                    }
                    else
                    {
                        v_dis_tick = true;
                    }
                }
            }
            else if (ntc_cfg == 225)
            {
                if (ismulti_road)
                {
                    v_ds = true;
                    v_ss = true;

                    if (ntc_mod == 225)
                    {
                        v_ds_tick = true;
                    }
                    else
                    {
                        v_dis_tick = true;
                    }

                    off = true;
                    off_labl = true;
                }
                else
                {
                    v_ds = true;
                    v_ss = true;
                    v_ds_tick = false;
                    v_dis_tick = true;
                    off = false;
                    off_labl = false;
                }
            }
            else
            {
                if (ismulti_road)
                {
                    if (ntc_mod == 224) { v_add = true; v_ss = true; v_ss_tick = true; }
                    else if (ntc_mod == 225) { v_ds = true; v_ss = true; v_ds_tick = true; }
                    else { v_add = true; v_ds = true; v_ss = true; v_dis_tick = true; }

                    // The off threshold follows the dual-line button, so it appears only when mode
                    // 225 made that button visible.
                    off = v_ds;
                    off_labl = v_ds;
                }
                else
                {
                    v_ds = true;
                    v_ss = true;

                    if (ntc_mod == 224)
                    {
                        v_ds_tick = true;
                    }
                    else
                    {
                        v_dis_tick = true;
                    }

                    off = false;
                    off_labl = false;
                }
            }

            rBt_Ena_s.Visible = v_add;
            rBt_Ena_d.Visible = v_ds;
            rBt_Dis.Visible = v_ss;

            // Each path sets exactly one tick. Setting Checked runs RefreshUiStatus through the
            // constructor's handler, which sets off-threshold visibility from the live multi-road
            // form. The two lines after these then override that visibility from the ismulti_road
            // argument.
            rBt_Ena_s.Checked = v_ss_tick;
            rBt_Ena_d.Checked = v_ds_tick;
            rBt_Dis.Checked = v_dis_tick;

            radTrackBar_Tmp_OFF.Visible = off;
            OTP_TMP_OFF.Visible = off_labl;
        }

        /// <summary>
        /// Dual-line and disabled are always shown and single-line and the off threshold always
        /// hidden. A derate below 100 checks dual-line, e.g. 45; 100 or more checks disabled.
        /// </summary>
        public void SetNTCena_CBL(byte dim)
        {
            bool v_add = false;
            bool v_ds = false;
            bool v_ss = false;
            bool v_ds_tick = false;
            bool v_ss_tick = false;
            bool v_dis_tick = false;
            bool off = false;
            bool off_labl = false;

            v_ds = true;
            v_ss = true;

            if (dim < 100)
            {
                v_ds_tick = true;
            }
            else
            {
                v_dis_tick = true;
            }

            rBt_Ena_s.Visible = v_add;
            rBt_Ena_d.Visible = v_ds;
            rBt_Dis.Visible = v_ss;

            rBt_Ena_s.Checked = v_ss_tick;
            rBt_Ena_d.Checked = v_ds_tick;
            rBt_Dis.Checked = v_dis_tick;

            radTrackBar_Tmp_OFF.Visible = off;
            OTP_TMP_OFF.Visible = off_labl;
        }

        /// <summary>
        /// Each call replaces the chart title with the given status.
        /// </summary>
        public void ShowStatus(string str)
        {
            lab_NTC_STATUS.Text = str;
            chart_OTP.Titles.Clear();
            chart_OTP.Titles.Add(str);
        }

        /// <summary>
        /// Reapplies all axis and series styling on every call, then rebuilds the polygon from
        /// scratch. The "Legend1", "ChartArea1" and "Series1" names must exist in the chart.
        /// </summary>
        private void OTP_Chart_Update(ushort R_H, ushort R_U, ushort R_O, byte D_H)
        {
            chart_OTP.Legends["Legend1"].Enabled = false;

            chart_OTP.ChartAreas["ChartArea1"].ShadowColor = Color.Transparent;
            chart_OTP.ChartAreas["ChartArea1"].AxisX.Title = "NTC Thermistor (Ω)";

            chart_OTP.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
            chart_OTP.ChartAreas["ChartArea1"].AxisX.Maximum = RES_X_AXIS_MAX;
            chart_OTP.ChartAreas["ChartArea1"].AxisX.Interval = 2000;

            chart_OTP.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = true;
            chart_OTP.ChartAreas["ChartArea1"].AxisX.LineColor = Color.LightGray;
            chart_OTP.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray;
            chart_OTP.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineWidth = 1;

            chart_OTP.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 8);
            chart_OTP.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("Arial", 10, FontStyle.Bold);

            chart_OTP.ChartAreas["ChartArea1"].AxisY.Title = "Output Current (Io)";
            chart_OTP.ChartAreas["ChartArea1"].AxisY.Minimum = 0;
            chart_OTP.ChartAreas["ChartArea1"].AxisY.Maximum = 1;
            chart_OTP.ChartAreas["ChartArea1"].AxisY.Interval = 0.2;
            chart_OTP.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0%";

            chart_OTP.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
            chart_OTP.ChartAreas["ChartArea1"].AxisY.LineColor = Color.LightGray;
            chart_OTP.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray;
            chart_OTP.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineWidth = 1;

            chart_OTP.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("Arial", 10, FontStyle.Bold);
            chart_OTP.ChartAreas["ChartArea1"].AxisY.LabelStyle.Font = new Font("Arial", 8);

            chart_OTP.Series["Series1"].ChartArea = "ChartArea1";
            chart_OTP.Series["Series1"].Color = Color.FromArgb(200, 255, 170, 153);
            chart_OTP.Series["Series1"].BorderWidth = 2;
            chart_OTP.Series["Series1"].ChartType = SeriesChartType.Area;
            chart_OTP.Series["Series1"].LegendText = "Performance Area";
            chart_OTP.Series["Series1"].IsVisibleInLegend = true;

            chart_OTP.Series["Series1"].Points.Clear();

            // Points run right to left: full current from 20000 Ω down to the reset R_U, a slope
            // to the trigger R_H at D_H percent, then a flat line. With defaults the points are
            // (20000,1), (8000,1), (6500,0.45) and either (3000,0.45),(3000,0) or (0,0.45).
            chart_OTP.Series["Series1"].Points.AddXY(RES_X_AXIS_MAX, 1);
            chart_OTP.Series["Series1"].Points.AddXY(R_U, 1);
            chart_OTP.Series["Series1"].Points.AddXY(R_H, D_H / 100.0);

            // Same condition RefreshUiStatus uses to show the off-threshold controls, so the drop
            // to zero is drawn only when those controls are visible.
            if (GetMultiVisibility() && rBt_Ena_d.Checked)
            {
                chart_OTP.Series["Series1"].Points.AddXY(R_O, D_H / 100.0);
                chart_OTP.Series["Series1"].Points.AddXY(R_O, 0);
            }
            else
            {
                chart_OTP.Series["Series1"].Points.AddXY(0, D_H / 100.0);
            }
        }

        /// <summary>
        /// Each call adds one more subscription per track bar, and the counter records it so
        /// Disable_EventHandle can remove them all.
        /// </summary>
        private void Enable_EventHandle()
        {
            radTrackBar_Tmp_U.ValueChanged += radTrackBar_Tmp_ValueChanged;
            radTrackBar_Tmp_H.ValueChanged += radTrackBar_Tmp_ValueChanged;
            radTrackBar_Tmp_OFF.ValueChanged += radTrackBar_Tmp_ValueChanged;
            radTrackBar_Val_H.ValueChanged += radTrackBar_Val_ValueChanged;
            bValueChangedAdd++;
        }

        private void Disable_EventHandle()
        {
            // Removes as many subscriptions as were added, leaving the counter at zero; removing
            // an unattached delegate with -= does nothing.
            while (bValueChangedAdd > 0)
            {
                radTrackBar_Tmp_U.ValueChanged -= radTrackBar_Tmp_ValueChanged;
                radTrackBar_Tmp_H.ValueChanged -= radTrackBar_Tmp_ValueChanged;
                radTrackBar_Tmp_OFF.ValueChanged -= radTrackBar_Tmp_ValueChanged;
                radTrackBar_Val_H.ValueChanged -= radTrackBar_Val_ValueChanged;
                bValueChangedAdd--;
            }
        }

        private void RadioMode_CheckedChanged(object sender, EventArgs e)
        {
            MakeRadioButton rb = sender as MakeRadioButton;
            // CheckedChanged fires for both the button turning off and the one turning on, so the
            // refresh runs once per switch.
            if (rb != null && rb.Checked)
            {
                RefreshUiStatus();
            }
        }

        /// <summary>
        /// Keeps U ≥ H ≥ OFF by clamping. Assignments to another bar raise that bar's ValueChanged
        /// and re-enter this handler. For example, lowering U to 500 with H at 650 sets H to 500,
        /// and the re-entry for H may then push OFF down too. Raising H above U, or OFF above H,
        /// snaps it back.
        /// </summary>
        private void radTrackBar_Tmp_ValueChanged(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTrackBar trackBar = (Telerik.WinControls.UI.RadTrackBar)sender;
            // Overwritten by each named case; for an unknown name no label changes, but the chart
            // is still redrawn.
            float value = 1f;

            switch (trackBar.Name)
            {
                case "radTrackBar_Tmp_H":
                    if (trackBar.Value > radTrackBar_Tmp_U.Value) trackBar.Value = radTrackBar_Tmp_U.Value;
                    if (trackBar.Value < radTrackBar_Tmp_OFF.Value) radTrackBar_Tmp_OFF.Value = trackBar.Value;
                    value = trackBar.Value * RES_SCALE_FACTOR; OTP_TMP_H.Text = value.ToString() + "Ω";
                    break;
                case "radTrackBar_Tmp_U":
                    if (trackBar.Value < radTrackBar_Tmp_H.Value) radTrackBar_Tmp_H.Value = trackBar.Value;
                    value = trackBar.Value * RES_SCALE_FACTOR; OTP_TMP_U.Text = value.ToString() + "Ω";
                    break;
                case "radTrackBar_Tmp_OFF":
                    if (trackBar.Value > radTrackBar_Tmp_H.Value) trackBar.Value = radTrackBar_Tmp_H.Value;
                    value = trackBar.Value * RES_SCALE_FACTOR; OTP_TMP_OFF.Text = value.ToString() + "Ω";
                    break;
            }
            Chart_Value_Update();
        }

        /// <summary>
        /// Only radTrackBar_Val_H is attached here; its label shows the percentage, e.g. "45%".
        /// </summary>
        private void radTrackBar_Val_ValueChanged(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTrackBar trackBar = (Telerik.WinControls.UI.RadTrackBar)sender;
            switch (trackBar.Name)
            {
                case "radTrackBar_Val_H":
                    OTP_VAL_H.Text = trackBar.Value.ToString() + "%";
                    break;
            }
            Chart_Value_Update();
        }

        /// <summary>
        /// Returns the Visible flag of the first open FormMultRoad; with none open it returns
        /// false.
        /// </summary>
        private bool GetMultiVisibility()
        {
            foreach (Form childForm in Application.OpenForms)
            {
                if (childForm is FormMultRoad)
                {
                    return childForm.Visible;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
