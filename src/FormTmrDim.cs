/*
 * Provides a Windows Forms editor for a six-level timed dimming schedule in three modes: fixed
 * hours, percent of on-time, and midnight-aligned. Each mode has its own panel of numeric
 * controls, and all three panels are stacked at one location. Callers move schedules in and out
 * through GetMode/SetMode (or the NFC variants), GetConfig, SetConfig and CmpConfig, which convert
 * between control values and raw arrays. In those arrays, levels are whole percents, times are
 * seconds or hundredths of a percent, and fade time is in seconds. The mode byte passed to the
 * config methods picks which panel's controls are read or written, whatever radio is checked. Each
 * level and time control, the midnight panel's on-time and midnight controls, and the three mode
 * radios feed TmrDim_ValueChanged, which maps the checked radio to a panel index and rebuilds the
 * chart from that panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using WindowsFormsApplication_TalraVio.CustomControls;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// The form holds all state in its controls; there is no separate model, so the panels' numeric
    /// values are the schedule that GetConfig reads and SetConfig overwrites.
    /// </summary>
    public class FormTmrDim : Form
    {
        #region 常量定义（统一魔法值）
        /// <summary>
        /// 调光亮度段数量
        /// </summary>
        private const int LEVEL_COUNT = 6;
        /// <summary>
        /// 时间点数量（中间5个，首尾为边界不参与配置）
        /// </summary>
        private const int TIME_POINT_COUNT = 5;
        /// <summary>
        /// 渐变时间最小值（秒）
        /// </summary>
        private const ushort FADE_TIME_MIN = 1;
        /// <summary>
        /// 渐变时间最大值（秒）
        /// </summary>
        private const ushort FADE_TIME_MAX = 3600;
        /// <summary>
        /// 最大亮灯小时数（时间轴上限）
        /// </summary>
        private const double MAX_OP_HOUR = 16;
        /// <summary>
        /// 百分比时间轴范围0~100
        /// </summary>
        private const double PERCENT_AXIS_MAX = 100;

        /// <summary>
        /// Protocol mode codes returned by GetMode/GetTimerModeNFC and dispatched on by GetConfig,
        /// SetConfig and CmpConfig. Both fixed codes select the same fixed panel. The UI_MODE
        /// values below are panel indices 0/1/2 used only by the chart code, and the handlers
        /// translate the radios into them separately.
        /// </summary>
        private const byte MODE_FIXED_CBL = 4;
        private const byte MODE_FIXED_NFC = 11;
        private const byte MODE_PERCENT = 14;
        private const byte MODE_MIDNIGHT = 15;

        // UI 状态映射
        private const byte UI_MODE_FIXED = 0;   // 面板索引：固定
        private const byte UI_MODE_PERCENT = 1;  // 面板索引：百分比
        private const byte UI_MODE_MIDNIGHT = 2; // 面板索引：午夜
        #endregion

        /// <summary>
        /// InitializeComponent must run first, since every following line uses controls it creates.
        /// </summary>
        public FormTmrDim()
        {
            InitializeComponent();

            // 初始化面板位置（统一放在同一个位置）
            pl_Tmr_P.Location = pl_Tmr_F.Location;
            // The percent and midnight panels are moved onto the fixed panel's spot, so only
            // visibility (set by SwitchPanelByMode) decides which one the user sees.
            pl_Tmr_M.Location = pl_Tmr_F.Location;

            // 初始化下拉框
            string[] timeArr = new[] { "21:00", "21:30", "22:00", "22:30", "23:00", "23:30", "00:00", "00:30", "01:00", "01:30", "02:00", "02:30", "03:00" };
            // Item order must match _midCodeToIndex: index i holds the time whose code is 12 + i,
            // so the 13 entries run from code 12 (21:00) to 24 (03:00).
            MidNight_Set.Items.AddRange(timeArr);
            // Index 4 is 23:00, code 16 in _midStrToCode.
            MidNight_Set.SelectedIndex = 4; // 默认 23:00
        }

        #region 多语言切换
        /// <summary>
        /// Only the mode radios and panel labels are relabelled; chart axis titles come from the
        /// str_* fields and fixed strings and keep their text.
        /// </summary>
        public void SwtLangEng()
        {
            rBt_M_F.Text = "Traditional";
            rBt_M_M.Text = "Adapt-MidNight";
            rBt_M_P.Text = "Adapt-Percentage";
            lab_Tmr_Fixed_T2.Text = "H";
            lab_Tmr_Fixed_FadeTime.Text = "Fade Time (S)";
            lab_Tmr_Mid_T1.Text = "H";
            lab_Tmr_Mid_FadeTime.Text = "Fade Time (S)";
            lab_Tmr_Mid_PwrOn.Text = "Operation Time (H)";
            lab_MidNight.Text = "Midnight";
            lab_Tmr_Pcnt_T1.Text = "%(T)";
            lab_Tmr_Pcnt_FadeTime.Text = "Fade Time (S)";
            lab_Tmr_Pcnt_PwrOn.Text = "Operation Time (H)";
        }

        /// <summary>
        /// Mirror of SwtLangEng for the same set of controls, so a label added to one method needs
        /// adding to the other.
        /// </summary>
        public void SwtLangChs()
        {
            rBt_M_F.Text = "普通模式";
            rBt_M_M.Text = "自适应-午夜对齐";
            rBt_M_P.Text = "自适应-百分比";
            lab_Tmr_Fixed_T2.Text = "时";
            lab_Tmr_Fixed_FadeTime.Text = "渐变时间";
            lab_Tmr_Mid_T1.Text = "时";
            lab_Tmr_Mid_FadeTime.Text = "渐变时间";
            lab_Tmr_Mid_PwrOn.Text = "亮灯时间";
            lab_MidNight.Text = "午夜时刻";
            lab_Tmr_Pcnt_T1.Text = "秒";
            lab_Tmr_Pcnt_FadeTime.Text = "渐变时间";
            lab_Tmr_Pcnt_PwrOn.Text = "亮灯时间";
        }
        #endregion

        #region 午夜时刻 / 亮灯时间 访问器
        /// <summary>
        /// Keys must equal the combo box text exactly; codes rise by one per half hour from 12 at
        /// 21:00, so 00:00 is 18.
        /// </summary>
        private static readonly Dictionary<string, byte> _midStrToCode =
            new Dictionary<string, byte>
            {
                { "21:00", 12 }, { "21:30", 13 }, { "22:00", 14 }, { "22:30", 15 },
                { "23:00", 16 }, { "23:30", 17 }, { "00:00", 18 }, { "00:30", 19 },
                { "01:00", 20 }, { "01:30", 21 }, { "02:00", 22 }, { "02:30", 23 },
                { "03:00", 24 }
            };

        /// <summary>
        /// Inverse lookup from code to combo index; every key is its index plus 12, e.g. 16 gives
        /// index 4.
        /// </summary>
        private static readonly Dictionary<byte, int> _midCodeToIndex =
            new Dictionary<byte, int>
            {
                { 12, 0 }, { 13, 1 }, { 14, 2 }, { 15, 3 }, { 16, 4 }, { 17, 5 },
                { 18, 6 }, { 19, 7 }, { 20, 8 }, { 21, 9 }, { 22, 10 }, { 23, 11 }, { 24, 12 }
            };
        /// <summary>
        /// Reads the combo text rather than SelectedIndex, so text that matches no key, such as a
        /// typed value, falls back to 18, the code of 00:00.
        /// </summary>
        public byte GetMidNight()
        {
            string key = MidNight_Set.Text;
            return _midStrToCode.TryGetValue(key, out byte code)
                ? code
                : (byte)18;
        }

        /// <summary>
        /// Codes outside 12..24 select index 6, so SetMidNight(30) shows 00:00 and a later
        /// GetMidNight returns 18 rather than 30.
        /// </summary>
        public void SetMidNight(byte set)
        {
            if (_midCodeToIndex.TryGetValue(set, out int idx))
            {
                MidNight_Set.SelectedIndex = idx;
            }
            else
            {
                MidNight_Set.SelectedIndex = 6; // 默认 00:00
            }
        }

        /// <summary>
        /// Reads the on-time from the midnight or percent control, as the checked mode radio picks;
        /// each panel keeps its own control.
        /// </summary>
        public byte GetPwrOnTime()
        {
            // 安全读取（始终有合法值）
            double hour = 0;
            try
            {
                if (rBt_M_M.Checked)
                    hour = Convert.ToDouble(PwrOnTime_Mid.Value);
                else if (rBt_M_P.Checked)
                    hour = Convert.ToDouble(PwrOnTime_Pcnt.Value);
            }
            catch
            {
                hour = 10; // 保底值（10H）
            }
            // Returned in half-hour units. The on-time controls step by 0.5 H, so the product is
            // whole: 10.5 H gives 21. In fixed mode, with neither adaptive radio checked, hour
            // stays 0 and 0 is returned.
            return (byte)(hour * 2); // 转换为半小时单位
        }

        /// <summary>
        /// Writes the same value into both adaptive panels' on-time controls after clamping to each
        /// control's own Minimum/Maximum (6 to 16 in the designer). For example, 20 becomes 16 and
        /// 3 becomes 6. The value is written unscaled, with no half-hour conversion, unlike the
        /// result of GetPwrOnTime.
        /// </summary>
        public void SetPwrOnTime(decimal bPwrOnTime)
        {
            if (bPwrOnTime < PwrOnTime_Mid.Minimum)
                PwrOnTime_Mid.Value = PwrOnTime_Mid.Minimum;
            else if (bPwrOnTime > PwrOnTime_Mid.Maximum)
                PwrOnTime_Mid.Value = PwrOnTime_Mid.Maximum;
            else
                PwrOnTime_Mid.Value = bPwrOnTime;

            if (bPwrOnTime < PwrOnTime_Pcnt.Minimum)
                PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Minimum;
            else if (bPwrOnTime > PwrOnTime_Pcnt.Maximum)
                PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Maximum;
            else
                PwrOnTime_Pcnt.Value = bPwrOnTime;
        }
        #endregion

        #region 计时器模式访问器
        /// <summary>
        /// Groups one panel's level and time control arrays, its fade control and a decimal
        /// TimeScale value.
        /// </summary>
        private class TimerUiGroup
        {
            public MakeNumericUpDown[] Levels { get; set; }
            public MakeNumericUpDown[] Times { get; set; }
            public MakeNumericUpDown FadeTime { get; set; }
            public decimal TimeScale { get; set; }
        }

        /// <summary>
        /// The radios are tested in order fixed, percent, midnight; if none is checked, the fixed
        /// code 4 is returned.
        /// </summary>
        public byte GetMode()
        {
            if (rBt_M_F.Checked) return MODE_FIXED_CBL;
            if (rBt_M_P.Checked) return MODE_PERCENT;
            if (rBt_M_M.Checked) return MODE_MIDNIGHT;
            return MODE_FIXED_CBL; // 默认
        }

        /// <summary>
        /// All three radios are assigned, so a code other than 4, 14 or 15 (including the NFC fixed
        /// code 11) leaves every radio unchecked.
        /// </summary>
        public void SetMode(byte mode)
        {
            rBt_M_F.Checked = mode == MODE_FIXED_CBL;
            rBt_M_P.Checked = mode == MODE_PERCENT;
            rBt_M_M.Checked = mode == MODE_MIDNIGHT;
        }

        /// <summary>
        /// Same order as GetMode, but fixed mode, or no radio checked, yields the NFC fixed code 11
        /// instead of 4.
        /// </summary>
        public byte GetTimerModeNFC()
        {
            if (rBt_M_F.Checked) return MODE_FIXED_NFC;
            if (rBt_M_P.Checked) return MODE_PERCENT;
            if (rBt_M_M.Checked) return MODE_MIDNIGHT;
            return MODE_FIXED_NFC;
        }

        /// <summary>
        /// Counterpart of SetMode for the NFC codes; here the CBL fixed code 4 unchecks every
        /// radio.
        /// </summary>
        public void SetTimerModeNFC(byte mode)
        {
            rBt_M_F.Checked = mode == MODE_FIXED_NFC;
            rBt_M_P.Checked = mode == MODE_PERCENT;
            rBt_M_M.Checked = mode == MODE_MIDNIGHT;
        }

        /// <summary>
        /// Fills caller-supplied arrays, which need at least six elements each, from the panel
        /// chosen by mode; the ref modifiers are only used to write elements. An unrecognised mode
        /// leaves the arrays and SlewRatw as passed in.
        /// </summary>
        public void GetConfig(byte mode, ref UInt16[] TsDimLev, ref double[] TsDimTim, ref UInt16 SlewRatw)
        {
            if (mode == MODE_FIXED_CBL || mode == MODE_FIXED_NFC)
            {
                // Explicit decimal-to-UInt16 casts drop the fraction, so a level control showing
                // 72.5 is stored as 72.
                TsDimLev[0] = (UInt16)TmDim_Lev1.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6.Value;

                // Hours become whole seconds: 4.0 H gives 14400, and the controls' 8 H maximum
                // gives 28800, within UInt16 range.
                TsDimTim[0] = (UInt16)(TmDim_Tim1.Value * 3600);
                TsDimTim[1] = (UInt16)(TmDim_Tim2.Value * 3600);
                TsDimTim[2] = (UInt16)(TmDim_Tim3.Value * 3600);
                TsDimTim[3] = (UInt16)(TmDim_Tim4.Value * 3600);
                TsDimTim[4] = (UInt16)(TmDim_Tim5.Value * 3600);
                // The sixth time slot has no control and is always written as 65535.
                TsDimTim[5] = UInt16.MaxValue;

                // Convert.ToUInt16 rounds the decimal to the nearest integer with ties to even; if
                // the conversion throws, 60 is used. The finally block then clamps to
                // FADE_TIME_MIN..FADE_TIME_MAX, 1 to 3600.
                try { SlewRatw = Convert.ToUInt16(Fadetime.Value); }
                catch { SlewRatw = 60; }
                finally
                {
                    if (SlewRatw < FADE_TIME_MIN) SlewRatw = FADE_TIME_MIN;
                    if (SlewRatw > FADE_TIME_MAX) SlewRatw = FADE_TIME_MAX;
                }
            }

            // Percent-mode times are percentages of on-time, stored multiplied by 100.
            if (mode == MODE_PERCENT)
            {
                TsDimLev[0] = (UInt16)TmDim_Lev1_Pcnt.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2_Pcnt.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3_Pcnt.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4_Pcnt.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5_Pcnt.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6_Pcnt.Value;

                // For example, 20 % is stored as 2000, and the 50 % control maximum as 5000.
                TsDimTim[0] = (UInt16)(TmDim_Tim1_Pcnt.Value * 100);
                TsDimTim[1] = (UInt16)(TmDim_Tim2_Pcnt.Value * 100);
                TsDimTim[2] = (UInt16)(TmDim_Tim3_Pcnt.Value * 100);
                TsDimTim[3] = (UInt16)(TmDim_Tim4_Pcnt.Value * 100);
                TsDimTim[4] = (UInt16)(TmDim_Tim5_Pcnt.Value * 100);
                TsDimTim[5] = UInt16.MaxValue;

                try { SlewRatw = Convert.ToUInt16(Fadetime_Pcnt.Value); }
                catch { SlewRatw = 60; }
                finally
                {
                    if (SlewRatw < FADE_TIME_MIN) SlewRatw = FADE_TIME_MIN;
                    if (SlewRatw > FADE_TIME_MAX) SlewRatw = FADE_TIME_MAX;
                }
            }

            // Same hour-to-second conversion as the fixed branch, read from the midnight panel's
            // controls.
            if (mode == MODE_MIDNIGHT)
            {
                TsDimLev[0] = (UInt16)TmDim_Lev1_Mid.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2_Mid.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3_Mid.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4_Mid.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5_Mid.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6_Mid.Value;

                TsDimTim[0] = (UInt16)(TmDim_Tim1_Mid.Value * 3600);
                TsDimTim[1] = (UInt16)(TmDim_Tim2_Mid.Value * 3600);
                TsDimTim[2] = (UInt16)(TmDim_Tim3_Mid.Value * 3600);
                TsDimTim[3] = (UInt16)(TmDim_Tim4_Mid.Value * 3600);
                TsDimTim[4] = (UInt16)(TmDim_Tim5_Mid.Value * 3600);
                TsDimTim[5] = UInt16.MaxValue;

                try { SlewRatw = Convert.ToUInt16(Fadetime_Mid.Value); }
                catch { SlewRatw = 60; }
                finally
                {
                    if (SlewRatw < FADE_TIME_MIN) SlewRatw = FADE_TIME_MIN;
                    if (SlewRatw > FADE_TIME_MAX) SlewRatw = FADE_TIME_MAX;
                }
            }
        }

        /// <summary>
        /// Inverse of GetConfig for the panel chosen by mode; the arrays need six level entries and
        /// at least five time entries, since slot 5 of the times is not read back.
        /// </summary>
        public void SetConfig(byte mode, UInt16[] TsDimLev, double[] TsDimTim, UInt16 SlewRatw)
        {
            if (mode == MODE_FIXED_CBL || mode == MODE_FIXED_NFC)
            {
                // The empty catch means that if any assignment throws, the remaining controls in
                // this block are skipped while those already written keep their new values.
                try
                {
                    TmDim_Lev1.Value = TsDimLev[0];
                    TmDim_Lev2.Value = TsDimLev[1];
                    TmDim_Lev3.Value = TsDimLev[2];
                    TmDim_Lev4.Value = TsDimLev[3];
                    TmDim_Lev5.Value = TsDimLev[4];
                    TmDim_Lev6.Value = TsDimLev[5];

                    // Seconds become hours: 14400 / 3600.0 gives 4.0, and 900 gives 0.25.
                    TmDim_Tim1.Value = (decimal)(TsDimTim[0] / 3600.0);
                    TmDim_Tim2.Value = (decimal)(TsDimTim[1] / 3600.0);
                    TmDim_Tim3.Value = (decimal)(TsDimTim[2] / 3600.0);
                    TmDim_Tim4.Value = (decimal)(TsDimTim[3] / 3600.0);
                    TmDim_Tim5.Value = (decimal)(TsDimTim[4] / 3600.0);

                    Fadetime.Value = SlewRatw;
                }
                catch { }
            }

            if (mode == MODE_PERCENT)
            {
                try
                {
                    TmDim_Lev1_Pcnt.Value = TsDimLev[0];
                    TmDim_Lev2_Pcnt.Value = TsDimLev[1];
                    TmDim_Lev3_Pcnt.Value = TsDimLev[2];
                    TmDim_Lev4_Pcnt.Value = TsDimLev[3];
                    TmDim_Lev5_Pcnt.Value = TsDimLev[4];
                    TmDim_Lev6_Pcnt.Value = TsDimLev[5];

                    // Hundredths become percent: 2000 / 100.0 gives 20.
                    TmDim_Tim1_Pcnt.Value = (decimal)(TsDimTim[0] / 100.0);
                    TmDim_Tim2_Pcnt.Value = (decimal)(TsDimTim[1] / 100.0);
                    TmDim_Tim3_Pcnt.Value = (decimal)(TsDimTim[2] / 100.0);
                    TmDim_Tim4_Pcnt.Value = (decimal)(TsDimTim[3] / 100.0);
                    TmDim_Tim5_Pcnt.Value = (decimal)(TsDimTim[4] / 100.0);

                    Fadetime_Pcnt.Value = SlewRatw;
                }
                catch { }
            }

            if (mode == MODE_MIDNIGHT)
            {
                try
                {
                    TmDim_Lev1_Mid.Value = TsDimLev[0];
                    TmDim_Lev2_Mid.Value = TsDimLev[1];
                    TmDim_Lev3_Mid.Value = TsDimLev[2];
                    TmDim_Lev4_Mid.Value = TsDimLev[3];
                    TmDim_Lev5_Mid.Value = TsDimLev[4];
                    TmDim_Lev6_Mid.Value = TsDimLev[5];

                    TmDim_Tim1_Mid.Value = (decimal)(TsDimTim[0] / 3600.0);
                    TmDim_Tim2_Mid.Value = (decimal)(TsDimTim[1] / 3600.0);
                    TmDim_Tim3_Mid.Value = (decimal)(TsDimTim[2] / 3600.0);
                    TmDim_Tim4_Mid.Value = (decimal)(TsDimTim[3] / 3600.0);
                    TmDim_Tim5_Mid.Value = (decimal)(TsDimTim[4] / 3600.0);

                    Fadetime_Mid.Value = SlewRatw;
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns true as soon as one control differs from the supplied configuration, and false
        /// when all match or the mode is unrecognised. The time comparisons use the same division
        /// and decimal cast as SetConfig, so a configuration just written by SetConfig compares
        /// equal if every assignment succeeded.
        /// </summary>
        public bool CmpConfig(byte mode, UInt16[] TsDimLev, double[] TsDimTim, UInt16 SlewRatw)
        {
            if (mode == MODE_FIXED_CBL || mode == MODE_FIXED_NFC)
            {
                if (TmDim_Lev1.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6.Value != TsDimLev[5]) return true;

                // The comparison is done in hours, not by converting the control back to seconds
                // as GetConfig does.
                if (TmDim_Tim1.Value != (decimal)(TsDimTim[0] / 3600.0)) return true;
                if (TmDim_Tim2.Value != (decimal)(TsDimTim[1] / 3600.0)) return true;
                if (TmDim_Tim3.Value != (decimal)(TsDimTim[2] / 3600.0)) return true;
                if (TmDim_Tim4.Value != (decimal)(TsDimTim[3] / 3600.0)) return true;
                if (TmDim_Tim5.Value != (decimal)(TsDimTim[4] / 3600.0)) return true;

                if (Fadetime.Value != SlewRatw) return true;
            }

            if (mode == MODE_PERCENT)
            {
                if (TmDim_Lev1_Pcnt.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2_Pcnt.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3_Pcnt.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4_Pcnt.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5_Pcnt.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6_Pcnt.Value != TsDimLev[5]) return true;

                if (TmDim_Tim1_Pcnt.Value != (decimal)(TsDimTim[0] / 100.0)) return true;
                if (TmDim_Tim2_Pcnt.Value != (decimal)(TsDimTim[1] / 100.0)) return true;
                if (TmDim_Tim3_Pcnt.Value != (decimal)(TsDimTim[2] / 100.0)) return true;
                if (TmDim_Tim4_Pcnt.Value != (decimal)(TsDimTim[3] / 100.0)) return true;
                if (TmDim_Tim5_Pcnt.Value != (decimal)(TsDimTim[4] / 100.0)) return true;

                if (Fadetime_Pcnt.Value != SlewRatw) return true;
            }

            if (mode == MODE_MIDNIGHT)
            {
                if (TmDim_Lev1_Mid.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2_Mid.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3_Mid.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4_Mid.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5_Mid.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6_Mid.Value != TsDimLev[5]) return true;

                if (TmDim_Tim1_Mid.Value != (decimal)(TsDimTim[0] / 3600.0)) return true;
                if (TmDim_Tim2_Mid.Value != (decimal)(TsDimTim[1] / 3600.0)) return true;
                if (TmDim_Tim3_Mid.Value != (decimal)(TsDimTim[2] / 3600.0)) return true;
                if (TmDim_Tim4_Mid.Value != (decimal)(TsDimTim[3] / 3600.0)) return true;
                if (TmDim_Tim5_Mid.Value != (decimal)(TsDimTim[4] / 3600.0)) return true;

                if (Fadetime_Mid.Value != SlewRatw) return true;
            }

            // Reached both when every field matches and when mode is none of the four codes.
            return false;
        }
        #endregion

        #region 曲线绘制
        /// <summary>
        /// Called once from the Load handler; Tmr_Chart_Update relies on these settings and only
        /// changes the X axis.
        /// </summary>
        private void InitChartStyleOnce()
        {
            chart_TmrDim.Legends["Legend1"].Enabled = false;
            var chartArea = chart_TmrDim.ChartAreas["ChartArea1"];

            // The Y axis is a 0..1 fraction shown as a percent, so plotted levels are divided by
            // 100 (a level of 70 plots at 0.70).
            chartArea.AxisY.Maximum = 1;
            chartArea.AxisY.Minimum = 0;
            chartArea.AxisY.Interval = 0.20;
            chartArea.AxisY.LabelStyle.Format = "0%";
            chartArea.AxisY.Title = "Output Current (Io)";
            chartArea.AxisY.TitleFont = new Font("Arial", 10, FontStyle.Bold);
            chartArea.AxisY.MajorGrid.Enabled = true;
            chartArea.AxisY.MajorGrid.LineColor = Color.LightGray;
            chartArea.AxisY.LineColor = Color.LightGray;

            chartArea.AxisX.MajorGrid.Enabled = true;
            chartArea.AxisX.MajorGrid.LineColor = Color.LightGray;
            chartArea.AxisX.LineColor = Color.LightGray;
            chartArea.AxisX.TitleFont = new Font("Arial", 10, FontStyle.Bold);

            // Series1 carries the configured curve in every mode; Series2 is filled only in
            // midnight mode.
            chart_TmrDim.Series["Series1"].ChartType = SeriesChartType.Area;
            chart_TmrDim.Series["Series1"].Color = Color.FromArgb(150, 255, 170, 153);
            chart_TmrDim.Series["Series2"].ChartType = SeriesChartType.Area;
            chart_TmrDim.Series["Series2"].Color = Color.FromArgb(150, 132, 227, 137);
        }

        /// <summary>
        /// 根据 mode 显示/隐藏对应的面板
        /// </summary>
        private void SwitchPanelByMode(byte uiMode)
        {
            // Values other than 0, 1 or 2 hide all three panels.
            pl_Tmr_F.Visible = (uiMode == UI_MODE_FIXED);
            pl_Tmr_P.Visible = (uiMode == UI_MODE_PERCENT);
            pl_Tmr_M.Visible = (uiMode == UI_MODE_MIDNIGHT);
        }
        
        /// <summary>
        /// Takes a UI panel index (0, 1 or 2), not a protocol mode code. It rebuilds the chart from
        /// the visible panel's controls.
        /// </summary>
        private void Tmr_Chart_Update(byte mode)
        {
            // Panel visibility is switched on every redraw, so this method is also what changes
            // the panel when a radio changes.
            SwitchPanelByMode(mode);
            ChartArea chartArea = chart_TmrDim.ChartAreas["ChartArea1"];
            // Both series are emptied first, so each call draws from scratch and Series2 stays
            // empty outside midnight mode.
            chart_TmrDim.Series["Series1"].Points.Clear();
            chart_TmrDim.Series["Series2"].Points.Clear();

            UInt16 Lev1 = 0, Lev2 = 0, Lev3 = 0, Lev4 = 0, Lev5 = 0, Lev6 = 0;
            double Tim1 = 0, Tim2 = 0, Tim3 = 0, Tim4 = 0, Tim5 = 0;

            if (mode == UI_MODE_FIXED)
            {
                try
                {
                    Lev1 = Convert.ToUInt16(TmDim_Lev1.Value);
                    Lev2 = Convert.ToUInt16(TmDim_Lev2.Value);
                    Lev3 = Convert.ToUInt16(TmDim_Lev3.Value);
                    Lev4 = Convert.ToUInt16(TmDim_Lev4.Value);
                    Lev5 = Convert.ToUInt16(TmDim_Lev5.Value);
                    Lev6 = Convert.ToUInt16(TmDim_Lev6.Value);
                    Tim1 = Convert.ToDouble(TmDim_Tim1.Value);
                    Tim2 = Convert.ToDouble(TmDim_Tim2.Value);
                    Tim3 = Convert.ToDouble(TmDim_Tim3.Value);
                    Tim4 = Convert.ToDouble(TmDim_Tim4.Value);
                    Tim5 = Convert.ToDouble(TmDim_Tim5.Value);
                }
                catch
                {
                    // If reading any control throws, the chart shows a flat 100 % line.
                    Lev1 = Lev2 = Lev3 = Lev4 = Lev5 = Lev6 = 100;
                    Tim1 = Tim2 = Tim3 = Tim4 = Tim5 = 0;
                }

                // Durations are accumulated into segment end points; the defaults 4, 4, 4, 4, 4
                // give 4, 8, 12, 16, 20, and the clamp below turns 20 into 16.
                double x1 = Tim1, x2 = Tim2 + x1, x3 = Tim3 + x2, x4 = Tim4 + x3, x5 = Tim5 + x4;

                // 防止 X 轴溢出（显示上限设置为16）
                if (x1 > MAX_OP_HOUR) x1 = MAX_OP_HOUR;
                if (x2 > MAX_OP_HOUR) x2 = MAX_OP_HOUR;
                if (x3 > MAX_OP_HOUR) x3 = MAX_OP_HOUR;
                if (x4 > MAX_OP_HOUR) x4 = MAX_OP_HOUR;
                if (x5 > MAX_OP_HOUR) x5 = MAX_OP_HOUR;

                // x5 is 0 only when all five durations are 0, since the time controls' minimum is
                // 0; that case switches to the 60-unit seconds axis.
                if (x5 > 0) // 16小时模式
                {
                    chartArea.AxisX.Title = str_Hours;
                    chartArea.AxisX.Maximum = MAX_OP_HOUR;
                    chartArea.AxisX.Minimum = 0;
                    chartArea.AxisX.Interval = 2;
                    chartArea.AxisX.IntervalType = DateTimeIntervalType.Number;
                    chartArea.AxisX.LabelStyle.Format = "";

                    // Each boundary gets two points at the same X, one with the old level and one
                    // with the new, so the area chart steps vertically. When boundaries are
                    // clamped together, the later segments have zero width.
                    chart_TmrDim.Series["Series1"].Points.AddXY(0, Lev1 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x1, Lev1 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x1, Lev2 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x2, Lev2 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x2, Lev3 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x3, Lev3 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x3, Lev4 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x4, Lev4 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x4, Lev5 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x5, Lev5 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(x5, Lev6 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(MAX_OP_HOUR, Lev6 / 100.0);
                }
                else // 秒级模式
                {
                    chartArea.AxisX.Title = str_Seconds;
                    chartArea.AxisX.Maximum = 60;
                    chartArea.AxisX.Minimum = 0;
                    chartArea.AxisX.Interval = 5;
                    chartArea.AxisX.IntervalType = DateTimeIntervalType.Number;
                    chartArea.AxisX.LabelStyle.Format = "";

                    // In this branch Tim1 is 0, so the first loop adds one point at 0 and the
                    // second adds 13 points at 0, 5, …, 60.
                    for (double X = 0; X <= Tim1; X += 5)
                        chart_TmrDim.Series["Series1"].Points.AddXY(X, Lev1);
                    for (double X = Tim1; X <= 60; X += 5)
                        chart_TmrDim.Series["Series1"].Points.AddXY(X, Lev6);
                }
                return;
            }

            if (mode == UI_MODE_PERCENT)
            {
                try
                {
                    Lev1 = Convert.ToUInt16(TmDim_Lev1_Pcnt.Value);
                    Lev2 = Convert.ToUInt16(TmDim_Lev2_Pcnt.Value);
                    Lev3 = Convert.ToUInt16(TmDim_Lev3_Pcnt.Value);
                    Lev4 = Convert.ToUInt16(TmDim_Lev4_Pcnt.Value);
                    Lev5 = Convert.ToUInt16(TmDim_Lev5_Pcnt.Value);
                    Lev6 = Convert.ToUInt16(TmDim_Lev6_Pcnt.Value);
                    Tim1 = Convert.ToDouble(TmDim_Tim1_Pcnt.Value);
                    Tim2 = Convert.ToDouble(TmDim_Tim2_Pcnt.Value);
                    Tim3 = Convert.ToDouble(TmDim_Tim3_Pcnt.Value);
                    Tim4 = Convert.ToDouble(TmDim_Tim4_Pcnt.Value);
                    Tim5 = Convert.ToDouble(TmDim_Tim5_Pcnt.Value);
                }
                catch
                {
                    Lev1 = Lev2 = Lev3 = Lev4 = Lev5 = Lev6 = 100;
                    Tim1 = Tim2 = Tim3 = Tim4 = Tim5 = 0;
                }

                // Five durations of up to 50 each can sum to 250, so boundaries are clamped to the
                // 0..100 axis. The default 20 each puts x5 at exactly 100, giving the sixth level
                // zero width.
                double x1 = Tim1, x2 = Tim2 + x1, x3 = Tim3 + x2, x4 = Tim4 + x3, x5 = Tim5 + x4;
                if (x1 > PERCENT_AXIS_MAX) x1 = PERCENT_AXIS_MAX;
                if (x2 > PERCENT_AXIS_MAX) x2 = PERCENT_AXIS_MAX;
                if (x3 > PERCENT_AXIS_MAX) x3 = PERCENT_AXIS_MAX;
                if (x4 > PERCENT_AXIS_MAX) x4 = PERCENT_AXIS_MAX;
                if (x5 > PERCENT_AXIS_MAX) x5 = PERCENT_AXIS_MAX;

                chartArea.AxisX.Title = str_Percent;
                chartArea.AxisX.Maximum = PERCENT_AXIS_MAX;
                chartArea.AxisX.Minimum = 0;
                chartArea.AxisX.Interval = 10;
                chartArea.AxisX.IntervalType = DateTimeIntervalType.Number;
                chartArea.AxisX.LabelStyle.Format = "";

                // Same step pattern as the fixed branch, on a percent axis.
                chart_TmrDim.Series["Series1"].Points.AddXY(0, Lev1 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x1, Lev1 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x1, Lev2 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x2, Lev2 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x2, Lev3 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x3, Lev3 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x3, Lev4 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x4, Lev4 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x4, Lev5 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x5, Lev5 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(x5, Lev6 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(PERCENT_AXIS_MAX, Lev6 / 100.0);
                return;
            }

            // 午夜模式
            double PwrOnTim = 10;
            // Assigned on both try and catch paths, so it is definitely set before the switch
            // below.
            string Midnight;
            try
            {
                Lev1 = Convert.ToUInt16(TmDim_Lev1_Mid.Value);
                Lev2 = Convert.ToUInt16(TmDim_Lev2_Mid.Value);
                Lev3 = Convert.ToUInt16(TmDim_Lev3_Mid.Value);
                Lev4 = Convert.ToUInt16(TmDim_Lev4_Mid.Value);
                Lev5 = Convert.ToUInt16(TmDim_Lev5_Mid.Value);
                Lev6 = Convert.ToUInt16(TmDim_Lev6_Mid.Value);
                Tim1 = Convert.ToDouble(TmDim_Tim1_Mid.Value);
                Tim2 = Convert.ToDouble(TmDim_Tim2_Mid.Value);
                Tim3 = Convert.ToDouble(TmDim_Tim3_Mid.Value);
                Tim4 = Convert.ToDouble(TmDim_Tim4_Mid.Value);
                Tim5 = Convert.ToDouble(TmDim_Tim5_Mid.Value);
                PwrOnTim = Convert.ToDouble(PwrOnTime_Mid.Value);
                Midnight = MidNight_Set.Text;
            }
            catch
            {
                // The fallback also picks a 10 H on-time centred on 00:00.
                Lev1 = Lev2 = Lev3 = Lev4 = Lev5 = Lev6 = 100;
                Tim1 = Tim2 = Tim3 = Tim4 = Tim5 = 0;
                PwrOnTim = 10;
                Midnight = "00:00";
            }

            // Offsets in hours from the 15:00 axis start, clamped to the 16 H span.
            double t1 = Tim1, t2 = Tim2 + t1, t3 = Tim3 + t2, t4 = Tim4 + t3, t5 = Tim5 + t4;
            if (t1 > MAX_OP_HOUR) t1 = MAX_OP_HOUR;
            if (t2 > MAX_OP_HOUR) t2 = MAX_OP_HOUR;
            if (t3 > MAX_OP_HOUR) t3 = MAX_OP_HOUR;
            if (t4 > MAX_OP_HOUR) t4 = MAX_OP_HOUR;
            if (t5 > MAX_OP_HOUR) t5 = MAX_OP_HOUR;

            string oneDayStart = "15:00"; // 曲线起始
            chartArea.AxisX.Title = "Time";
            // DateTime.Parse on a time-only string gives that time on the current date, so the
            // axis runs from 15:00 to 07:00 the next day as OLE Automation dates.
            chartArea.AxisX.Minimum = DateTime.Parse(oneDayStart).ToOADate();
            chartArea.AxisX.Maximum = DateTime.Parse(oneDayStart).AddHours(MAX_OP_HOUR).ToOADate();
            chartArea.AxisX.Interval = 2;
            chartArea.AxisX.IntervalType = DateTimeIntervalType.Hours;
            chartArea.AxisX.LabelStyle.Format = "HH:mm";

            // Series1：设定的调光曲线
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).ToOADate(), Lev1 / 100.0);
            // Series1 repeats the stepped curve with each offset added to 15:00.
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t1).ToOADate(), Lev1 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t1).ToOADate(), Lev2 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t2).ToOADate(), Lev2 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t2).ToOADate(), Lev3 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t3).ToOADate(), Lev3 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t3).ToOADate(), Lev4 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t4).ToOADate(), Lev4 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t4).ToOADate(), Lev5 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t5).ToOADate(), Lev5 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(t5).ToOADate(), Lev6 / 100.0);
            chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(MAX_OP_HOUR).ToOADate(), Lev6 / 100.0);

            // 亮灯时间以午夜时刻为中心前后各一半，且不超出时间轴边界
            double midHour;
            // Maps the midnight choice to hours after 15:00: 21:00 is 6, 00:00 is 9, 03:00 is 12.
            // Unmatched text uses 9, in line with GetMidNight's fallback to 00:00.
            switch (Midnight)
            {
                case "21:00": midHour = 6.0; break;
                case "21:30": midHour = 6.5; break;
                case "22:00": midHour = 7.0; break;
                case "22:30": midHour = 7.5; break;
                case "23:00": midHour = 8.0; break;
                case "23:30": midHour = 8.5; break;
                case "00:00": midHour = 9.0; break;
                case "00:30": midHour = 9.5; break;
                case "01:00": midHour = 10.0; break;
                case "01:30": midHour = 10.5; break;
                case "02:00": midHour = 11.0; break;
                case "02:30": midHour = 11.5; break;
                case "03:00": midHour = 12.0; break;
                default: midHour = 9.0; break;
            }

            // Hours left on the axis after the midpoint; with 23:00 (midHour 8) that is 8.
            double beforeMid = MAX_OP_HOUR - midHour;
            double wantIn = PwrOnTim / 2.0;
            double wantOut = PwrOnTim / 2.0;

            // The window start is the midpoint minus half the on-time, floored at the axis start.
            // With 23:00 and 10 H: 8 − 5 = 3, i.e. 18:00. With 00:00 and 16 H, 8 < 9 gives a start
            // of 1, i.e. 16:00.
            double startOffset = 0.0;
            if (wantIn < midHour) startOffset = midHour - wantIn;

            // The window end is the midpoint plus half the on-time, capped at the 16 H axis end.
            // With 23:00 and 10 H it is 13, i.e. 04:00; with 00:00 and 16 H, 8 is not less than 7,
            // so it stays 16.
            double endOffsetAfterMidnight = MAX_OP_HOUR;
            if (wantOut < beforeMid) endOffsetAfterMidnight = midHour + wantOut;

            // Samples the window every 0.25 H and plots the level in force at each sample.
            // Quarter-hour values are exact in double, so when the window edges and t1..t5 sit on
            // the 0.25 grid, the equality branches hit and draw vertical steps. A boundary off
            // that grid, such as a typed 4.1, never matches exactly, and its step is drawn as a
            // slope between neighbouring samples.
            for (double hour = startOffset; hour <= endOffsetAfterMidnight; hour += 0.25)
            {
                if (hour < t1)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev1 / 100.0);
                }
                else if (hour == t1)
                {
                    // Two points at the same time give the vertical step from the old level to the
                    // new.
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev1 / 100.0);
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev2 / 100.0);
                }
                else if (hour < t2)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev2 / 100.0);
                }
                else if (hour == t2)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev2 / 100.0);
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev3 / 100.0);
                }
                else if (hour < t3)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev3 / 100.0);
                }
                else if (hour == t3)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev3 / 100.0);
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev4 / 100.0);
                }
                else if (hour < t4)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev4 / 100.0);
                }
                else if (hour == t4)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev4 / 100.0);
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev5 / 100.0);
                }
                else if (hour < t5)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev5 / 100.0);
                }
                else if (hour == t5)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev5 / 100.0);
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev6 / 100.0);
                }
                else if (hour <= MAX_OP_HOUR)
                {
                    chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(oneDayStart).AddHours(hour).ToOADate(), Lev6 / 100.0);
                }
            }
        }

        /// <summary>
        /// The style must be applied before the first draw, because Tmr_Chart_Update only sets the
        /// X axis. The designer checks the fixed radio, so the first draw normally uses panel 0.
        /// </summary>
        private void FormTmrDim_Load(object sender, EventArgs e)
        {
            InitChartStyleOnce();

            // 初始化图表
            byte mode = 0;
            // The radios are translated to panel indices here; if both adaptive radios were
            // checked, the later test would win and give 2.
            if (rBt_M_P.Checked) mode = 1;
            if (rBt_M_M.Checked) mode = 2;
            Tmr_Chart_Update(mode);
        }

        /// <summary>
        /// Axis titles for the fixed and percent branches; the midnight branch sets its own "Time"
        /// title.
        /// </summary>
        private readonly string str_Seconds = "s";
        private readonly string str_Hours = "H";
        private readonly string str_Percent = "%";

        /// <summary>
        /// 参数变化后刷新图表与面板显示
        /// </summary>
        private void TmrDim_ValueChanged(object sender, EventArgs e)
        {
            // Wired to every level and time control, PwrOnTime_Mid, the midnight combo's
            // TextChanged and the three radios' CheckedChanged. The fade controls and
            // PwrOnTime_Pcnt are not wired, so changing them does not redraw.
            byte mode = 0;
            if (rBt_M_P.Checked) mode = 1;
            if (rBt_M_M.Checked) mode = 2;
            Tmr_Chart_Update(mode);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose(), then lets the
        /// base class release the form's controls.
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
        /// Builds the three panels, the chart and the radios. Decimal literals use the (lo, mid,
        /// hi, flags) constructor, where 65536 means one decimal place and 131072 two. Levels are
        /// therefore 10..100.0 in steps of 5. Hour durations run 0..8 in steps of 0.25, percent
        /// durations 0..50 in steps of 5, fade 1..3600 in steps of 60, and on-time 6..16 in steps
        /// of 0.5. Handler wiring here decides which edits redraw the chart.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            this.pl_Tmr_P = new Panel();
            this.PwrOnTime_Pcnt = new MakeNumericUpDown();
            this.Fadetime_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim5_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim4_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim3_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim2_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim1_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev6_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev5_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev4_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev3_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev2_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev1_Pcnt = new MakeNumericUpDown();
            this.lab_Tmr_Pcnt_PwrOn = new Label();
            this.lab_Tmr_Pcnt_FadeTime = new Label();
            this.lab_Tmr_Pcnt_T1 = new Label();
            this.label57 = new Label();
            this.pl_Tmr_F = new Panel();
            this.TmDim_Tim5 = new MakeNumericUpDown();
            this.TmDim_Tim4 = new MakeNumericUpDown();
            this.TmDim_Tim3 = new MakeNumericUpDown();
            this.TmDim_Tim2 = new MakeNumericUpDown();
            this.TmDim_Tim1 = new MakeNumericUpDown();
            this.Fadetime = new MakeNumericUpDown();
            this.TmDim_Lev6 = new MakeNumericUpDown();
            this.TmDim_Lev5 = new MakeNumericUpDown();
            this.TmDim_Lev3 = new MakeNumericUpDown();
            this.TmDim_Lev4 = new MakeNumericUpDown();
            this.TmDim_Lev2 = new MakeNumericUpDown();
            this.TmDim_Lev1 = new MakeNumericUpDown();
            this.lab_Tmr_Fixed_FadeTime = new Label();
            this.lab_Tmr_Fixed_T2 = new Label();
            this.label23 = new Label();
            this.chart_TmrDim = new Chart();
            this.pl_Tmr_M = new Panel();
            this.MidNight_Set = new MakeComboBox();
            this.PwrOnTime_Mid = new MakeNumericUpDown();
            this.Fadetime_Mid = new MakeNumericUpDown();
            this.TmDim_Tim5_Mid = new MakeNumericUpDown();
            this.TmDim_Lev6_Mid = new MakeNumericUpDown();
            this.TmDim_Tim4_Mid = new MakeNumericUpDown();
            this.lab_MidNight = new Label();
            this.TmDim_Tim3_Mid = new MakeNumericUpDown();
            this.TmDim_Lev5_Mid = new MakeNumericUpDown();
            this.TmDim_Tim2_Mid = new MakeNumericUpDown();
            this.lab_Tmr_Mid_PwrOn = new Label();
            this.TmDim_Tim1_Mid = new MakeNumericUpDown();
            this.TmDim_Lev4_Mid = new MakeNumericUpDown();
            this.TmDim_Lev3_Mid = new MakeNumericUpDown();
            this.lab_Tmr_Mid_FadeTime = new Label();
            this.TmDim_Lev2_Mid = new MakeNumericUpDown();
            this.TmDim_Lev1_Mid = new MakeNumericUpDown();
            this.lab_Tmr_Mid_T1 = new Label();
            this.label30 = new Label();
            this.rBt_M_P = new MakeRadioButton();
            this.rBt_M_M = new MakeRadioButton();
            this.rBt_M_F = new MakeRadioButton();
            this.pl_Tmr_P.SuspendLayout();
            this.pl_Tmr_F.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).BeginInit();
            this.pl_Tmr_M.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Tmr_P
            // 
            this.pl_Tmr_P.Controls.Add(this.PwrOnTime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.Fadetime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev6_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_FadeTime);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T1);
            this.pl_Tmr_P.Controls.Add(this.label57);
            this.pl_Tmr_P.Location = new Point(187, 94);
            this.pl_Tmr_P.Name = "pl_Tmr_P";
            this.pl_Tmr_P.Size = new Size(585, 70);
            this.pl_Tmr_P.TabIndex = 75;
            // 
            // PwrOnTime_Pcnt
            // 
            this.PwrOnTime_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.PwrOnTime_Pcnt.BackColor = Color.White;
            this.PwrOnTime_Pcnt.BorderColor = Color.DarkGray;
            this.PwrOnTime_Pcnt.BorderWidth = 2;
            this.PwrOnTime_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.PwrOnTime_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.PwrOnTime_Pcnt.CornerRadius = 5;
            this.PwrOnTime_Pcnt.Cursor = Cursors.Default;
            this.PwrOnTime_Pcnt.DecimalPlaces = 1;
            this.PwrOnTime_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Pcnt.ForeColor = Color.Black;
            this.PwrOnTime_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.PwrOnTime_Pcnt.Location = new Point(500, 37);
            this.PwrOnTime_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.PwrOnTime_Pcnt.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.PwrOnTime_Pcnt.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.PwrOnTime_Pcnt.Name = "PwrOnTime_Pcnt";
            this.PwrOnTime_Pcnt.Size = new Size(75, 22);
            this.PwrOnTime_Pcnt.TabIndex = 374;
            this.PwrOnTime_Pcnt.Text = "makeNumericUpDown1";
            this.PwrOnTime_Pcnt.Unit = "";
            this.PwrOnTime_Pcnt.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // Fadetime_Pcnt
            // 
            this.Fadetime_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.Fadetime_Pcnt.BackColor = Color.White;
            this.Fadetime_Pcnt.BorderColor = Color.DarkGray;
            this.Fadetime_Pcnt.BorderWidth = 2;
            this.Fadetime_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.Fadetime_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.Fadetime_Pcnt.CornerRadius = 5;
            this.Fadetime_Pcnt.Cursor = Cursors.Default;
            this.Fadetime_Pcnt.DecimalPlaces = 1;
            this.Fadetime_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Pcnt.ForeColor = Color.Black;
            this.Fadetime_Pcnt.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.Fadetime_Pcnt.Location = new Point(500, 8);
            this.Fadetime_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.Fadetime_Pcnt.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Fadetime_Pcnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Fadetime_Pcnt.Name = "Fadetime_Pcnt";
            this.Fadetime_Pcnt.Size = new Size(75, 22);
            this.Fadetime_Pcnt.TabIndex = 363;
            this.Fadetime_Pcnt.Text = "makeNumericUpDown1";
            this.Fadetime_Pcnt.Unit = "";
            this.Fadetime_Pcnt.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TmDim_Tim5_Pcnt
            // 
            this.TmDim_Tim5_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim5_Pcnt.BackColor = Color.White;
            this.TmDim_Tim5_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Tim5_Pcnt.BorderWidth = 2;
            this.TmDim_Tim5_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim5_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim5_Pcnt.CornerRadius = 5;
            this.TmDim_Tim5_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Tim5_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim5_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Pcnt.ForeColor = Color.Black;
            this.TmDim_Tim5_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim5_Pcnt.Location = new Point(290, 37);
            this.TmDim_Tim5_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim5_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim5_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim5_Pcnt.Name = "TmDim_Tim5_Pcnt";
            this.TmDim_Tim5_Pcnt.Size = new Size(55, 22);
            this.TmDim_Tim5_Pcnt.TabIndex = 373;
            this.TmDim_Tim5_Pcnt.Text = "makeNumericUpDown5";
            this.TmDim_Tim5_Pcnt.Unit = "";
            this.TmDim_Tim5_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim5_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Pcnt
            // 
            this.TmDim_Tim4_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim4_Pcnt.BackColor = Color.White;
            this.TmDim_Tim4_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Tim4_Pcnt.BorderWidth = 2;
            this.TmDim_Tim4_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim4_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim4_Pcnt.CornerRadius = 5;
            this.TmDim_Tim4_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Tim4_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim4_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Pcnt.ForeColor = Color.Black;
            this.TmDim_Tim4_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim4_Pcnt.Location = new Point(230, 37);
            this.TmDim_Tim4_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim4_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim4_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim4_Pcnt.Name = "TmDim_Tim4_Pcnt";
            this.TmDim_Tim4_Pcnt.Size = new Size(55, 22);
            this.TmDim_Tim4_Pcnt.TabIndex = 372;
            this.TmDim_Tim4_Pcnt.Text = "makeNumericUpDown4";
            this.TmDim_Tim4_Pcnt.Unit = "";
            this.TmDim_Tim4_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim4_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3_Pcnt
            // 
            this.TmDim_Tim3_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim3_Pcnt.BackColor = Color.White;
            this.TmDim_Tim3_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Tim3_Pcnt.BorderWidth = 2;
            this.TmDim_Tim3_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim3_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim3_Pcnt.CornerRadius = 5;
            this.TmDim_Tim3_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Tim3_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim3_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Pcnt.ForeColor = Color.Black;
            this.TmDim_Tim3_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim3_Pcnt.Location = new Point(170, 37);
            this.TmDim_Tim3_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim3_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim3_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim3_Pcnt.Name = "TmDim_Tim3_Pcnt";
            this.TmDim_Tim3_Pcnt.Size = new Size(55, 22);
            this.TmDim_Tim3_Pcnt.TabIndex = 371;
            this.TmDim_Tim3_Pcnt.Text = "makeNumericUpDown3";
            this.TmDim_Tim3_Pcnt.Unit = "";
            this.TmDim_Tim3_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim3_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Pcnt
            // 
            this.TmDim_Tim2_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim2_Pcnt.BackColor = Color.White;
            this.TmDim_Tim2_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Tim2_Pcnt.BorderWidth = 2;
            this.TmDim_Tim2_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim2_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim2_Pcnt.CornerRadius = 5;
            this.TmDim_Tim2_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Tim2_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim2_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Pcnt.ForeColor = Color.Black;
            this.TmDim_Tim2_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim2_Pcnt.Location = new Point(110, 37);
            this.TmDim_Tim2_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim2_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim2_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim2_Pcnt.Name = "TmDim_Tim2_Pcnt";
            this.TmDim_Tim2_Pcnt.Size = new Size(55, 22);
            this.TmDim_Tim2_Pcnt.TabIndex = 370;
            this.TmDim_Tim2_Pcnt.Text = "makeNumericUpDown2";
            this.TmDim_Tim2_Pcnt.Unit = "";
            this.TmDim_Tim2_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim2_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1_Pcnt
            // 
            this.TmDim_Tim1_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim1_Pcnt.BackColor = Color.White;
            this.TmDim_Tim1_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Tim1_Pcnt.BorderWidth = 2;
            this.TmDim_Tim1_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim1_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim1_Pcnt.CornerRadius = 5;
            this.TmDim_Tim1_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Tim1_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim1_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Pcnt.ForeColor = Color.Black;
            this.TmDim_Tim1_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim1_Pcnt.Location = new Point(50, 37);
            this.TmDim_Tim1_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim1_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim1_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim1_Pcnt.Name = "TmDim_Tim1_Pcnt";
            this.TmDim_Tim1_Pcnt.Size = new Size(55, 22);
            this.TmDim_Tim1_Pcnt.TabIndex = 369;
            this.TmDim_Tim1_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Tim1_Pcnt.Unit = "";
            this.TmDim_Tim1_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim1_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev6_Pcnt
            // 
            this.TmDim_Lev6_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev6_Pcnt.BackColor = Color.White;
            this.TmDim_Lev6_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Lev6_Pcnt.BorderWidth = 2;
            this.TmDim_Lev6_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev6_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev6_Pcnt.CornerRadius = 5;
            this.TmDim_Lev6_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Lev6_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev6_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Pcnt.ForeColor = Color.Black;
            this.TmDim_Lev6_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev6_Pcnt.Location = new Point(351, 8);
            this.TmDim_Lev6_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev6_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev6_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev6_Pcnt.Name = "TmDim_Lev6_Pcnt";
            this.TmDim_Lev6_Pcnt.Size = new Size(55, 22);
            this.TmDim_Lev6_Pcnt.TabIndex = 368;
            this.TmDim_Lev6_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev6_Pcnt.Unit = "";
            this.TmDim_Lev6_Pcnt.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev6_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Pcnt
            // 
            this.TmDim_Lev5_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev5_Pcnt.BackColor = Color.White;
            this.TmDim_Lev5_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Lev5_Pcnt.BorderWidth = 2;
            this.TmDim_Lev5_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev5_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev5_Pcnt.CornerRadius = 5;
            this.TmDim_Lev5_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Lev5_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev5_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Pcnt.ForeColor = Color.Black;
            this.TmDim_Lev5_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev5_Pcnt.Location = new Point(290, 8);
            this.TmDim_Lev5_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev5_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev5_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev5_Pcnt.Name = "TmDim_Lev5_Pcnt";
            this.TmDim_Lev5_Pcnt.Size = new Size(55, 22);
            this.TmDim_Lev5_Pcnt.TabIndex = 367;
            this.TmDim_Lev5_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev5_Pcnt.Unit = "";
            this.TmDim_Lev5_Pcnt.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev5_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Pcnt
            // 
            this.TmDim_Lev4_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev4_Pcnt.BackColor = Color.White;
            this.TmDim_Lev4_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Lev4_Pcnt.BorderWidth = 2;
            this.TmDim_Lev4_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev4_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev4_Pcnt.CornerRadius = 5;
            this.TmDim_Lev4_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Lev4_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev4_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Pcnt.ForeColor = Color.Black;
            this.TmDim_Lev4_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev4_Pcnt.Location = new Point(230, 8);
            this.TmDim_Lev4_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev4_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev4_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev4_Pcnt.Name = "TmDim_Lev4_Pcnt";
            this.TmDim_Lev4_Pcnt.Size = new Size(55, 22);
            this.TmDim_Lev4_Pcnt.TabIndex = 366;
            this.TmDim_Lev4_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev4_Pcnt.Unit = "";
            this.TmDim_Lev4_Pcnt.Value = new decimal(new int[] { 55, 0, 0, 0 });
            this.TmDim_Lev4_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Pcnt
            // 
            this.TmDim_Lev3_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev3_Pcnt.BackColor = Color.White;
            this.TmDim_Lev3_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Lev3_Pcnt.BorderWidth = 2;
            this.TmDim_Lev3_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev3_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev3_Pcnt.CornerRadius = 5;
            this.TmDim_Lev3_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Lev3_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev3_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Pcnt.ForeColor = Color.Black;
            this.TmDim_Lev3_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev3_Pcnt.Location = new Point(170, 8);
            this.TmDim_Lev3_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev3_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev3_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev3_Pcnt.Name = "TmDim_Lev3_Pcnt";
            this.TmDim_Lev3_Pcnt.Size = new Size(55, 22);
            this.TmDim_Lev3_Pcnt.TabIndex = 365;
            this.TmDim_Lev3_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev3_Pcnt.Unit = "";
            this.TmDim_Lev3_Pcnt.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.TmDim_Lev3_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2_Pcnt
            // 
            this.TmDim_Lev2_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev2_Pcnt.BackColor = Color.White;
            this.TmDim_Lev2_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Lev2_Pcnt.BorderWidth = 2;
            this.TmDim_Lev2_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev2_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev2_Pcnt.CornerRadius = 5;
            this.TmDim_Lev2_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Lev2_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev2_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Pcnt.ForeColor = Color.Black;
            this.TmDim_Lev2_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev2_Pcnt.Location = new Point(110, 8);
            this.TmDim_Lev2_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev2_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev2_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev2_Pcnt.Name = "TmDim_Lev2_Pcnt";
            this.TmDim_Lev2_Pcnt.Size = new Size(55, 22);
            this.TmDim_Lev2_Pcnt.TabIndex = 364;
            this.TmDim_Lev2_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev2_Pcnt.Unit = "";
            this.TmDim_Lev2_Pcnt.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.TmDim_Lev2_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Pcnt
            // 
            this.TmDim_Lev1_Pcnt.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev1_Pcnt.BackColor = Color.White;
            this.TmDim_Lev1_Pcnt.BorderColor = Color.DarkGray;
            this.TmDim_Lev1_Pcnt.BorderWidth = 2;
            this.TmDim_Lev1_Pcnt.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev1_Pcnt.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev1_Pcnt.CornerRadius = 5;
            this.TmDim_Lev1_Pcnt.Cursor = Cursors.Default;
            this.TmDim_Lev1_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev1_Pcnt.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Pcnt.ForeColor = Color.Black;
            this.TmDim_Lev1_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev1_Pcnt.Location = new Point(50, 8);
            this.TmDim_Lev1_Pcnt.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev1_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev1_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev1_Pcnt.Name = "TmDim_Lev1_Pcnt";
            this.TmDim_Lev1_Pcnt.Size = new Size(55, 22);
            this.TmDim_Lev1_Pcnt.TabIndex = 363;
            this.TmDim_Lev1_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev1_Pcnt.Unit = "";
            this.TmDim_Lev1_Pcnt.Value = new decimal(new int[] { 70, 0, 0, 0 });
            this.TmDim_Lev1_Pcnt.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Pcnt_PwrOn
            // 
            this.lab_Tmr_Pcnt_PwrOn.Font = new Font("Segoe UI", 9F);
            this.lab_Tmr_Pcnt_PwrOn.ForeColor = Color.Gray;
            this.lab_Tmr_Pcnt_PwrOn.Location = new Point(420, 36);
            this.lab_Tmr_Pcnt_PwrOn.Name = "lab_Tmr_Pcnt_PwrOn";
            this.lab_Tmr_Pcnt_PwrOn.Size = new Size(74, 40);
            this.lab_Tmr_Pcnt_PwrOn.TabIndex = 70;
            this.lab_Tmr_Pcnt_PwrOn.Text = "Operation Time (H)";
            // 
            // lab_Tmr_Pcnt_FadeTime
            // 
            this.lab_Tmr_Pcnt_FadeTime.AutoSize = true;
            this.lab_Tmr_Pcnt_FadeTime.Font = new Font("Segoe UI", 9F);
            this.lab_Tmr_Pcnt_FadeTime.ForeColor = Color.Gray;
            this.lab_Tmr_Pcnt_FadeTime.Location = new Point(420, 12);
            this.lab_Tmr_Pcnt_FadeTime.Name = "lab_Tmr_Pcnt_FadeTime";
            this.lab_Tmr_Pcnt_FadeTime.Size = new Size(78, 15);
            this.lab_Tmr_Pcnt_FadeTime.TabIndex = 55;
            this.lab_Tmr_Pcnt_FadeTime.Text = "Fade Time (S)";
            // 
            // lab_Tmr_Pcnt_T1
            // 
            this.lab_Tmr_Pcnt_T1.AutoSize = true;
            this.lab_Tmr_Pcnt_T1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T1.ForeColor = Color.Gray;
            this.lab_Tmr_Pcnt_T1.Location = new Point(7, 36);
            this.lab_Tmr_Pcnt_T1.Name = "lab_Tmr_Pcnt_T1";
            this.lab_Tmr_Pcnt_T1.Size = new Size(41, 21);
            this.lab_Tmr_Pcnt_T1.TabIndex = 43;
            this.lab_Tmr_Pcnt_T1.Text = "%(T)";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = Color.Gray;
            this.label57.Location = new Point(5, 7);
            this.label57.Name = "label57";
            this.label57.Size = new Size(43, 21);
            this.label57.TabIndex = 42;
            this.label57.Text = "%(C)";
            // 
            // pl_Tmr_F
            // 
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim2);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim1);
            this.pl_Tmr_F.Controls.Add(this.Fadetime);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev6);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev2);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev1);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_FadeTime);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T2);
            this.pl_Tmr_F.Controls.Add(this.label23);
            this.pl_Tmr_F.Location = new Point(175, 29);
            this.pl_Tmr_F.Name = "pl_Tmr_F";
            this.pl_Tmr_F.Size = new Size(585, 70);
            this.pl_Tmr_F.TabIndex = 70;
            // 
            // TmDim_Tim5
            // 
            this.TmDim_Tim5.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim5.BackColor = Color.White;
            this.TmDim_Tim5.BorderColor = Color.DarkGray;
            this.TmDim_Tim5.BorderWidth = 2;
            this.TmDim_Tim5.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim5.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim5.CornerRadius = 5;
            this.TmDim_Tim5.Cursor = Cursors.Default;
            this.TmDim_Tim5.DecimalPlaces = 1;
            this.TmDim_Tim5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5.ForeColor = Color.Black;
            this.TmDim_Tim5.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim5.Location = new Point(290, 37);
            this.TmDim_Tim5.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim5.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim5.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim5.Name = "TmDim_Tim5";
            this.TmDim_Tim5.Size = new Size(55, 22);
            this.TmDim_Tim5.TabIndex = 362;
            this.TmDim_Tim5.Text = "makeNumericUpDown5";
            this.TmDim_Tim5.Unit = "";
            this.TmDim_Tim5.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim5.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4
            // 
            this.TmDim_Tim4.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim4.BackColor = Color.White;
            this.TmDim_Tim4.BorderColor = Color.DarkGray;
            this.TmDim_Tim4.BorderWidth = 2;
            this.TmDim_Tim4.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim4.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim4.CornerRadius = 5;
            this.TmDim_Tim4.Cursor = Cursors.Default;
            this.TmDim_Tim4.DecimalPlaces = 1;
            this.TmDim_Tim4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4.ForeColor = Color.Black;
            this.TmDim_Tim4.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim4.Location = new Point(230, 37);
            this.TmDim_Tim4.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim4.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim4.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim4.Name = "TmDim_Tim4";
            this.TmDim_Tim4.Size = new Size(55, 22);
            this.TmDim_Tim4.TabIndex = 361;
            this.TmDim_Tim4.Text = "makeNumericUpDown4";
            this.TmDim_Tim4.Unit = "";
            this.TmDim_Tim4.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim4.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3
            // 
            this.TmDim_Tim3.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim3.BackColor = Color.White;
            this.TmDim_Tim3.BorderColor = Color.DarkGray;
            this.TmDim_Tim3.BorderWidth = 2;
            this.TmDim_Tim3.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim3.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim3.CornerRadius = 5;
            this.TmDim_Tim3.Cursor = Cursors.Default;
            this.TmDim_Tim3.DecimalPlaces = 1;
            this.TmDim_Tim3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3.ForeColor = Color.Black;
            this.TmDim_Tim3.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim3.Location = new Point(170, 37);
            this.TmDim_Tim3.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim3.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim3.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim3.Name = "TmDim_Tim3";
            this.TmDim_Tim3.Size = new Size(55, 22);
            this.TmDim_Tim3.TabIndex = 360;
            this.TmDim_Tim3.Text = "makeNumericUpDown3";
            this.TmDim_Tim3.Unit = "";
            this.TmDim_Tim3.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim3.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2
            // 
            this.TmDim_Tim2.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim2.BackColor = Color.White;
            this.TmDim_Tim2.BorderColor = Color.DarkGray;
            this.TmDim_Tim2.BorderWidth = 2;
            this.TmDim_Tim2.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim2.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim2.CornerRadius = 5;
            this.TmDim_Tim2.Cursor = Cursors.Default;
            this.TmDim_Tim2.DecimalPlaces = 1;
            this.TmDim_Tim2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2.ForeColor = Color.Black;
            this.TmDim_Tim2.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim2.Location = new Point(110, 37);
            this.TmDim_Tim2.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim2.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim2.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim2.Name = "TmDim_Tim2";
            this.TmDim_Tim2.Size = new Size(55, 22);
            this.TmDim_Tim2.TabIndex = 359;
            this.TmDim_Tim2.Text = "makeNumericUpDown2";
            this.TmDim_Tim2.Unit = "";
            this.TmDim_Tim2.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim2.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1
            // 
            this.TmDim_Tim1.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim1.BackColor = Color.White;
            this.TmDim_Tim1.BorderColor = Color.DarkGray;
            this.TmDim_Tim1.BorderWidth = 2;
            this.TmDim_Tim1.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim1.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim1.CornerRadius = 5;
            this.TmDim_Tim1.Cursor = Cursors.Default;
            this.TmDim_Tim1.DecimalPlaces = 1;
            this.TmDim_Tim1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1.ForeColor = Color.Black;
            this.TmDim_Tim1.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim1.Location = new Point(50, 37);
            this.TmDim_Tim1.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim1.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim1.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim1.Name = "TmDim_Tim1";
            this.TmDim_Tim1.Size = new Size(55, 22);
            this.TmDim_Tim1.TabIndex = 358;
            this.TmDim_Tim1.Text = "makeNumericUpDown1";
            this.TmDim_Tim1.Unit = "";
            this.TmDim_Tim1.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim1.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // Fadetime
            // 
            this.Fadetime.Alignment = ContentAlignment.MiddleCenter;
            this.Fadetime.BackColor = Color.White;
            this.Fadetime.BorderColor = Color.DarkGray;
            this.Fadetime.BorderWidth = 2;
            this.Fadetime.ButtonBackColor = Color.WhiteSmoke;
            this.Fadetime.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.Fadetime.CornerRadius = 5;
            this.Fadetime.Cursor = Cursors.Default;
            this.Fadetime.DecimalPlaces = 1;
            this.Fadetime.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime.ForeColor = Color.Black;
            this.Fadetime.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.Fadetime.Location = new Point(500, 8);
            this.Fadetime.Margin = new Padding(2, 2, 2, 2);
            this.Fadetime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Fadetime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Fadetime.Name = "Fadetime";
            this.Fadetime.Size = new Size(75, 22);
            this.Fadetime.TabIndex = 357;
            this.Fadetime.Text = "makeNumericUpDown1";
            this.Fadetime.Unit = "";
            this.Fadetime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TmDim_Lev6
            // 
            this.TmDim_Lev6.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev6.BackColor = Color.White;
            this.TmDim_Lev6.BorderColor = Color.DarkGray;
            this.TmDim_Lev6.BorderWidth = 2;
            this.TmDim_Lev6.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev6.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev6.CornerRadius = 5;
            this.TmDim_Lev6.Cursor = Cursors.Default;
            this.TmDim_Lev6.DecimalPlaces = 1;
            this.TmDim_Lev6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6.ForeColor = Color.Black;
            this.TmDim_Lev6.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev6.Location = new Point(351, 8);
            this.TmDim_Lev6.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev6.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev6.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev6.Name = "TmDim_Lev6";
            this.TmDim_Lev6.Size = new Size(55, 22);
            this.TmDim_Lev6.TabIndex = 356;
            this.TmDim_Lev6.Text = "makeNumericUpDown1";
            this.TmDim_Lev6.Unit = "";
            this.TmDim_Lev6.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Lev6.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5
            // 
            this.TmDim_Lev5.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev5.BackColor = Color.White;
            this.TmDim_Lev5.BorderColor = Color.DarkGray;
            this.TmDim_Lev5.BorderWidth = 2;
            this.TmDim_Lev5.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev5.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev5.CornerRadius = 5;
            this.TmDim_Lev5.Cursor = Cursors.Default;
            this.TmDim_Lev5.DecimalPlaces = 1;
            this.TmDim_Lev5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5.ForeColor = Color.Black;
            this.TmDim_Lev5.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev5.Location = new Point(290, 8);
            this.TmDim_Lev5.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev5.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev5.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev5.Name = "TmDim_Lev5";
            this.TmDim_Lev5.Size = new Size(55, 22);
            this.TmDim_Lev5.TabIndex = 355;
            this.TmDim_Lev5.Text = "makeNumericUpDown1";
            this.TmDim_Lev5.Unit = "";
            this.TmDim_Lev5.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Lev5.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3
            // 
            this.TmDim_Lev3.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev3.BackColor = Color.White;
            this.TmDim_Lev3.BorderColor = Color.DarkGray;
            this.TmDim_Lev3.BorderWidth = 2;
            this.TmDim_Lev3.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev3.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev3.CornerRadius = 5;
            this.TmDim_Lev3.Cursor = Cursors.Default;
            this.TmDim_Lev3.DecimalPlaces = 1;
            this.TmDim_Lev3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3.ForeColor = Color.Black;
            this.TmDim_Lev3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev3.Location = new Point(170, 8);
            this.TmDim_Lev3.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev3.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev3.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev3.Name = "TmDim_Lev3";
            this.TmDim_Lev3.Size = new Size(55, 22);
            this.TmDim_Lev3.TabIndex = 354;
            this.TmDim_Lev3.Text = "makeNumericUpDown1";
            this.TmDim_Lev3.Unit = "";
            this.TmDim_Lev3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.TmDim_Lev3.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4
            // 
            this.TmDim_Lev4.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev4.BackColor = Color.White;
            this.TmDim_Lev4.BorderColor = Color.DarkGray;
            this.TmDim_Lev4.BorderWidth = 2;
            this.TmDim_Lev4.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev4.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev4.CornerRadius = 5;
            this.TmDim_Lev4.Cursor = Cursors.Default;
            this.TmDim_Lev4.DecimalPlaces = 1;
            this.TmDim_Lev4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4.ForeColor = Color.Black;
            this.TmDim_Lev4.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev4.Location = new Point(230, 8);
            this.TmDim_Lev4.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev4.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev4.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev4.Name = "TmDim_Lev4";
            this.TmDim_Lev4.Size = new Size(55, 22);
            this.TmDim_Lev4.TabIndex = 353;
            this.TmDim_Lev4.Text = "makeNumericUpDown1";
            this.TmDim_Lev4.Unit = "";
            this.TmDim_Lev4.Value = new decimal(new int[] { 75, 0, 0, 0 });
            this.TmDim_Lev4.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2
            // 
            this.TmDim_Lev2.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev2.BackColor = Color.White;
            this.TmDim_Lev2.BorderColor = Color.DarkGray;
            this.TmDim_Lev2.BorderWidth = 2;
            this.TmDim_Lev2.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev2.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev2.CornerRadius = 5;
            this.TmDim_Lev2.Cursor = Cursors.Default;
            this.TmDim_Lev2.DecimalPlaces = 1;
            this.TmDim_Lev2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2.ForeColor = Color.Black;
            this.TmDim_Lev2.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev2.Location = new Point(110, 8);
            this.TmDim_Lev2.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev2.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev2.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev2.Name = "TmDim_Lev2";
            this.TmDim_Lev2.Size = new Size(55, 22);
            this.TmDim_Lev2.TabIndex = 352;
            this.TmDim_Lev2.Text = "makeNumericUpDown1";
            this.TmDim_Lev2.Unit = "";
            this.TmDim_Lev2.Value = new decimal(new int[] { 70, 0, 0, 0 });
            this.TmDim_Lev2.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1
            // 
            this.TmDim_Lev1.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev1.BackColor = Color.White;
            this.TmDim_Lev1.BorderColor = Color.DarkGray;
            this.TmDim_Lev1.BorderWidth = 2;
            this.TmDim_Lev1.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev1.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev1.CornerRadius = 5;
            this.TmDim_Lev1.Cursor = Cursors.Default;
            this.TmDim_Lev1.DecimalPlaces = 1;
            this.TmDim_Lev1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1.ForeColor = Color.Black;
            this.TmDim_Lev1.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev1.Location = new Point(50, 8);
            this.TmDim_Lev1.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev1.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev1.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev1.Name = "TmDim_Lev1";
            this.TmDim_Lev1.Size = new Size(55, 22);
            this.TmDim_Lev1.TabIndex = 351;
            this.TmDim_Lev1.Text = "makeNumericUpDown1";
            this.TmDim_Lev1.Unit = "";
            this.TmDim_Lev1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.TmDim_Lev1.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Fixed_FadeTime
            // 
            this.lab_Tmr_Fixed_FadeTime.AutoSize = true;
            this.lab_Tmr_Fixed_FadeTime.Font = new Font("Segoe UI", 9F);
            this.lab_Tmr_Fixed_FadeTime.ForeColor = Color.Gray;
            this.lab_Tmr_Fixed_FadeTime.Location = new Point(420, 12);
            this.lab_Tmr_Fixed_FadeTime.Name = "lab_Tmr_Fixed_FadeTime";
            this.lab_Tmr_Fixed_FadeTime.Size = new Size(78, 15);
            this.lab_Tmr_Fixed_FadeTime.TabIndex = 55;
            this.lab_Tmr_Fixed_FadeTime.Text = "Fade Time (S)";
            // 
            // lab_Tmr_Fixed_T2
            // 
            this.lab_Tmr_Fixed_T2.AutoSize = true;
            this.lab_Tmr_Fixed_T2.Font = new Font("Segoe UI", 12F);
            this.lab_Tmr_Fixed_T2.ForeColor = Color.Gray;
            this.lab_Tmr_Fixed_T2.Location = new Point(25, 36);
            this.lab_Tmr_Fixed_T2.Name = "lab_Tmr_Fixed_T2";
            this.lab_Tmr_Fixed_T2.Size = new Size(21, 21);
            this.lab_Tmr_Fixed_T2.TabIndex = 43;
            this.lab_Tmr_Fixed_T2.Text = "H";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI", 12F);
            this.label23.ForeColor = Color.Gray;
            this.label23.Location = new Point(23, 7);
            this.label23.Name = "label23";
            this.label23.Size = new Size(23, 21);
            this.label23.TabIndex = 42;
            this.label23.Text = "%";
            // 
            // chart_TmrDim
            // 
            this.chart_TmrDim.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.chart_TmrDim.BackColor = Color.WhiteSmoke;
            this.chart_TmrDim.BorderSkin.SkinStyle = BorderSkinStyle.Raised;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.TitleForeColor = Color.DimGray;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisY.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.TitleForeColor = Color.DimGray;
            chartArea1.Name = "ChartArea1";
            this.chart_TmrDim.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_TmrDim.Legends.Add(legend1);
            this.chart_TmrDim.Location = new Point(175, 120);
            this.chart_TmrDim.Name = "chart_TmrDim";
            this.chart_TmrDim.Palette = ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chart_TmrDim.Series.Add(series1);
            this.chart_TmrDim.Series.Add(series2);
            this.chart_TmrDim.Size = new Size(585, 232);
            this.chart_TmrDim.TabIndex = 71;
            this.chart_TmrDim.Text = "chart2";
            // 
            // pl_Tmr_M
            // 
            this.pl_Tmr_M.Controls.Add(this.MidNight_Set);
            this.pl_Tmr_M.Controls.Add(this.PwrOnTime_Mid);
            this.pl_Tmr_M.Controls.Add(this.Fadetime_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev6_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim4_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_MidNight);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim3_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim2_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_PwrOn);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim1_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev4_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev3_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_FadeTime);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev2_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev1_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T1);
            this.pl_Tmr_M.Controls.Add(this.label30);
            this.pl_Tmr_M.Location = new Point(178, 178);
            this.pl_Tmr_M.Name = "pl_Tmr_M";
            this.pl_Tmr_M.Size = new Size(585, 90);
            this.pl_Tmr_M.TabIndex = 76;
            // 
            // MidNight_Set
            // 
            this.MidNight_Set.BackColor = SystemColors.Window;
            this.MidNight_Set.BorderColor = Color.DarkGray;
            this.MidNight_Set.BorderFocusColor = Color.DarkGray;
            this.MidNight_Set.BorderWidth = 2;
            this.MidNight_Set.CornerRadius = 5;
            this.MidNight_Set.Cursor = Cursors.Default;
            this.MidNight_Set.Font = new Font("Segoe UI", 9F);
            this.MidNight_Set.ForeColor = SystemColors.WindowText;
            this.MidNight_Set.Location = new Point(501, 66);
            this.MidNight_Set.Margin = new Padding(2, 2, 2, 2);
            this.MidNight_Set.Name = "MidNight_Set";
            this.MidNight_Set.Size = new Size(75, 22);
            this.MidNight_Set.TabIndex = 363;
            this.MidNight_Set.TextChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // PwrOnTime_Mid
            // 
            this.PwrOnTime_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.PwrOnTime_Mid.BackColor = Color.White;
            this.PwrOnTime_Mid.BorderColor = Color.DarkGray;
            this.PwrOnTime_Mid.BorderWidth = 2;
            this.PwrOnTime_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.PwrOnTime_Mid.ButtonFont = new Font("Microsoft Tai Le", 5F, FontStyle.Bold);
            this.PwrOnTime_Mid.CornerRadius = 5;
            this.PwrOnTime_Mid.Cursor = Cursors.Default;
            this.PwrOnTime_Mid.DecimalPlaces = 1;
            this.PwrOnTime_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Mid.ForeColor = Color.Black;
            this.PwrOnTime_Mid.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.PwrOnTime_Mid.Location = new Point(500, 37);
            this.PwrOnTime_Mid.Margin = new Padding(2, 2, 2, 2);
            this.PwrOnTime_Mid.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.PwrOnTime_Mid.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.PwrOnTime_Mid.Name = "PwrOnTime_Mid";
            this.PwrOnTime_Mid.Size = new Size(75, 22);
            this.PwrOnTime_Mid.TabIndex = 376;
            this.PwrOnTime_Mid.Text = "makeNumericUpDown1";
            this.PwrOnTime_Mid.Unit = "";
            this.PwrOnTime_Mid.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.PwrOnTime_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // Fadetime_Mid
            // 
            this.Fadetime_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.Fadetime_Mid.BackColor = Color.White;
            this.Fadetime_Mid.BorderColor = Color.DarkGray;
            this.Fadetime_Mid.BorderWidth = 2;
            this.Fadetime_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.Fadetime_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.Fadetime_Mid.CornerRadius = 5;
            this.Fadetime_Mid.Cursor = Cursors.Default;
            this.Fadetime_Mid.DecimalPlaces = 1;
            this.Fadetime_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Mid.ForeColor = Color.Black;
            this.Fadetime_Mid.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.Fadetime_Mid.Location = new Point(500, 8);
            this.Fadetime_Mid.Margin = new Padding(2, 2, 2, 2);
            this.Fadetime_Mid.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Fadetime_Mid.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Fadetime_Mid.Name = "Fadetime_Mid";
            this.Fadetime_Mid.Size = new Size(75, 22);
            this.Fadetime_Mid.TabIndex = 375;
            this.Fadetime_Mid.Text = "makeNumericUpDown1";
            this.Fadetime_Mid.Unit = "";
            this.Fadetime_Mid.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TmDim_Tim5_Mid
            // 
            this.TmDim_Tim5_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim5_Mid.BackColor = Color.White;
            this.TmDim_Tim5_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Tim5_Mid.BorderWidth = 2;
            this.TmDim_Tim5_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim5_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim5_Mid.CornerRadius = 5;
            this.TmDim_Tim5_Mid.Cursor = Cursors.Default;
            this.TmDim_Tim5_Mid.DecimalPlaces = 1;
            this.TmDim_Tim5_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Mid.ForeColor = Color.Black;
            this.TmDim_Tim5_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim5_Mid.Location = new Point(290, 37);
            this.TmDim_Tim5_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim5_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim5_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim5_Mid.Name = "TmDim_Tim5_Mid";
            this.TmDim_Tim5_Mid.Size = new Size(55, 22);
            this.TmDim_Tim5_Mid.TabIndex = 367;
            this.TmDim_Tim5_Mid.Text = "makeNumericUpDown5";
            this.TmDim_Tim5_Mid.Unit = "";
            this.TmDim_Tim5_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim5_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev6_Mid
            // 
            this.TmDim_Lev6_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev6_Mid.BackColor = Color.White;
            this.TmDim_Lev6_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Lev6_Mid.BorderWidth = 2;
            this.TmDim_Lev6_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev6_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev6_Mid.CornerRadius = 5;
            this.TmDim_Lev6_Mid.Cursor = Cursors.Default;
            this.TmDim_Lev6_Mid.DecimalPlaces = 1;
            this.TmDim_Lev6_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Mid.ForeColor = Color.Black;
            this.TmDim_Lev6_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev6_Mid.Location = new Point(351, 8);
            this.TmDim_Lev6_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev6_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev6_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev6_Mid.Name = "TmDim_Lev6_Mid";
            this.TmDim_Lev6_Mid.Size = new Size(55, 22);
            this.TmDim_Lev6_Mid.TabIndex = 380;
            this.TmDim_Lev6_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev6_Mid.Unit = "";
            this.TmDim_Lev6_Mid.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev6_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Mid
            // 
            this.TmDim_Tim4_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim4_Mid.BackColor = Color.White;
            this.TmDim_Tim4_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Tim4_Mid.BorderWidth = 2;
            this.TmDim_Tim4_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim4_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim4_Mid.CornerRadius = 5;
            this.TmDim_Tim4_Mid.Cursor = Cursors.Default;
            this.TmDim_Tim4_Mid.DecimalPlaces = 1;
            this.TmDim_Tim4_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Mid.ForeColor = Color.Black;
            this.TmDim_Tim4_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim4_Mid.Location = new Point(230, 37);
            this.TmDim_Tim4_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim4_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim4_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim4_Mid.Name = "TmDim_Tim4_Mid";
            this.TmDim_Tim4_Mid.Size = new Size(55, 22);
            this.TmDim_Tim4_Mid.TabIndex = 366;
            this.TmDim_Tim4_Mid.Text = "makeNumericUpDown4";
            this.TmDim_Tim4_Mid.Unit = "";
            this.TmDim_Tim4_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim4_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_MidNight
            // 
            this.lab_MidNight.Font = new Font("Segoe UI", 9F);
            this.lab_MidNight.ForeColor = Color.Gray;
            this.lab_MidNight.Location = new Point(420, 69);
            this.lab_MidNight.Name = "lab_MidNight";
            this.lab_MidNight.Size = new Size(67, 16);
            this.lab_MidNight.TabIndex = 74;
            this.lab_MidNight.Text = "Midnight";
            // 
            // TmDim_Tim3_Mid
            // 
            this.TmDim_Tim3_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim3_Mid.BackColor = Color.White;
            this.TmDim_Tim3_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Tim3_Mid.BorderWidth = 2;
            this.TmDim_Tim3_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim3_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim3_Mid.CornerRadius = 5;
            this.TmDim_Tim3_Mid.Cursor = Cursors.Default;
            this.TmDim_Tim3_Mid.DecimalPlaces = 1;
            this.TmDim_Tim3_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Mid.ForeColor = Color.Black;
            this.TmDim_Tim3_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim3_Mid.Location = new Point(170, 37);
            this.TmDim_Tim3_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim3_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim3_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim3_Mid.Name = "TmDim_Tim3_Mid";
            this.TmDim_Tim3_Mid.Size = new Size(55, 22);
            this.TmDim_Tim3_Mid.TabIndex = 365;
            this.TmDim_Tim3_Mid.Text = "makeNumericUpDown3";
            this.TmDim_Tim3_Mid.Unit = "";
            this.TmDim_Tim3_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim3_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Mid
            // 
            this.TmDim_Lev5_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev5_Mid.BackColor = Color.White;
            this.TmDim_Lev5_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Lev5_Mid.BorderWidth = 2;
            this.TmDim_Lev5_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev5_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev5_Mid.CornerRadius = 5;
            this.TmDim_Lev5_Mid.Cursor = Cursors.Default;
            this.TmDim_Lev5_Mid.DecimalPlaces = 1;
            this.TmDim_Lev5_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Mid.ForeColor = Color.Black;
            this.TmDim_Lev5_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev5_Mid.Location = new Point(290, 8);
            this.TmDim_Lev5_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev5_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev5_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev5_Mid.Name = "TmDim_Lev5_Mid";
            this.TmDim_Lev5_Mid.Size = new Size(55, 22);
            this.TmDim_Lev5_Mid.TabIndex = 379;
            this.TmDim_Lev5_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev5_Mid.Unit = "";
            this.TmDim_Lev5_Mid.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev5_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Mid
            // 
            this.TmDim_Tim2_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim2_Mid.BackColor = Color.White;
            this.TmDim_Tim2_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Tim2_Mid.BorderWidth = 2;
            this.TmDim_Tim2_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim2_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim2_Mid.CornerRadius = 5;
            this.TmDim_Tim2_Mid.Cursor = Cursors.Default;
            this.TmDim_Tim2_Mid.DecimalPlaces = 1;
            this.TmDim_Tim2_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Mid.ForeColor = Color.Black;
            this.TmDim_Tim2_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim2_Mid.Location = new Point(110, 37);
            this.TmDim_Tim2_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim2_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim2_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim2_Mid.Name = "TmDim_Tim2_Mid";
            this.TmDim_Tim2_Mid.Size = new Size(55, 22);
            this.TmDim_Tim2_Mid.TabIndex = 364;
            this.TmDim_Tim2_Mid.Text = "makeNumericUpDown2";
            this.TmDim_Tim2_Mid.Unit = "";
            this.TmDim_Tim2_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim2_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_PwrOn
            // 
            this.lab_Tmr_Mid_PwrOn.Font = new Font("Segoe UI", 9F);
            this.lab_Tmr_Mid_PwrOn.ForeColor = Color.Gray;
            this.lab_Tmr_Mid_PwrOn.Location = new Point(420, 36);
            this.lab_Tmr_Mid_PwrOn.Name = "lab_Tmr_Mid_PwrOn";
            this.lab_Tmr_Mid_PwrOn.Size = new Size(67, 37);
            this.lab_Tmr_Mid_PwrOn.TabIndex = 70;
            this.lab_Tmr_Mid_PwrOn.Text = "Operation Time (H)";
            // 
            // TmDim_Tim1_Mid
            // 
            this.TmDim_Tim1_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Tim1_Mid.BackColor = Color.White;
            this.TmDim_Tim1_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Tim1_Mid.BorderWidth = 2;
            this.TmDim_Tim1_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Tim1_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Tim1_Mid.CornerRadius = 5;
            this.TmDim_Tim1_Mid.Cursor = Cursors.Default;
            this.TmDim_Tim1_Mid.DecimalPlaces = 1;
            this.TmDim_Tim1_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Mid.ForeColor = Color.Black;
            this.TmDim_Tim1_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim1_Mid.Location = new Point(50, 37);
            this.TmDim_Tim1_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Tim1_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim1_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim1_Mid.Name = "TmDim_Tim1_Mid";
            this.TmDim_Tim1_Mid.Size = new Size(55, 22);
            this.TmDim_Tim1_Mid.TabIndex = 363;
            this.TmDim_Tim1_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Tim1_Mid.Unit = "";
            this.TmDim_Tim1_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim1_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Mid
            // 
            this.TmDim_Lev4_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev4_Mid.BackColor = Color.White;
            this.TmDim_Lev4_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Lev4_Mid.BorderWidth = 2;
            this.TmDim_Lev4_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev4_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev4_Mid.CornerRadius = 5;
            this.TmDim_Lev4_Mid.Cursor = Cursors.Default;
            this.TmDim_Lev4_Mid.DecimalPlaces = 1;
            this.TmDim_Lev4_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Mid.ForeColor = Color.Black;
            this.TmDim_Lev4_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev4_Mid.Location = new Point(230, 8);
            this.TmDim_Lev4_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev4_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev4_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev4_Mid.Name = "TmDim_Lev4_Mid";
            this.TmDim_Lev4_Mid.Size = new Size(55, 22);
            this.TmDim_Lev4_Mid.TabIndex = 378;
            this.TmDim_Lev4_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev4_Mid.Unit = "";
            this.TmDim_Lev4_Mid.Value = new decimal(new int[] { 55, 0, 0, 0 });
            this.TmDim_Lev4_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Mid
            // 
            this.TmDim_Lev3_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev3_Mid.BackColor = Color.White;
            this.TmDim_Lev3_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Lev3_Mid.BorderWidth = 2;
            this.TmDim_Lev3_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev3_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev3_Mid.CornerRadius = 5;
            this.TmDim_Lev3_Mid.Cursor = Cursors.Default;
            this.TmDim_Lev3_Mid.DecimalPlaces = 1;
            this.TmDim_Lev3_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Mid.ForeColor = Color.Black;
            this.TmDim_Lev3_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev3_Mid.Location = new Point(170, 8);
            this.TmDim_Lev3_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev3_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev3_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev3_Mid.Name = "TmDim_Lev3_Mid";
            this.TmDim_Lev3_Mid.Size = new Size(55, 22);
            this.TmDim_Lev3_Mid.TabIndex = 377;
            this.TmDim_Lev3_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev3_Mid.Unit = "";
            this.TmDim_Lev3_Mid.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.TmDim_Lev3_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_FadeTime
            // 
            this.lab_Tmr_Mid_FadeTime.AutoSize = true;
            this.lab_Tmr_Mid_FadeTime.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_FadeTime.ForeColor = Color.Gray;
            this.lab_Tmr_Mid_FadeTime.Location = new Point(420, 12);
            this.lab_Tmr_Mid_FadeTime.Name = "lab_Tmr_Mid_FadeTime";
            this.lab_Tmr_Mid_FadeTime.Size = new Size(78, 15);
            this.lab_Tmr_Mid_FadeTime.TabIndex = 55;
            this.lab_Tmr_Mid_FadeTime.Text = "Fade Time (S)";
            // 
            // TmDim_Lev2_Mid
            // 
            this.TmDim_Lev2_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev2_Mid.BackColor = Color.White;
            this.TmDim_Lev2_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Lev2_Mid.BorderWidth = 2;
            this.TmDim_Lev2_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev2_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev2_Mid.CornerRadius = 5;
            this.TmDim_Lev2_Mid.Cursor = Cursors.Default;
            this.TmDim_Lev2_Mid.DecimalPlaces = 1;
            this.TmDim_Lev2_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Mid.ForeColor = Color.Black;
            this.TmDim_Lev2_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev2_Mid.Location = new Point(110, 8);
            this.TmDim_Lev2_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev2_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev2_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev2_Mid.Name = "TmDim_Lev2_Mid";
            this.TmDim_Lev2_Mid.Size = new Size(55, 22);
            this.TmDim_Lev2_Mid.TabIndex = 376;
            this.TmDim_Lev2_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev2_Mid.Unit = "";
            this.TmDim_Lev2_Mid.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.TmDim_Lev2_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Mid
            // 
            this.TmDim_Lev1_Mid.Alignment = ContentAlignment.MiddleCenter;
            this.TmDim_Lev1_Mid.BackColor = Color.White;
            this.TmDim_Lev1_Mid.BorderColor = Color.DarkGray;
            this.TmDim_Lev1_Mid.BorderWidth = 2;
            this.TmDim_Lev1_Mid.ButtonBackColor = Color.WhiteSmoke;
            this.TmDim_Lev1_Mid.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.TmDim_Lev1_Mid.CornerRadius = 5;
            this.TmDim_Lev1_Mid.Cursor = Cursors.Default;
            this.TmDim_Lev1_Mid.DecimalPlaces = 1;
            this.TmDim_Lev1_Mid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Mid.ForeColor = Color.Black;
            this.TmDim_Lev1_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev1_Mid.Location = new Point(50, 8);
            this.TmDim_Lev1_Mid.Margin = new Padding(2, 2, 2, 2);
            this.TmDim_Lev1_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev1_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev1_Mid.Name = "TmDim_Lev1_Mid";
            this.TmDim_Lev1_Mid.Size = new Size(55, 22);
            this.TmDim_Lev1_Mid.TabIndex = 375;
            this.TmDim_Lev1_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev1_Mid.Unit = "";
            this.TmDim_Lev1_Mid.Value = new decimal(new int[] { 70, 0, 0, 0 });
            this.TmDim_Lev1_Mid.ValueChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_T1
            // 
            this.lab_Tmr_Mid_T1.AutoSize = true;
            this.lab_Tmr_Mid_T1.Font = new Font("Segoe UI", 12F);
            this.lab_Tmr_Mid_T1.ForeColor = Color.Gray;
            this.lab_Tmr_Mid_T1.Location = new Point(25, 36);
            this.lab_Tmr_Mid_T1.Name = "lab_Tmr_Mid_T1";
            this.lab_Tmr_Mid_T1.Size = new Size(21, 21);
            this.lab_Tmr_Mid_T1.TabIndex = 43;
            this.lab_Tmr_Mid_T1.Text = "H";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Segoe UI", 12F);
            this.label30.ForeColor = Color.Gray;
            this.label30.Location = new Point(23, 6);
            this.label30.Name = "label30";
            this.label30.Size = new Size(23, 21);
            this.label30.TabIndex = 42;
            this.label30.Text = "%";
            // 
            // rBt_M_P
            // 
            this.rBt_M_P.BackColor = Color.Transparent;
            this.rBt_M_P.CircleSpacing = 8;
            this.rBt_M_P.CircleThickness = 2;
            this.rBt_M_P.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_P.ForeColor = SystemColors.GrayText;
            this.rBt_M_P.InnerCircleColor = Color.Red;
            this.rBt_M_P.InnerCircleSize = 8;
            this.rBt_M_P.Location = new Point(578, 0);
            this.rBt_M_P.Margin = new Padding(2, 2, 2, 2);
            this.rBt_M_P.Name = "rBt_M_P";
            this.rBt_M_P.OuterCircleColor = Color.Silver;
            this.rBt_M_P.OuterCircleSize = 16;
            this.rBt_M_P.Size = new Size(162, 24);
            this.rBt_M_P.TabIndex = 186;
            this.rBt_M_P.Text = "Adapt-Percentage";
            this.rBt_M_P.TextColor = SystemColors.ControlText;
            this.rBt_M_P.TextFont = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_P.UseVisualStyleBackColor = false;
            this.rBt_M_P.CheckedChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // rBt_M_M
            // 
            this.rBt_M_M.BackColor = Color.Transparent;
            this.rBt_M_M.CircleSpacing = 8;
            this.rBt_M_M.CircleThickness = 2;
            this.rBt_M_M.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_M.ForeColor = SystemColors.GrayText;
            this.rBt_M_M.InnerCircleColor = Color.Red;
            this.rBt_M_M.InnerCircleSize = 8;
            this.rBt_M_M.Location = new Point(371, 0);
            this.rBt_M_M.Margin = new Padding(2, 2, 2, 2);
            this.rBt_M_M.Name = "rBt_M_M";
            this.rBt_M_M.OuterCircleColor = Color.Silver;
            this.rBt_M_M.OuterCircleSize = 16;
            this.rBt_M_M.Size = new Size(190, 24);
            this.rBt_M_M.TabIndex = 185;
            this.rBt_M_M.Text = "Adapt-MidNight";
            this.rBt_M_M.TextColor = SystemColors.ControlText;
            this.rBt_M_M.TextFont = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_M.UseVisualStyleBackColor = false;
            this.rBt_M_M.CheckedChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // rBt_M_F
            // 
            this.rBt_M_F.BackColor = Color.Transparent;
            this.rBt_M_F.Checked = true;
            this.rBt_M_F.CircleSpacing = 8;
            this.rBt_M_F.CircleThickness = 2;
            this.rBt_M_F.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_F.ForeColor = SystemColors.ControlText;
            this.rBt_M_F.InnerCircleColor = Color.Red;
            this.rBt_M_F.InnerCircleSize = 8;
            this.rBt_M_F.Location = new Point(210, 0);
            this.rBt_M_F.Margin = new Padding(2, 2, 2, 2);
            this.rBt_M_F.Name = "rBt_M_F";
            this.rBt_M_F.OuterCircleColor = Color.Silver;
            this.rBt_M_F.OuterCircleSize = 16;
            this.rBt_M_F.Size = new Size(116, 24);
            this.rBt_M_F.TabIndex = 184;
            this.rBt_M_F.TabStop = true;
            this.rBt_M_F.Text = "Traditional";
            this.rBt_M_F.TextColor = SystemColors.ControlText;
            this.rBt_M_F.TextFont = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_F.UseVisualStyleBackColor = false;
            this.rBt_M_F.CheckedChanged += new EventHandler(this.TmrDim_ValueChanged);
            // 
            // FormTmrDim
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(937, 362);
            this.Controls.Add(this.rBt_M_P);
            this.Controls.Add(this.rBt_M_M);
            this.Controls.Add(this.rBt_M_F);
            this.Controls.Add(this.pl_Tmr_P);
            this.Controls.Add(this.pl_Tmr_M);
            this.Controls.Add(this.pl_Tmr_F);
            this.Controls.Add(this.chart_TmrDim);
            this.DoubleBuffered = true;
            this.Name = "FormTmrDim";
            this.Text = "FormTmrDim";
            this.Load += new EventHandler(this.FormTmrDim_Load);
            this.pl_Tmr_P.ResumeLayout(false);
            this.pl_Tmr_P.PerformLayout();
            this.pl_Tmr_F.ResumeLayout(false);
            this.pl_Tmr_F.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).EndInit();
            this.pl_Tmr_M.ResumeLayout(false);
            this.pl_Tmr_M.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer positions of pl_Tmr_P and pl_Tmr_M are replaced in the constructor by
        /// pl_Tmr_F's location.
        /// </summary>
        private Panel pl_Tmr_P;
        private Label lab_Tmr_Pcnt_PwrOn;
        private Label lab_Tmr_Pcnt_FadeTime;
        private Label lab_Tmr_Pcnt_T1;
        private Label label57;
        private Panel pl_Tmr_F;
        private Label lab_Tmr_Fixed_FadeTime;
        private Label lab_Tmr_Fixed_T2;
        private Label label23;
        private Chart chart_TmrDim;
        private Panel pl_Tmr_M;
        private Label lab_Tmr_Mid_PwrOn;
        private Label lab_Tmr_Mid_FadeTime;
        private Label lab_Tmr_Mid_T1;
        private Label label30;
        private Label lab_MidNight;
        private MakeRadioButton rBt_M_F;
        private MakeRadioButton rBt_M_M;
        private MakeRadioButton rBt_M_P;
        private MakeNumericUpDown TmDim_Lev1;
        private MakeNumericUpDown Fadetime;
        private MakeNumericUpDown TmDim_Lev6;
        private MakeNumericUpDown TmDim_Lev5;
        private MakeNumericUpDown TmDim_Lev3;
        private MakeNumericUpDown TmDim_Lev4;
        private MakeNumericUpDown TmDim_Lev2;
        private MakeNumericUpDown TmDim_Tim5;
        private MakeNumericUpDown TmDim_Tim4;
        private MakeNumericUpDown TmDim_Tim3;
        private MakeNumericUpDown TmDim_Tim2;
        private MakeNumericUpDown TmDim_Tim1;
        private MakeNumericUpDown TmDim_Lev6_Pcnt;
        private MakeNumericUpDown TmDim_Lev5_Pcnt;
        private MakeNumericUpDown TmDim_Lev4_Pcnt;
        private MakeNumericUpDown TmDim_Lev3_Pcnt;
        private MakeNumericUpDown TmDim_Lev2_Pcnt;
        private MakeNumericUpDown TmDim_Lev1_Pcnt;
        private MakeNumericUpDown TmDim_Tim5_Pcnt;
        private MakeNumericUpDown TmDim_Tim4_Pcnt;
        private MakeNumericUpDown TmDim_Tim3_Pcnt;
        private MakeNumericUpDown TmDim_Tim2_Pcnt;
        private MakeNumericUpDown TmDim_Tim1_Pcnt;
        private MakeNumericUpDown Fadetime_Pcnt;
        private MakeNumericUpDown PwrOnTime_Pcnt;
        private MakeNumericUpDown TmDim_Lev6_Mid;
        private MakeNumericUpDown TmDim_Lev5_Mid;
        private MakeNumericUpDown TmDim_Lev4_Mid;
        private MakeNumericUpDown TmDim_Lev3_Mid;
        private MakeNumericUpDown TmDim_Lev2_Mid;
        private MakeNumericUpDown TmDim_Lev1_Mid;
        private MakeNumericUpDown PwrOnTime_Mid;
        private MakeNumericUpDown Fadetime_Mid;
        private MakeNumericUpDown TmDim_Tim5_Mid;
        private MakeNumericUpDown TmDim_Tim4_Mid;
        private MakeNumericUpDown TmDim_Tim3_Mid;
        private MakeNumericUpDown TmDim_Tim2_Mid;
        private MakeNumericUpDown TmDim_Tim1_Mid;
        /// <summary>
        /// Its Text, not SelectedIndex, is what GetMidNight and the midnight chart read.
        /// </summary>
        private MakeComboBox MidNight_Set;
        #endregion
    }
}
