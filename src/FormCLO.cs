/*
 * Edits a stepwise output-current profile of ten current percentages and nine switch times in
 * kHours, and plots it as a filled step chart. On each redraw, CLO_Chart_Update reads the grouped
 * controls (percent becomes a fraction), forces the times to rise, writes them back to the
 * controls, and renders the series. The designer wires CLO_ValueChanged to the up-down controls,
 * so any edit redraws. SetConfig detaches that handler from the grouped controls while it fills
 * them, then reattaches it and redraws once. _eventBindCount records whether the handler is
 * attached, and the rTS_CLO toggle switches editing on and off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Holds the control arrays and the subscription counter that the methods below share.
    /// </summary>
    public class FormCLO : Form
    {
        // 固定参数配置
        private const int LEVEL_COUNT = 10; // 10个亮度级别
        /// <summary>
        /// One fewer than LEVEL_COUNT because each time marks the switch from level i to level i+1.
        /// </summary>
        private const int TIME_COUNT = 9;   // 9个时间间隔
        /// <summary>
        /// Serves as the chart's X maximum, the clamp in NormalizeTimeSequence and the X of the
        /// final plotted point, and it matches the designer Maximum of 50 on the time controls.
        /// </summary>
        private const ushort MAX_HOUR_VALUE = 50; // 最大时间颗粒度（kHours）

        // 控件分组管理（通过索引访问，提高代码可读性）
        private MakeNumericUpDown[] _levelControls;
        /// <summary>
        /// Array order is profile order, so _timeControls[i] is the switch time between
        /// _levelControls[i] and _levelControls[i + 1].
        /// </summary>
        private MakeNumericUpDown[] _timeControls;
        
        // 事件绑定次数（设计器中已绑定一次）
        private int _eventBindCount = 1;

        public FormCLO()
        {
            // Must run before the arrays are built, because the CLO_Cxx/CLO_Txx fields are still
            // null until it creates them.
            InitializeComponent();
            
            // 初始化控件分组（统一管理亮度/时间控件）
            _levelControls = new MakeNumericUpDown[]
            {
                CLO_C01, CLO_C02, CLO_C03, CLO_C04, CLO_C05,
                CLO_C06, CLO_C07, CLO_C08, CLO_C09, CLO_C10
            };
            _timeControls = new MakeNumericUpDown[]
            {
                CLO_T01, CLO_T02, CLO_T03, CLO_T04, CLO_T05,
                CLO_T06, CLO_T07, CLO_T08, CLO_T09
            };
        }

        /// <summary>
        /// Load runs after the constructor, so the styles set here override the designer's axis
        /// colours. The first render then draws the designer's default values.
        /// </summary>
        private void FormCLO_Load(object sender, EventArgs e)
        {
            // 初始化图表样式（一次性设置，无需重复）
            InitChartStyleOnce();
            // 首次加载渲染图表
            CLO_Chart_Update();
        }

        /// <summary>
        /// 初始化图表样式（仅执行一次，避免重复设置）
        /// </summary>
        private void InitChartStyleOnce()
        {
            // 隐藏图例（减少视觉干扰，适配小尺寸窗体）
            chart_CLO.Legends["Legend1"].Enabled = false;
            
            // Overrides the designer settings, for example MajorGrid.LineColor changes from
            // DimGray to LightGray.
            var chartArea = chart_CLO.ChartAreas["ChartArea1"];
            // X轴配置（时间轴）
            chartArea.AxisX.MajorGrid.Enabled = true;
            chartArea.AxisX.Title = "kHours";
            chartArea.AxisX.Maximum = MAX_HOUR_VALUE;
            chartArea.AxisX.Minimum = 0;
            // Integer arithmetic gives 50 / 25 = 2, a label every 2 kHours across the 0–50 range.
            chartArea.AxisX.Interval = MAX_HOUR_VALUE / 25; // 刻度间隔为2
            chartArea.AxisX.MajorGrid.LineColor = Color.LightGray;
            chartArea.AxisX.MajorGrid.LineWidth = 1;
            chartArea.AxisX.LabelStyle.Font = new Font("Arial", 8);
            chartArea.AxisX.TitleFont = new Font("Arial", 10, FontStyle.Bold);

            // Y轴配置（电流轴，CLO默认范围60%~100%）
            chartArea.AxisY.Title = "Output Current (Io)";
            chartArea.AxisY.MajorGrid.Enabled = true;
            // Points carry fractions such as 0.85, which the "0%" format shows as 85%.
            chartArea.AxisY.LabelStyle.Format = "0%";
            chartArea.AxisY.Maximum = 1.0;
            // Matches the level controls' designer Minimum of 60, so every valid level lies inside
            // 0.6–1.0.
            chartArea.AxisY.Minimum = 0.6;
            chartArea.AxisY.Interval = 0.05; // 5%为一个刻度
            chartArea.AxisY.MajorGrid.LineColor = Color.LightGray;
            chartArea.AxisY.MajorGrid.LineWidth = 1;
            chartArea.AxisY.TitleFont = new Font("Arial", 10, FontStyle.Bold);
            chartArea.AxisY.LabelStyle.Font = new Font("Arial", 8);

            // 曲线样式配置
            var series = chart_CLO.Series["Series1"];
            // Alpha 200 of 255 lets the grid show through the filled area.
            series.Color = Color.FromArgb(200, 255, 170, 153); // 半透明粉色，区分电流曲线
            series.BorderWidth = 3;
            // Area fills beneath the polyline; the step shape comes from the paired points in
            // RenderCurveChart, not from the chart type.
            series.ChartType = SeriesChartType.Area;
        }

        /// <summary>
        /// 读取控件值（亮度转换为小数格式，时间取整）
        /// </summary>
        private void ReadAndNormalizeProfile(out double[] levels, out ushort[] times)
        {
            // 1. 读取亮度值
            levels = new double[LEVEL_COUNT];
            // Levels are in percent; the designer limits them to 60–100 in steps of 0.5.
            for (int i = 0; i < LEVEL_COUNT; i++)
            {
                // Besides reading, this loop changes each control's display: values up to 99.5
                // show one decimal, and 100 shows none. Example: 99.5 becomes 0.995 and 100
                // becomes 1.0.
                decimal rawValue = _levelControls[i].Value;
                // 自动调整小数位数（保持显示整洁）
                _levelControls[i].DecimalPlaces = rawValue <= 99.5M ? 1 : 0;
                // 转换为小数格式（如99.5% → 0.995）
                levels[i] = (double)rawValue / 100;
            }

            // 2. 读取时间值
            times = new ushort[TIME_COUNT];
            for (int i = 0; i < TIME_COUNT; i++)
            {
                // The explicit decimal-to-ushort conversion truncates, so a displayed 12.7 reads
                // as 12.
                times[i] = (ushort)_timeControls[i].Value;
            }
        }

        /// <summary>
        /// 确保时间序列递增（从前往后修正，避免时间重叠）
        /// </summary>
        private void NormalizeTimeSequence(ref ushort[] times)
        {
            // 从T02到T09，确保每个时间至少比前一个大1
            for (int i = 0; i < TIME_COUNT - 1; i++)
            {
                // A single forward pass. Example: 5, 5, 3 becomes 5, 6, 7. Near the top, 49, 49,
                // 49 becomes 49, 50, 50 because of the clamp, so trailing equal times can remain
                // at 50. times[i] + 1 is computed as int, so it cannot wrap before the clamp.
                if (times[i + 1] <= times[i])
                {
                    times[i + 1] = (ushort)(times[i] + 1);
                    // 防止时间超范围（不能超过MAX_HOUR_VALUE）
                    if (times[i + 1] > MAX_HOUR_VALUE)
                        times[i + 1] = MAX_HOUR_VALUE;
                }
            }
            // 同步修正后的时间到控件（避免界面显示与实际数据不一致）
            for (int i = 0; i < TIME_COUNT; i++)
            {
                // Writes every time back, even unchanged ones, so the controls show the same
                // sequence that is plotted.
                _timeControls[i].Value = times[i];
            }
        }

        /// <summary>
        /// 渲染图表曲线（按"时间-电流"生成阶梯状曲线，适配CLO阶跃调整场景）
        /// </summary>
        private void RenderCurveChart(double[] levels, ushort[] times)
        {
            var series = chart_CLO.Series["Series1"];
            // Clearing first makes each render replace the curve instead of appending to it.
            series.Points.Clear();

            // 1. 起点：时间0，初始电流（level01）
            series.Points.AddXY(0, levels[0]);

            // 2. 生成阶梯状曲线：每个时间点后保持前一个电流值，再跳变到下一个电流值
            // 逻辑：level0→time1→level1→time2→level2→...→time9→level9→终点
            for (int i = 0; i < TIME_COUNT; i++)
            {
                // 时间点i+1对应的电流：先保持previous电流，再变为当前电流（阶跃效果）
                series.Points.AddXY(times[i], levels[i]);      // 突变前的电流
                // Two points at the same X draw a vertical jump. The curve has 1 + 2 × 9 + 1 = 20
                // points: from (0, L0) level to (t0, L0), up or down to (t0, L1), and so on to
                // (50, L9).
                series.Points.AddXY(times[i], levels[i + 1]);  // 突变后的电流
            }

            // 3. 终点：最大时间（MAX_HOUR_VALUE），电流为最后一个亮度（level10）
            series.Points.AddXY(MAX_HOUR_VALUE, levels[LEVEL_COUNT - 1]);
        }

        /// <summary>
        /// 公开方法：获取当前配置（亮度/时间）
        /// </summary>
        public void GetConfig(ref decimal[] DimLev, ref ushort[] DimTim)
        {
            // Callers must pass arrays of at least 10 and 9 elements. Levels are returned as raw
            // percentages (85.0, not 0.85), and times are truncated as in ReadAndNormalizeProfile.
            for (int i = 0; i < LEVEL_COUNT; i++)
            {
                DimLev[i] = _levelControls[i].Value;
            }
            for (int i = 0; i < TIME_COUNT; i++)
            {
                DimTim[i] = (ushort)_timeControls[i].Value;
            }
        }

        /// <summary>
        /// 公开方法：设置CLO配置（批量更新控件，优化性能）
        /// </summary>
        public void SetConfig(decimal[] DimLev, ushort[] DimTim)
        {
            try
            {
                // This return still passes through finally, so the handler is reattached and the
                // chart redrawn even when the input is rejected.
                if (DimLev == null || DimLev.Length < LEVEL_COUNT) return;
                if (DimTim == null || DimTim.Length < TIME_COUNT) return;

                // Without this, each of the 19 assignments would raise CLO_ValueChanged and redraw
                // on its own.
                DisableEventHandle(); // 批量更新时禁用事件，避免频繁重绘

                // 批量设置亮度
                for (int i = 0; i < LEVEL_COUNT; i++)
                {
                    // If an assignment throws, the remaining controls keep their previous values
                    // and the catch below discards the exception.
                    _levelControls[i].Value = DimLev[i];
                }
                // 批量设置时间
                for (int i = 0; i < TIME_COUNT; i++)
                {
                    _timeControls[i].Value = DimTim[i];
                }
            }
            catch
            {
                // 统一异常处理（避免单个值错误中断批量设置）
            }
            finally
            {
                // Reattachment comes before the redraw, and the redraw also normalizes and writes
                // back the new times.
                EnableEventHandle(); // 无论成功失败，都恢复事件绑定
                CLO_Chart_Update();  // 触发一次图表更新，显示最新配置
            }
        }

        /// <summary>
        /// 公开方法：对比当前配置与传入配置（判断是否有变化）
        /// </summary>
        /// <returns>true=有变化，false=无变化</returns>
        public bool CmpConfig(decimal[] DimLev, ushort[] DimTim)
        {
            // A null array counts as a change; otherwise DimLev and DimTim need at least 10 and 9
            // elements.
            if (DimLev == null || DimTim == null) return true;

            // 对比亮度（任意不一致则返回true）
            for (int i = 0; i < LEVEL_COUNT; i++)
            {
                // Decimal equality ignores scale, so 85.0 equals 85.
                if (_levelControls[i].Value != DimLev[i])
                    return true;
            }
            // 对比时间（任意不一致则返回true）
            for (int i = 0; i < TIME_COUNT; i++)
            {
                // Truncates as GetConfig does, so an array taken from GetConfig compares equal.
                if ((ushort)_timeControls[i].Value != DimTim[i])
                    return true;
            }
            // 完全一致返回false
            return false;
        }

        /// <summary>
        /// 禁用事件绑定（取消所有已绑定的事件）
        /// </summary>
        private void DisableEventHandle()
        {
            // Runs at most once from the counter's 0/1 states and does nothing when already
            // detached.
            while (_eventBindCount > 0)
            {
                // 取消所有控件的事件绑定
                foreach (var ctrl in _levelControls)
                {
                    ctrl.ValueChanged -= CLO_ValueChanged;
                }
                foreach (var ctrl in _timeControls)
                {
                    ctrl.ValueChanged -= CLO_ValueChanged;
                }
                _eventBindCount--;
            }
        }

        /// <summary>
        /// 启用事件绑定（唯一绑定，避免重复触发事件）
        /// </summary>
        private void EnableEventHandle()
        {
            // Runs only when the counter is 0, which prevents a second subscription that would
            // redraw twice per edit.
            while (_eventBindCount < 1)
            {
                // 绑定事件到所有控件
                foreach (var ctrl in _levelControls)
                {
                    ctrl.ValueChanged += CLO_ValueChanged;
                }
                foreach (var ctrl in _timeControls)
                {
                    ctrl.ValueChanged += CLO_ValueChanged;
                }
                _eventBindCount++;
            }
        }

        /// <summary>
        /// 公开方法：设置累计运行时间显示（格式化字符串）
        /// </summary>
        public void SetTotalHours(string str)
        {
            // The designer sets CLO_HOURS to Visible = false, so the text is stored but not shown
            // until it is made visible.
            CLO_HOURS.Text = str;
        }

        /// <summary>
        /// 公开方法：获取定时器重置状态
        /// </summary>
        public bool GetTmrResetSta()
        {
            // Returns the reset switch as it stands; the designer creates it hidden, disabled and
            // false.
            return rTS_CLO_RST.Value;
        }

        /// <summary>
        /// 切换英文版UI（规范文案，优化位置）
        /// </summary>
        public void SwtLangEng()
        {
            lab_Time_CLO.Text = "Total Oper.Time:";
            // 调整位置（英文文案较长，向左移动10像素）
            Point timeLoc = lab_Time_CLO.Location;
            // A relative shift: paired with the +10 in SwtLangChs it toggles, but calling
            // SwtLangEng twice moves the label 20 px.
            timeLoc.X -= 10;
            lab_Time_CLO.Location = timeLoc;

            lab_Rst_CLO.Text = "Reset Timer";
            lab_Curr_CLO.Text = "Current%";
            lab_kHr_CLO.Text = "kHours";
            // 调整kHours标签位置（与Current%居中对齐）
            int currCenterX = lab_Curr_CLO.Left + lab_Curr_CLO.Width / 2;
            lab_kHr_CLO.Left = currCenterX - lab_kHr_CLO.Width / 2;

            lab_Hr_CLO.Text = "Hours";
            lab_CLO_En.Text = "Constant Lumen";
        }

        /// <summary>
        /// 切换中文版UI（规范文案，优化位置）
        /// </summary>
        public void SwtLangChs()
        {
            lab_Time_CLO.Text = "累计运行时间:";
            // 调整位置（中文文案较短，向右移动10像素，与英文对齐）
            Point timeLoc = lab_Time_CLO.Location;
            // The reverse of the −10 in SwtLangEng; the same accumulation applies to repeated
            // calls.
            timeLoc.X += 10;
            lab_Time_CLO.Location = timeLoc;

            lab_Rst_CLO.Text = "重置时间";
            lab_Curr_CLO.Text = "电流%";
            lab_kHr_CLO.Text = "千小时";
            // 调整kHours标签位置（与电流%居中对齐）
            int currCenterX = lab_Curr_CLO.Left + lab_Curr_CLO.Width / 2;
            lab_kHr_CLO.Left = currCenterX - lab_kHr_CLO.Width / 2;

            lab_Hr_CLO.Text = "小时";
            lab_CLO_En.Text = "恒定流明";
        }

        /// <summary>
        /// 核心方法：更新CLO图表
        /// </summary>
        private void CLO_Chart_Update()
        {
            // 1. 读取数据
            ReadAndNormalizeProfile(out double[] tmpLev, out ushort[] tmpTim);
            // 2. 确保时间序列递增
            NormalizeTimeSequence(ref tmpTim);
            // 3. 渲染曲线
            RenderCurveChart(tmpLev, tmpTim);
        }

        /// <summary>
        /// 控件值变化事件（直接调用图表更新）
        /// </summary>
        private void CLO_ValueChanged(object sender, EventArgs e)
        {
            // Also reached from the hidden CLO_C11–C14 and CLO_T10–T13 controls, which the
            // designer wires here too but which are not in the arrays and so are not detached by
            // DisableEventHandle.
            CLO_Chart_Update();
        }

        /// <summary>
        /// 公开方法：获取CLO使能状态
        /// </summary>
        public bool GetCLOEna()
        {
            return rTS_CLO.Value;
        }

        /// <summary>
        /// 公开方法：设置CLO使能状态
        /// </summary>
        public void SetCLOEna(bool ena)
        {
            rTS_CLO.Value = ena;
        }

        /// <summary>
        /// CLO使能按钮变化事件（批量更新控件使能状态）
        /// </summary>
        private void rBt_CLO_ENA_CheckedChanged(object sender, EventArgs e)
        {
            // Only MakeNumericUpDown children of pl_CLO_CFG are affected, that is, the 19 profile
            // controls. The labels, the hidden extra controls and the chart keep their own Enabled
            // state.
            bool isEnabled = rTS_CLO.Value;
            // 遍历所有容器内的控件，统一设置使能状态
            foreach (Control ctrl in pl_CLO_CFG.Controls)
            {
                if (ctrl is MakeNumericUpDown)
                {
                    ctrl.Enabled = isEnabled;
                }
            }
        }

        /// <summary>
        /// 窗体释放资源（规范释放，避免内存泄漏）
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the child controls are disposed
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.pl_CLO_CFG = new System.Windows.Forms.Panel();
            this.CLO_T09 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T08 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T07 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T06 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T05 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T04 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T03 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T02 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T01 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C10 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C09 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C08 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C07 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C06 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C05 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C04 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C03 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C02 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C01 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_kHr_CLO = new System.Windows.Forms.Label();
            this.lab_Curr_CLO = new System.Windows.Forms.Label();
            this.lab_Hr_CLO = new System.Windows.Forms.Label();
            this.chart_CLO = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.CLO_HOURS = new System.Windows.Forms.Label();
            this.lab_Time_CLO = new System.Windows.Forms.Label();
            this.lab_CLO_En = new System.Windows.Forms.Label();
            this.CLO_C14 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C13 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C12 = new System.Windows.Forms.NumericUpDown();
            this.lab_Rst_CLO = new System.Windows.Forms.Label();
            this.CLO_T12 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T13 = new System.Windows.Forms.NumericUpDown();
            this.rTS_CLO_RST = new Telerik.WinControls.UI.RadToggleSwitch();
            this.CLO_T11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T10 = new System.Windows.Forms.NumericUpDown();
            this.rTS_CLO = new WindowsFormsApplication_TalraVio.MakeRadToggleSwitch();
            this.pl_CLO_CFG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_RST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_CLO_CFG
            // 
            this.pl_CLO_CFG.Controls.Add(this.CLO_T09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T01);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C10);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C01);
            this.pl_CLO_CFG.Controls.Add(this.lab_kHr_CLO);
            this.pl_CLO_CFG.Controls.Add(this.lab_Curr_CLO);
            this.pl_CLO_CFG.Location = new System.Drawing.Point(278, 2);
            this.pl_CLO_CFG.Margin = new System.Windows.Forms.Padding(4);
            this.pl_CLO_CFG.Name = "pl_CLO_CFG";
            this.pl_CLO_CFG.Size = new System.Drawing.Size(958, 103);
            this.pl_CLO_CFG.TabIndex = 75;
            // 
            // CLO_T09
            // 
            this.CLO_T09.BackColor = Color.White;
            this.CLO_T09.BorderColor = Color.DarkGray;
            this.CLO_T09.BorderWidth = 2;
            this.CLO_T09.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T09.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T09.CornerRadius = 5;
            this.CLO_T09.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T09.DecimalPlaces = 1;
            this.CLO_T09.Enabled = false;
            this.CLO_T09.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T09.ForeColor = Color.Black;
            this.CLO_T09.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T09.Location = new System.Drawing.Point(713, 52);
            this.CLO_T09.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T09.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T09.Name = "CLO_T09";
            this.CLO_T09.Size = new System.Drawing.Size(70, 27);
            this.CLO_T09.TabIndex = 368;
            this.CLO_T09.Text = "makeNumericUpDown1";
            this.CLO_T09.Unit = "";
            this.CLO_T09.Value = new decimal(new int[] { 32, 0, 0, 0 });
            this.CLO_T09.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T08
            // 
            this.CLO_T08.BackColor = Color.White;
            this.CLO_T08.BorderColor = Color.DarkGray;
            this.CLO_T08.BorderWidth = 2;
            this.CLO_T08.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T08.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T08.CornerRadius = 5;
            this.CLO_T08.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T08.DecimalPlaces = 1;
            this.CLO_T08.Enabled = false;
            this.CLO_T08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T08.ForeColor = Color.Black;
            this.CLO_T08.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T08.Location = new System.Drawing.Point(637, 52);
            this.CLO_T08.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T08.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T08.Name = "CLO_T08";
            this.CLO_T08.Size = new System.Drawing.Size(70, 27);
            this.CLO_T08.TabIndex = 367;
            this.CLO_T08.Text = "makeNumericUpDown1";
            this.CLO_T08.Unit = "";
            this.CLO_T08.Value = new decimal(new int[] { 28, 0, 0, 0 });
            this.CLO_T08.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T07
            // 
            this.CLO_T07.BackColor = Color.White;
            this.CLO_T07.BorderColor = Color.DarkGray;
            this.CLO_T07.BorderWidth = 2;
            this.CLO_T07.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T07.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T07.CornerRadius = 5;
            this.CLO_T07.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T07.DecimalPlaces = 1;
            this.CLO_T07.Enabled = false;
            this.CLO_T07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T07.ForeColor = Color.Black;
            this.CLO_T07.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T07.Location = new System.Drawing.Point(561, 52);
            this.CLO_T07.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T07.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T07.Name = "CLO_T07";
            this.CLO_T07.Size = new System.Drawing.Size(70, 27);
            this.CLO_T07.TabIndex = 366;
            this.CLO_T07.Text = "makeNumericUpDown1";
            this.CLO_T07.Unit = "";
            this.CLO_T07.Value = new decimal(new int[] { 24, 0, 0, 0 });
            this.CLO_T07.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T06
            // 
            this.CLO_T06.BackColor = Color.White;
            this.CLO_T06.BorderColor = Color.DarkGray;
            this.CLO_T06.BorderWidth = 2;
            this.CLO_T06.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T06.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T06.CornerRadius = 5;
            this.CLO_T06.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T06.DecimalPlaces = 1;
            this.CLO_T06.Enabled = false;
            this.CLO_T06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T06.ForeColor = Color.Black;
            this.CLO_T06.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T06.Location = new System.Drawing.Point(485, 52);
            this.CLO_T06.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T06.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T06.Name = "CLO_T06";
            this.CLO_T06.Size = new System.Drawing.Size(70, 27);
            this.CLO_T06.TabIndex = 365;
            this.CLO_T06.Text = "makeNumericUpDown1";
            this.CLO_T06.Unit = "";
            this.CLO_T06.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.CLO_T06.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T05
            // 
            this.CLO_T05.BackColor = Color.White;
            this.CLO_T05.BorderColor = Color.DarkGray;
            this.CLO_T05.BorderWidth = 2;
            this.CLO_T05.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T05.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T05.CornerRadius = 5;
            this.CLO_T05.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T05.DecimalPlaces = 1;
            this.CLO_T05.Enabled = false;
            this.CLO_T05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T05.ForeColor = Color.Black;
            this.CLO_T05.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T05.Location = new System.Drawing.Point(409, 52);
            this.CLO_T05.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T05.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T05.Name = "CLO_T05";
            this.CLO_T05.Size = new System.Drawing.Size(70, 27);
            this.CLO_T05.TabIndex = 364;
            this.CLO_T05.Text = "makeNumericUpDown1";
            this.CLO_T05.Unit = "";
            this.CLO_T05.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.CLO_T05.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T04
            // 
            this.CLO_T04.BackColor = Color.White;
            this.CLO_T04.BorderColor = Color.DarkGray;
            this.CLO_T04.BorderWidth = 2;
            this.CLO_T04.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T04.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T04.CornerRadius = 5;
            this.CLO_T04.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T04.DecimalPlaces = 1;
            this.CLO_T04.Enabled = false;
            this.CLO_T04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T04.ForeColor = Color.Black;
            this.CLO_T04.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T04.Location = new System.Drawing.Point(333, 51);
            this.CLO_T04.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T04.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T04.Name = "CLO_T04";
            this.CLO_T04.Size = new System.Drawing.Size(70, 27);
            this.CLO_T04.TabIndex = 363;
            this.CLO_T04.Text = "makeNumericUpDown1";
            this.CLO_T04.Unit = "";
            this.CLO_T04.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.CLO_T04.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T03
            // 
            this.CLO_T03.BackColor = Color.White;
            this.CLO_T03.BorderColor = Color.DarkGray;
            this.CLO_T03.BorderWidth = 2;
            this.CLO_T03.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T03.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T03.CornerRadius = 5;
            this.CLO_T03.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T03.DecimalPlaces = 1;
            this.CLO_T03.Enabled = false;
            this.CLO_T03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T03.ForeColor = Color.Black;
            this.CLO_T03.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T03.Location = new System.Drawing.Point(257, 51);
            this.CLO_T03.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T03.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T03.Name = "CLO_T03";
            this.CLO_T03.Size = new System.Drawing.Size(70, 27);
            this.CLO_T03.TabIndex = 362;
            this.CLO_T03.Text = "makeNumericUpDown1";
            this.CLO_T03.Unit = "";
            this.CLO_T03.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.CLO_T03.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T02
            // 
            this.CLO_T02.BackColor = Color.White;
            this.CLO_T02.BorderColor = Color.DarkGray;
            this.CLO_T02.BorderWidth = 2;
            this.CLO_T02.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T02.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T02.CornerRadius = 5;
            this.CLO_T02.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T02.DecimalPlaces = 1;
            this.CLO_T02.Enabled = false;
            this.CLO_T02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T02.ForeColor = Color.Black;
            this.CLO_T02.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T02.Location = new System.Drawing.Point(181, 51);
            this.CLO_T02.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T02.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T02.Name = "CLO_T02";
            this.CLO_T02.Size = new System.Drawing.Size(70, 27);
            this.CLO_T02.TabIndex = 361;
            this.CLO_T02.Text = "makeNumericUpDown1";
            this.CLO_T02.Unit = "";
            this.CLO_T02.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.CLO_T02.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T01
            // 
            this.CLO_T01.BackColor = Color.White;
            this.CLO_T01.BorderColor = Color.DarkGray;
            this.CLO_T01.BorderWidth = 2;
            this.CLO_T01.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_T01.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T01.CornerRadius = 5;
            this.CLO_T01.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T01.DecimalPlaces = 1;
            this.CLO_T01.Enabled = false;
            this.CLO_T01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_T01.ForeColor = Color.Black;
            this.CLO_T01.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T01.Location = new System.Drawing.Point(105, 50);
            this.CLO_T01.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T01.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.CLO_T01.Name = "CLO_T01";
            this.CLO_T01.Size = new System.Drawing.Size(70, 27);
            this.CLO_T01.TabIndex = 360;
            this.CLO_T01.Text = "makeNumericUpDown1";
            this.CLO_T01.Unit = "";
            this.CLO_T01.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T01.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C10
            // 
            this.CLO_C10.BackColor = Color.White;
            this.CLO_C10.BorderColor = Color.DarkGray;
            this.CLO_C10.BorderWidth = 2;
            this.CLO_C10.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C10.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C10.CornerRadius = 5;
            this.CLO_C10.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C10.DecimalPlaces = 1;
            this.CLO_C10.Enabled = false;
            this.CLO_C10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C10.ForeColor = Color.Black;
            this.CLO_C10.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C10.Location = new System.Drawing.Point(789, 17);
            this.CLO_C10.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C10.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C10.Name = "CLO_C10";
            this.CLO_C10.Size = new System.Drawing.Size(70, 27);
            this.CLO_C10.TabIndex = 359;
            this.CLO_C10.Text = "makeNumericUpDown9";
            this.CLO_C10.Unit = "";
            this.CLO_C10.Value = new decimal(new int[] { 88, 0, 0, 0 });
            this.CLO_C10.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C09
            // 
            this.CLO_C09.BackColor = Color.White;
            this.CLO_C09.BorderColor = Color.DarkGray;
            this.CLO_C09.BorderWidth = 2;
            this.CLO_C09.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C09.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C09.CornerRadius = 5;
            this.CLO_C09.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C09.DecimalPlaces = 1;
            this.CLO_C09.Enabled = false;
            this.CLO_C09.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C09.ForeColor = Color.Black;
            this.CLO_C09.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C09.Location = new System.Drawing.Point(713, 17);
            this.CLO_C09.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C09.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C09.Name = "CLO_C09";
            this.CLO_C09.Size = new System.Drawing.Size(70, 27);
            this.CLO_C09.TabIndex = 358;
            this.CLO_C09.Text = "makeNumericUpDown8";
            this.CLO_C09.Unit = "";
            this.CLO_C09.Value = new decimal(new int[] { 87, 0, 0, 0 });
            this.CLO_C09.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C08
            // 
            this.CLO_C08.BackColor = Color.White;
            this.CLO_C08.BorderColor = Color.DarkGray;
            this.CLO_C08.BorderWidth = 2;
            this.CLO_C08.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C08.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C08.CornerRadius = 5;
            this.CLO_C08.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C08.DecimalPlaces = 1;
            this.CLO_C08.Enabled = false;
            this.CLO_C08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C08.ForeColor = Color.Black;
            this.CLO_C08.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C08.Location = new System.Drawing.Point(637, 17);
            this.CLO_C08.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C08.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C08.Name = "CLO_C08";
            this.CLO_C08.Size = new System.Drawing.Size(70, 27);
            this.CLO_C08.TabIndex = 357;
            this.CLO_C08.Text = "makeNumericUpDown7";
            this.CLO_C08.Unit = "";
            this.CLO_C08.Value = new decimal(new int[] { 86, 0, 0, 0 });
            this.CLO_C08.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C07
            // 
            this.CLO_C07.BackColor = Color.White;
            this.CLO_C07.BorderColor = Color.DarkGray;
            this.CLO_C07.BorderWidth = 2;
            this.CLO_C07.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C07.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C07.CornerRadius = 5;
            this.CLO_C07.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C07.DecimalPlaces = 1;
            this.CLO_C07.Enabled = false;
            this.CLO_C07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C07.ForeColor = Color.Black;
            this.CLO_C07.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C07.Location = new System.Drawing.Point(561, 17);
            this.CLO_C07.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C07.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C07.Name = "CLO_C07";
            this.CLO_C07.Size = new System.Drawing.Size(70, 27);
            this.CLO_C07.TabIndex = 356;
            this.CLO_C07.Text = "makeNumericUpDown6";
            this.CLO_C07.Unit = "";
            this.CLO_C07.Value = new decimal(new int[] { 85, 0, 0, 0 });
            this.CLO_C07.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C06
            // 
            this.CLO_C06.BackColor = Color.White;
            this.CLO_C06.BorderColor = Color.DarkGray;
            this.CLO_C06.BorderWidth = 2;
            this.CLO_C06.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C06.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C06.CornerRadius = 5;
            this.CLO_C06.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C06.DecimalPlaces = 1;
            this.CLO_C06.Enabled = false;
            this.CLO_C06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C06.ForeColor = Color.Black;
            this.CLO_C06.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C06.Location = new System.Drawing.Point(485, 17);
            this.CLO_C06.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C06.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C06.Name = "CLO_C06";
            this.CLO_C06.Size = new System.Drawing.Size(70, 27);
            this.CLO_C06.TabIndex = 355;
            this.CLO_C06.Text = "makeNumericUpDown5";
            this.CLO_C06.Unit = "";
            this.CLO_C06.Value = new decimal(new int[] { 84, 0, 0, 0 });
            this.CLO_C06.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C05
            // 
            this.CLO_C05.BackColor = Color.White;
            this.CLO_C05.BorderColor = Color.DarkGray;
            this.CLO_C05.BorderWidth = 2;
            this.CLO_C05.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C05.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C05.CornerRadius = 5;
            this.CLO_C05.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C05.DecimalPlaces = 1;
            this.CLO_C05.Enabled = false;
            this.CLO_C05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C05.ForeColor = Color.Black;
            this.CLO_C05.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C05.Location = new System.Drawing.Point(409, 17);
            this.CLO_C05.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C05.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C05.Name = "CLO_C05";
            this.CLO_C05.Size = new System.Drawing.Size(70, 27);
            this.CLO_C05.TabIndex = 354;
            this.CLO_C05.Text = "makeNumericUpDown4";
            this.CLO_C05.Unit = "";
            this.CLO_C05.Value = new decimal(new int[] { 83, 0, 0, 0 });
            this.CLO_C05.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C04
            // 
            this.CLO_C04.BackColor = Color.White;
            this.CLO_C04.BorderColor = Color.DarkGray;
            this.CLO_C04.BorderWidth = 2;
            this.CLO_C04.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C04.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C04.CornerRadius = 5;
            this.CLO_C04.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C04.DecimalPlaces = 1;
            this.CLO_C04.Enabled = false;
            this.CLO_C04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C04.ForeColor = Color.Black;
            this.CLO_C04.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C04.Location = new System.Drawing.Point(333, 16);
            this.CLO_C04.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C04.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C04.Name = "CLO_C04";
            this.CLO_C04.Size = new System.Drawing.Size(70, 27);
            this.CLO_C04.TabIndex = 353;
            this.CLO_C04.Text = "makeNumericUpDown3";
            this.CLO_C04.Unit = "";
            this.CLO_C04.Value = new decimal(new int[] { 82, 0, 0, 0 });
            this.CLO_C04.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C03
            // 
            this.CLO_C03.BackColor = Color.White;
            this.CLO_C03.BorderColor = Color.DarkGray;
            this.CLO_C03.BorderWidth = 2;
            this.CLO_C03.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C03.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C03.CornerRadius = 5;
            this.CLO_C03.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C03.DecimalPlaces = 1;
            this.CLO_C03.Enabled = false;
            this.CLO_C03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C03.ForeColor = Color.Black;
            this.CLO_C03.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C03.Location = new System.Drawing.Point(257, 16);
            this.CLO_C03.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C03.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C03.Name = "CLO_C03";
            this.CLO_C03.Size = new System.Drawing.Size(70, 27);
            this.CLO_C03.TabIndex = 352;
            this.CLO_C03.Text = "makeNumericUpDown2";
            this.CLO_C03.Unit = "";
            this.CLO_C03.Value = new decimal(new int[] { 81, 0, 0, 0 });
            this.CLO_C03.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C02
            // 
            this.CLO_C02.BackColor = Color.White;
            this.CLO_C02.BorderColor = Color.DarkGray;
            this.CLO_C02.BorderWidth = 2;
            this.CLO_C02.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C02.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C02.CornerRadius = 5;
            this.CLO_C02.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C02.DecimalPlaces = 1;
            this.CLO_C02.Enabled = false;
            this.CLO_C02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C02.ForeColor = Color.Black;
            this.CLO_C02.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C02.Location = new System.Drawing.Point(181, 16);
            this.CLO_C02.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C02.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C02.Name = "CLO_C02";
            this.CLO_C02.Size = new System.Drawing.Size(70, 27);
            this.CLO_C02.TabIndex = 351;
            this.CLO_C02.Text = "makeNumericUpDown1";
            this.CLO_C02.Unit = "";
            this.CLO_C02.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.CLO_C02.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C01
            // 
            this.CLO_C01.BackColor = Color.White;
            this.CLO_C01.BorderColor = Color.DarkGray;
            this.CLO_C01.BorderWidth = 2;
            this.CLO_C01.ButtonBackColor = Color.WhiteSmoke;
            this.CLO_C01.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C01.CornerRadius = 5;
            this.CLO_C01.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C01.DecimalPlaces = 1;
            this.CLO_C01.Enabled = false;
            this.CLO_C01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CLO_C01.ForeColor = Color.Black;
            this.CLO_C01.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C01.Location = new System.Drawing.Point(105, 15);
            this.CLO_C01.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.CLO_C01.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C01.Name = "CLO_C01";
            this.CLO_C01.Size = new System.Drawing.Size(70, 27);
            this.CLO_C01.TabIndex = 350;
            this.CLO_C01.Text = "makeNumericUpDown1";
            this.CLO_C01.Unit = "";
            this.CLO_C01.Value = new decimal(new int[] { 75, 0, 0, 0 });
            this.CLO_C01.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // lab_kHr_CLO
            // 
            this.lab_kHr_CLO.AutoSize = true;
            this.lab_kHr_CLO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_kHr_CLO.ForeColor = Color.Gray;
            this.lab_kHr_CLO.Location = new System.Drawing.Point(4, 48);
            this.lab_kHr_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_kHr_CLO.Name = "lab_kHr_CLO";
            this.lab_kHr_CLO.Size = new System.Drawing.Size(74, 28);
            this.lab_kHr_CLO.TabIndex = 80;
            this.lab_kHr_CLO.Text = "kHours";
            // 
            // lab_Curr_CLO
            // 
            this.lab_Curr_CLO.AutoSize = true;
            this.lab_Curr_CLO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Curr_CLO.ForeColor = Color.Gray;
            this.lab_Curr_CLO.Location = new System.Drawing.Point(4, 14);
            this.lab_Curr_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Curr_CLO.Name = "lab_Curr_CLO";
            this.lab_Curr_CLO.Size = new System.Drawing.Size(93, 28);
            this.lab_Curr_CLO.TabIndex = 81;
            this.lab_Curr_CLO.Text = "Current%";
            // 
            // lab_Hr_CLO
            // 
            this.lab_Hr_CLO.AutoSize = true;
            this.lab_Hr_CLO.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
            this.lab_Hr_CLO.Location = new System.Drawing.Point(18, 259);
            this.lab_Hr_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Hr_CLO.Name = "lab_Hr_CLO";
            this.lab_Hr_CLO.Size = new System.Drawing.Size(52, 23);
            this.lab_Hr_CLO.TabIndex = 93;
            this.lab_Hr_CLO.Text = "Hours";
            this.lab_Hr_CLO.Visible = false;
            // 
            // chart_CLO
            // 
            this.chart_CLO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_CLO.BackColor = Color.WhiteSmoke;
            this.chart_CLO.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            this.chart_CLO.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Raised;
            chartArea.AxisX.LabelStyle.ForeColor = Color.DimGray;
            chartArea.AxisX.LineColor = Color.DimGray;
            chartArea.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea.AxisX.MajorTickMark.Enabled = false;
            chartArea.AxisX.MajorTickMark.LineColor = Color.DimGray;
            chartArea.AxisX.MinorGrid.LineColor = Color.DimGray;
            chartArea.AxisX.MinorTickMark.LineColor = Color.DimGray;
            chartArea.AxisX.ScaleBreakStyle.LineColor = Color.DimGray;
            chartArea.AxisX.TitleForeColor = Color.DimGray;
            chartArea.AxisY.LabelStyle.ForeColor = Color.DimGray;
            chartArea.AxisY.LineColor = Color.DimGray;
            chartArea.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea.AxisY.MajorTickMark.Enabled = false;
            chartArea.AxisY.MajorTickMark.LineColor = Color.DimGray;
            chartArea.AxisY.MinorGrid.LineColor = Color.DimGray;
            chartArea.AxisY.MinorTickMark.LineColor = Color.DimGray;
            chartArea.AxisY.ScaleBreakStyle.LineColor = Color.DimGray;
            chartArea.AxisY.TitleForeColor = Color.DimGray;
            chartArea.Name = "ChartArea1";
            this.chart_CLO.ChartAreas.Add(chartArea);
            this.chart_CLO.Enabled = false;
            legend.Name = "Legend1";
            this.chart_CLO.Legends.Add(legend);
            this.chart_CLO.Location = new System.Drawing.Point(278, 113);
            this.chart_CLO.Margin = new System.Windows.Forms.Padding(4);
            this.chart_CLO.Name = "chart_CLO";
            this.chart_CLO.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series.ChartArea = "ChartArea1";
            series.Legend = "Legend1";
            series.Name = "Series1";
            this.chart_CLO.Series.Add(series);
            this.chart_CLO.Size = new System.Drawing.Size(793, 330);
            this.chart_CLO.TabIndex = 73;
            this.chart_CLO.Text = "chart2";
            // 
            // CLO_HOURS
            // 
            this.CLO_HOURS.AutoSize = true;
            this.CLO_HOURS.Font = new System.Drawing.Font("Arial Narrow", 12F, FontStyle.Underline);
            this.CLO_HOURS.Location = new System.Drawing.Point(218, 235);
            this.CLO_HOURS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CLO_HOURS.Name = "CLO_HOURS";
            this.CLO_HOURS.Size = new System.Drawing.Size(67, 24);
            this.CLO_HOURS.TabIndex = 76;
            this.CLO_HOURS.Text = "0 Hours";
            this.CLO_HOURS.Visible = false;
            // 
            // lab_Time_CLO
            // 
            this.lab_Time_CLO.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
            this.lab_Time_CLO.Location = new System.Drawing.Point(18, 235);
            this.lab_Time_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Time_CLO.Name = "lab_Time_CLO";
            this.lab_Time_CLO.Size = new System.Drawing.Size(148, 24);
            this.lab_Time_CLO.TabIndex = 70;
            this.lab_Time_CLO.Text = "Total Oper.Time:";
            this.lab_Time_CLO.Visible = false;
            // 
            // lab_CLO_En
            // 
            this.lab_CLO_En.AutoSize = true;
            this.lab_CLO_En.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CLO_En.ForeColor = Color.Gray;
            this.lab_CLO_En.Location = new System.Drawing.Point(30, 18);
            this.lab_CLO_En.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CLO_En.Name = "lab_CLO_En";
            this.lab_CLO_En.Size = new System.Drawing.Size(153, 28);
            this.lab_CLO_En.TabIndex = 95;
            this.lab_CLO_En.Text = "Constant Lumen";
            // 
            // CLO_C14
            // 
            this.CLO_C14.Enabled = false;
            this.CLO_C14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_C14.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C14.Location = new System.Drawing.Point(712, 232);
            this.CLO_C14.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C14.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C14.Name = "CLO_C14";
            this.CLO_C14.ReadOnly = true;
            this.CLO_C14.Size = new System.Drawing.Size(60, 27);
            this.CLO_C14.TabIndex = 76;
            this.CLO_C14.Value = new decimal(new int[] { 95, 0, 0, 0 });
            this.CLO_C14.Visible = false;
            this.CLO_C14.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C11
            // 
            this.CLO_C11.DecimalPlaces = 1;
            this.CLO_C11.Enabled = false;
            this.CLO_C11.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_C11.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C11.Location = new System.Drawing.Point(696, 325);
            this.CLO_C11.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C11.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C11.Name = "CLO_C11";
            this.CLO_C11.ReadOnly = true;
            this.CLO_C11.Size = new System.Drawing.Size(60, 27);
            this.CLO_C11.TabIndex = 73;
            this.CLO_C11.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.CLO_C11.Visible = false;
            this.CLO_C11.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C13
            // 
            this.CLO_C13.DecimalPlaces = 1;
            this.CLO_C13.Enabled = false;
            this.CLO_C13.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_C13.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C13.Location = new System.Drawing.Point(645, 232);
            this.CLO_C13.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C13.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C13.Name = "CLO_C13";
            this.CLO_C13.ReadOnly = true;
            this.CLO_C13.Size = new System.Drawing.Size(60, 27);
            this.CLO_C13.TabIndex = 75;
            this.CLO_C13.Value = new decimal(new int[] { 94, 0, 0, 0 });
            this.CLO_C13.Visible = false;
            this.CLO_C13.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C12
            // 
            this.CLO_C12.DecimalPlaces = 1;
            this.CLO_C12.Enabled = false;
            this.CLO_C12.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_C12.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.CLO_C12.Location = new System.Drawing.Point(490, 232);
            this.CLO_C12.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C12.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.CLO_C12.Name = "CLO_C12";
            this.CLO_C12.ReadOnly = true;
            this.CLO_C12.Size = new System.Drawing.Size(60, 27);
            this.CLO_C12.TabIndex = 74;
            this.CLO_C12.Value = new decimal(new int[] { 92, 0, 0, 0 });
            this.CLO_C12.Visible = false;
            this.CLO_C12.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // lab_Rst_CLO
            // 
            this.lab_Rst_CLO.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
            this.lab_Rst_CLO.Location = new System.Drawing.Point(573, 182);
            this.lab_Rst_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Rst_CLO.Name = "lab_Rst_CLO";
            this.lab_Rst_CLO.Size = new System.Drawing.Size(115, 24);
            this.lab_Rst_CLO.TabIndex = 72;
            this.lab_Rst_CLO.Text = "Reset Timer";
            this.lab_Rst_CLO.Visible = false;
            // 
            // CLO_T12
            // 
            this.CLO_T12.Enabled = false;
            this.CLO_T12.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_T12.Location = new System.Drawing.Point(579, 290);
            this.CLO_T12.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T12.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T12.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T12.Name = "CLO_T12";
            this.CLO_T12.ReadOnly = true;
            this.CLO_T12.Size = new System.Drawing.Size(60, 27);
            this.CLO_T12.TabIndex = 90;
            this.CLO_T12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T12.ThousandsSeparator = true;
            this.CLO_T12.Value = new decimal(new int[] { 44, 0, 0, 0 });
            this.CLO_T12.Visible = false;
            this.CLO_T12.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T13
            // 
            this.CLO_T13.Enabled = false;
            this.CLO_T13.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_T13.Location = new System.Drawing.Point(645, 290);
            this.CLO_T13.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T13.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T13.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T13.Name = "CLO_T13";
            this.CLO_T13.ReadOnly = true;
            this.CLO_T13.Size = new System.Drawing.Size(60, 27);
            this.CLO_T13.TabIndex = 91;
            this.CLO_T13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T13.ThousandsSeparator = true;
            this.CLO_T13.Value = new decimal(new int[] { 48, 0, 0, 0 });
            this.CLO_T13.Visible = false;
            this.CLO_T13.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // rTS_CLO_RST
            // 
            this.rTS_CLO_RST.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO_RST.Enabled = false;
            this.rTS_CLO_RST.Location = new System.Drawing.Point(696, 184);
            this.rTS_CLO_RST.Margin = new System.Windows.Forms.Padding(4);
            this.rTS_CLO_RST.Name = "rTS_CLO_RST";
            this.rTS_CLO_RST.Size = new System.Drawing.Size(51, 22);
            this.rTS_CLO_RST.TabIndex = 94;
            this.rTS_CLO_RST.ThemeName = "Fluent";
            this.rTS_CLO_RST.ThumbTickness = 27;
            this.rTS_CLO_RST.Value = false;
            this.rTS_CLO_RST.Visible = false;
            // 
            // CLO_T11
            // 
            this.CLO_T11.Enabled = false;
            this.CLO_T11.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_T11.Location = new System.Drawing.Point(696, 290);
            this.CLO_T11.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T11.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T11.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T11.Name = "CLO_T11";
            this.CLO_T11.ReadOnly = true;
            this.CLO_T11.Size = new System.Drawing.Size(60, 27);
            this.CLO_T11.TabIndex = 89;
            this.CLO_T11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T11.ThousandsSeparator = true;
            this.CLO_T11.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.CLO_T11.Visible = false;
            this.CLO_T11.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T10
            // 
            this.CLO_T10.Enabled = false;
            this.CLO_T10.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.CLO_T10.Location = new System.Drawing.Point(628, 290);
            this.CLO_T10.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T10.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.CLO_T10.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CLO_T10.Name = "CLO_T10";
            this.CLO_T10.ReadOnly = true;
            this.CLO_T10.Size = new System.Drawing.Size(60, 27);
            this.CLO_T10.TabIndex = 88;
            this.CLO_T10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T10.ThousandsSeparator = true;
            this.CLO_T10.Value = new decimal(new int[] { 36, 0, 0, 0 });
            this.CLO_T10.Visible = false;
            this.CLO_T10.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.AnimationSpeed = 0.2F;
            this.rTS_CLO.BackColor = Color.Transparent;
            this.rTS_CLO.BorderColor = Color.Black;
            this.rTS_CLO.BorderWidth = 1;
            this.rTS_CLO.CornerRadius = 8;
            this.rTS_CLO.FalseBackgroundColor = Color.White;
            this.rTS_CLO.FalseThumbColor = Color.Black;
            this.rTS_CLO.Location = new System.Drawing.Point(200, 22);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new System.Drawing.Size(36, 18);
            this.rTS_CLO.SwitchHeight = 18;
            this.rTS_CLO.SwitchWidth = 36;
            this.rTS_CLO.TabIndex = 345;
            this.rTS_CLO.Text = "         ";
            this.rTS_CLO.ThumbPadding = 2;
            this.rTS_CLO.ThumbSize = 11;
            this.rTS_CLO.TrueBackgroundColor = Color.Red;
            this.rTS_CLO.TrueThumbColor = Color.White;
            this.rTS_CLO.Value = false;
            this.rTS_CLO.ValueChanged += new System.EventHandler(this.rBt_CLO_ENA_CheckedChanged);
            // 
            // FormCLO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(this.lab_Hr_CLO);
            this.Controls.Add(this.lab_CLO_En);
            this.Controls.Add(this.CLO_T10);
            this.Controls.Add(this.CLO_T11);
            this.Controls.Add(this.chart_CLO);
            this.Controls.Add(this.rTS_CLO_RST);
            this.Controls.Add(this.CLO_T13);
            this.Controls.Add(this.CLO_T12);
            this.Controls.Add(this.pl_CLO_CFG);
            this.Controls.Add(this.lab_Rst_CLO);
            this.Controls.Add(this.CLO_HOURS);
            this.Controls.Add(this.lab_Time_CLO);
            this.Controls.Add(this.CLO_C12);
            this.Controls.Add(this.CLO_C13);
            this.Controls.Add(this.CLO_C11);
            this.Controls.Add(this.CLO_C14);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormCLO";
            this.Text = "FormCLO";
            this.Load += new System.EventHandler(this.FormCLO_Load);
            this.pl_CLO_CFG.ResumeLayout(false);
            this.pl_CLO_CFG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_RST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // 控件成员变量声明（按功能分组，便于维护）
        #region 亮度控件（10个NumericUpDown）
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C01;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C02;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C03;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C04;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C05;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C06;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C07;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C08;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C09;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_C10;
        /// <summary>
        /// CLO_C11–C14 are plain, hidden, read-only controls outside _levelControls, so nothing in
        /// the profile logic reads them.
        /// </summary>
        private NumericUpDown CLO_C14;
        private NumericUpDown CLO_C11;
        private NumericUpDown CLO_C13;
        private NumericUpDown CLO_C12;
        #endregion

        #region 时间控件（9个NumericUpDown）
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T01;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T02;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T03;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T04;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T05;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T06;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T07;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T08;
        private WindowsFormsApplication_TalraVio.MakeNumericUpDown CLO_T09;
        /// <summary>
        /// CLO_T10–T13 are likewise hidden and read-only, outside _timeControls, and not read by
        /// the profile logic.
        /// </summary>
        private NumericUpDown CLO_T12;
        private NumericUpDown CLO_T13;
        private NumericUpDown CLO_T11;
        private NumericUpDown CLO_T10;
        #endregion

        #region 功能控件（Label/NumericUpDown/ToggleSwitch）
        /// <summary>
        /// The container whose MakeNumericUpDown children rBt_CLO_ENA_CheckedChanged enables or
        /// disables.
        /// </summary>
        private Panel pl_CLO_CFG;
        private System.Windows.Forms.Label lab_Hr_CLO;
        private System.Windows.Forms.Label lab_Curr_CLO;
        private System.Windows.Forms.Label lab_kHr_CLO;
        /// <summary>
        /// Uses "ChartArea1", "Legend1" and "Series1", the names that InitChartStyleOnce and
        /// RenderCurveChart look up.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_CLO;
        private System.Windows.Forms.Label CLO_HOURS;
        private System.Windows.Forms.Label lab_Time_CLO;
        private System.Windows.Forms.Label lab_CLO_En;
        private System.Windows.Forms.Label lab_Rst_CLO;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO_RST;
        /// <summary>
        /// Its ValueChanged drives rBt_CLO_ENA_CheckedChanged; it starts false, so editing starts
        /// off.
        /// </summary>
        private WindowsFormsApplication_TalraVio.MakeRadToggleSwitch rTS_CLO;
        #endregion

        #endregion
    }
}
