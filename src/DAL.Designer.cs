using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class DAL : Form
    {
        #region DALI 位宽常量（规范要求）

        /// <summary>DALI 短地址合法上限（0~63），超出按规范做安全截断</summary>
        private const byte DALI_SHORT_ADDR_MAX_RAW = 63;

        /// <summary>参数掩蔽值（未启用时对应的寄存器值）</summary>
        private const byte ADDR_MASK = 0xFF;

        /// <summary>短地址左移位数（DALI 规范：addr<<1，低位为1表示已配置）</summary>
        private const byte ADDR_OFFSET_BIT = 1;

        /// <summary>调光曲线：对数</summary>
        public const byte CURVE_LOG = 0x00;

        /// <summary>调光曲线：线性</summary>
        public const byte CURVE_LINEAR = 0x01;

        /// <summary>物理最小调光等级默认值（phyMinLev）</summary>
        private const byte PHY_LEV_MIN_DEFAULT = 0x01;

        /// <summary>物理最小调光等级上限</summary>
        private const byte PHY_LEV_MAX = 0xFE;

        /// <summary>默认 Fade Time（无渐变）</summary>
        private const byte DEFAULT_FADE_TIME = 0x00;

        /// <summary>默认 Fade Rate（等级 7）</summary>
        private const byte DEFAULT_FADE_RATE = 0x07;

        /// <summary>默认最大等级（0xFE = 254）</summary>
        private const byte DEFAULT_MAX_LEVEL = 0xFE;

        /// <summary>默认上电等级（0xFE）</summary>
        private const byte DEFAULT_POWER_ON_LEV = 0xFE;

        /// <summary>默认系统失败等级（0xFE）</summary>
        private const byte DEFAULT_SYS_FAILURE_LEV = 0xFE;

        #endregion

        #region 成员变量

        /// <summary>初始化标志（窗口加载期间暂停控件事件）</summary>
        private bool _isLoading = false;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadTrackBar radBar_ShortAddr;
        private Label lab_ShortAddr;
        private Label lab_SystemFailureLevel;
        private Label lab_PowerOnLevel;
        private Label lab_MaximumLevel;
        private Label lab_MinimumLevel;
        private Label lab_FadeRate;
        private Label lab_FadeTime;
        private Label lab_DimmCurve;
        private Label lab_Model_Name;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label_Fade_Rate;
        private Label label3;
        private Label label_Fade_Time;
        private Label label1;
        private Telerik.WinControls.UI.RadTrackBar radBar_FadeTime;
        private Telerik.WinControls.UI.RadTrackBar radBar_FadeRate;
        private Telerik.WinControls.UI.RadTrackBar radBar_SystemFailureLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_PowerOnLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_MaxiLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_MiniLev;
        private Button btn_DAL_Reset;
        private Label label_EOF;
        private Telerik.WinControls.UI.RadTrackBar radBar_EOF;
        private Label lab_EOF_val;
        private Telerik.WinControls.CircleShape circleShape1;
        private Telerik.WinControls.RootRadElement object_d927cc12_22b2_4b84_b702_7715c2db5a61;
        private RedCheckBox chkBox_PowerOnLev;
        private RedCheckBox chkBox_ShortAddr;
        private RedCheckBox chkBox_SystemFailureLev;
        private RedCheckBox chkBox_EOF;
        private MakeRadioButton rBt_DimmCurve_Log;
        private MakeRadioButton rBt_DimmCurve_Linear;
        private Label label11;
        private Label label_DC_emergency;
        private Label label10;
        private Label label12;
        private RedCheckBox write_dali_items;

        /// <summary>物理最小调光等级（默认 0x01）</summary>
        private byte _phyMinLev = PHY_LEV_MIN_DEFAULT;

        #endregion

        #region 读写控制接口

        /// <summary>
        /// 获取写入标志
        /// </summary>
        public bool Get_Write_Sta() => write_dali_items.Checked;

        /// <summary>
        /// 冻结/解冻控件交互（读写模式切换）
        /// </summary>
        /// <param name="enable">true=启用编辑，false=禁用编辑</param>
        public void FreezeEdit(bool enable)
        {
            write_dali_items.Enabled = enable;

            // 基础参数
            radBar_ShortAddr.Enabled = enable;
            chkBox_ShortAddr.Enabled = enable;

            // 调光曲线
            rBt_DimmCurve_Log.Enabled = enable;
            rBt_DimmCurve_Linear.Enabled = enable;

            // 速度参数
            radBar_FadeTime.Enabled = enable;
            radBar_FadeRate.Enabled = enable;

            // 等级参数
            radBar_MiniLev.Enabled = enable;
            radBar_MaxiLev.Enabled = enable;
            chkBox_PowerOnLev.Enabled = enable;
            radBar_PowerOnLev.Enabled = enable;
            chkBox_SystemFailureLev.Enabled = enable;
            radBar_SystemFailureLev.Enabled = enable;
            chkBox_EOF.Enabled = enable;
            radBar_EOF.Enabled = enable;

            // 重置按钮
            btn_DAL_Reset.Enabled = enable;
        }

        #endregion

        #region 短地址 Get/Set（DALI ShortAddr 规范：addr<<1 | 1）

        /// <summary>
        /// 构造函数
        /// </summary>
        public DAL()
        {
            InitializeComponent();
            InitRadioButtonStyle();
        }

        /// <summary>
        /// 初始化单选按钮样式
        /// </summary>
        private void InitRadioButtonStyle()
        {
            this.rBt_DimmCurve_Log.FlatStyle = FlatStyle.Flat;
            this.rBt_DimmCurve_Log.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.rBt_DimmCurve_Log.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.rBt_DimmCurve_Log.FlatAppearance.BorderSize = 5;
        }

        // ── 掩蔽参数通用读取（mask=0xFF 表示未启用）──
        private byte GetMaskedParam(CheckBox chk, Telerik.WinControls.UI.RadTrackBar slider)
        {
            if (chk.CheckState == CheckState.Unchecked)
                return ADDR_MASK;
            return (byte)slider.Value;
        }

        // ── 掩蔽参数通用写入 ──
        private void SetMaskedParam(byte value, CheckBox chk, Telerik.WinControls.UI.RadTrackBar slider, Label lab)
        {
            _isLoading = true;
            if (value == ADDR_MASK)
            {
                chk.CheckState = CheckState.Unchecked;
            }
            else
            {
                chk.CheckState = CheckState.Checked;
                // 安全赋值：避免参数超出 RadTrackBar.Minimum/Maximum 导致异常
                try { slider.Value = value; }
                catch { /* 超出控件范围时忽略赋值，保持当前UI值 */ }
            }
            _isLoading = false;
            SyncMaskLabel(value, chk, slider, lab);
        }

        // ── 同步掩蔽参数 Label 显示 ──
        private void SyncMaskLabel(byte val, CheckBox chk, Telerik.WinControls.UI.RadTrackBar slider, Label lab)
        {
            bool on = chk.CheckState == CheckState.Checked;
            slider.Enabled = on;
            lab.Text = on ? val.ToString() : "MASK";
        }

        /// <summary>
        /// 读取寄存器短地址值（DALI 规范：实际地址 = RegValue>>1，低位1表示配置有效）
        /// </summary>
        public byte Get_ShortAddr()
        {
            if (chkBox_ShortAddr.CheckState == CheckState.Unchecked)
                return ADDR_MASK;                                       // 0xFF = 未启用

            byte addr = (byte)radBar_ShortAddr.Value;
            if (addr > DALI_SHORT_ADDR_MAX_RAW)
                addr = DALI_SHORT_ADDR_MAX_RAW;
            return (byte)((addr << ADDR_OFFSET_BIT) | 0x01);            // DALI 规范：addr<<1 | 1
        }

        /// <summary>
        /// 设置短地址
        /// </summary>
        /// <param name="adr">固件寄存器原始值（0xFF=未启用）</param>
        public void Set_ShortAddr(byte adr)
        {
            _isLoading = true;
            if (adr == ADDR_MASK)
            {
                chkBox_ShortAddr.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkBox_ShortAddr.CheckState = CheckState.Checked;
                byte rawAddr = (byte)(adr >> ADDR_OFFSET_BIT);
                if (rawAddr <= DALI_SHORT_ADDR_MAX_RAW)
                    radBar_ShortAddr.Value = rawAddr;
            }
            _isLoading = false;
            SyncShortAddrUI();
        }

        /// <summary>
        /// 同步短地址区域 UI 状态和标签值
        /// </summary>
        private void SyncShortAddrUI()
        {
            bool enabled = chkBox_ShortAddr.CheckState == CheckState.Checked;
            radBar_ShortAddr.Enabled = enabled;
            lab_ShortAddr.Text = enabled ? radBar_ShortAddr.Value.ToString() : "MASK";
        }

        #endregion

        #region 调光曲线 Get/Set

        /// <summary>
        /// 获取调光曲线类型
        /// </summary>
        /// <returns>0x00=对数 (logarithmic), 0x01=线性 (linear)</returns>
        public byte Get_DimmCurve()
        {
            return rBt_DimmCurve_Log.Checked ? CURVE_LOG : CURVE_LINEAR;
        }
        /// <summary>
        /// 设置调光曲线类型
        /// </summary>
        /// <param name="val">参数值（CURVE_LOG=对数，CURVE_LINEAR=线性）</param>
        public void Set_DimmCurve(byte val)
        {
            rBt_DimmCurve_Log.Checked = (val == CURVE_LOG);
            rBt_DimmCurve_Linear.Checked = (val == CURVE_LINEAR);
        }

        #endregion

        #region 渐变速度（Fade Time / Fade Rate）

        /// <summary>
        /// 获取渐变时间（调光变化时间）
        /// </summary>
        /// <returns>Fade Time 值（0~15）</returns>
        public byte Get_FadeTime()
        {
            return (byte)radBar_FadeTime.Value;
        }
        /// <summary>
        /// 设置渐变时间（带范围校验）
        /// </summary>
        /// <param name="val">Fade Time 值（0~15）</param>
        public void Set_FadeTime(byte val)
        {
            if (val > (byte)radBar_FadeTime.Maximum) val = DEFAULT_FADE_TIME;
            if (val < (byte)radBar_FadeTime.Minimum) val = DEFAULT_FADE_TIME;
            try { radBar_FadeTime.Value = val; }
            catch { /* 超出控件范围时忽略赋值，保持当前UI值 */ }
        }

        // ── FadeTime 时间对照表（单一数据源）──
        private static readonly Dictionary<byte, string> _fadeTimeTable = new Dictionary<byte, string>
        {
            { 0,  "(<0.7s)" },  { 1,  "(0.7s)" },  { 2,  "(1.0s)" },   { 3,  "(1.4s)" },
            { 4,  "(2.0s)" },   { 5,  "(2.8s)" },  { 6,  "(4.0s)" },   { 7,  "(5.6s)" },
            { 8,  "(8.0s)" },   { 9,  "(11.3s)" }, { 10, "(16.0s)" },  { 11, "(22.6s)" },
            { 12, "(32.0s)" },  { 13, "(45.2s)" }, { 14, "(64.0s)" },  { 15, "(90.5s)" }
        };

        /// <summary>
        /// 获取渐变速率（调光步进速度）
        /// </summary>
        /// <returns>Fade Rate 值（1~15，0 无效）</returns>
        public byte Get_FadeRate()
        {
            return (byte)radBar_FadeRate.Value;
        }

        // ── FadeRate 速率对照表（单一数据源）──
        private static readonly Dictionary<byte, string> _fadeRateTable = new Dictionary<byte, string>
        {
            { 1,  "(358 Steps/s)" },  { 2,  "(253 Steps/s)" },  { 3,  "(179 Steps/s)" },
            { 4,  "(127 Steps/s)" },  { 5,  "(89 Steps/s)" },   { 6,  "(68 Steps/s)" },
            { 7,  "(45 Steps/s)" },   { 8,  "(32 Steps/s)" },   { 9,  "(22 Steps/s)" },
            { 10, "(16 Steps/s)" },   { 11, "(11.2 Steps/s)" }, { 12, "(7.9 Steps/s)" },
            { 13, "(5.6 Steps/s)" },  { 14, "(4.0 Steps/s)" },  { 15, "(2.8 Steps/s)" }
        };

        /// <summary>
        /// 设置渐变速率（带范围校验）
        /// </summary>
        /// <param name="val">Fade Rate 值（1~15）</param>
        public void Set_FadeRate(byte val)
        {
            if (val > (byte)radBar_FadeRate.Maximum) radBar_FadeRate.Value = DEFAULT_FADE_RATE;
            if (val < (byte)radBar_FadeRate.Minimum) radBar_FadeRate.Value = DEFAULT_FADE_RATE;
            try { radBar_FadeRate.Value = val; }
            catch { /* 超出控件范围时忽略赋值，保持当前UI值 */ }
        }

        #endregion

        #region 物理最小等级（phyMinLev）

        /// <summary>
        /// 设置物理最小调光等级（phyMinLev，DALI 规范）
        /// </summary>
        /// <param name="val">物理最小值（phyMinLev，典型值 1~254）</param>
        public void Set_PhyMinLev(byte val)
        {
            if (val < PHY_LEV_MIN_DEFAULT) val = PHY_LEV_MIN_DEFAULT;
            if (val > PHY_LEV_MAX)        val = PHY_LEV_MAX;
            _phyMinLev = val;
        }

        #endregion

        #region 最小/最大调光等级（MinLevel / MaxLevel）
        /// <summary>
        /// 获取最小调光等级
        /// </summary>
        /// <returns>最小等级值（1~254）</returns>
        public byte Get_MinimumLevel()
        {
            return (byte)radBar_MiniLev.Value;
        }
        /// <summary>
        /// 设置最小调光等级（超出控件范围时忽略）
        /// </summary>
        /// <param name="val">最小等级值（1~254）</param>
        public void Set_MinimumLevel(byte val)
        {
            try { radBar_MiniLev.Value = val; }
            catch { /* 超出控件范围时忽略赋值，保持当前UI值 */ }
        }
        /// <summary>
        /// 获取最大调光等级
        /// </summary>
        /// <returns>最大等级值（1~254）</returns>
        public byte Get_MaximumLevel()
        {
            return (byte)radBar_MaxiLev.Value;
        }
        /// <summary>
        /// 设置最大调光等级（超出控件范围时忽略）
        /// </summary>
        /// <param name="val">最大等级值（1~254）</param>
        public void Set_MaximumLevel(byte val)
        {
            try { radBar_MaxiLev.Value = val; }
            catch { /* 超出控件范围时忽略赋值，保持当前UI值 */ }
        }
        #endregion

        #region 上电/失效等级（PowerOn / SystemFailure）
        /// <summary>
        /// 获取上电等级（带掩蔽：0xFF=未启用）
        /// </summary>
        /// <returns>上电等级值（1~254）或 0xFF（未启用）</returns>
        public byte Get_PowerOnLevel()
        {
            return GetMaskedParam(chkBox_PowerOnLev, radBar_PowerOnLev);
        }
        /// <summary>
        /// 设置上电等级（带掩蔽读取）
        /// </summary>
        /// <param name="val">原始寄存器值（0xFF=未启用）</param>
        public void Set_PowerOnLevel(byte val)
        {
            SetMaskedParam(val, chkBox_PowerOnLev, radBar_PowerOnLev, lab_PowerOnLevel);
        }

        /// <summary>
        /// 获取系统失效等级（带掩蔽：0xFF=未启用）
        /// </summary>
        /// <returns>失效等级值（1~254）或 0xFF（未启用）</returns>
        public byte Get_SystemFailureLevel()
        {
            return GetMaskedParam(chkBox_SystemFailureLev, radBar_SystemFailureLev);
        }
        /// <summary>
        /// 设置系统失效等级（带掩蔽读取）
        /// </summary>
        /// <param name="val">原始寄存器值（0xFF=未启用）</param>
        public void Set_SystemFailureLevel(byte val)
        {
            SetMaskedParam(val, chkBox_SystemFailureLev, radBar_SystemFailureLev, lab_SystemFailureLevel);
        }
        #endregion

        #region 应急等级（EOF）
        /// <summary>
        /// 获取应急等级 / EOF（带掩蔽：0xFF=未启用）
        /// </summary>
        /// <returns>应急等级值（1~254）或 0xFF（未启用）</returns>
        public byte Get_EOF()
        {
            return GetMaskedParam(chkBox_EOF, radBar_EOF);
        }
        /// <summary>
        /// 设置应急等级 / EOF（带掩蔽读取）
        /// </summary>
        /// <param name="val">原始寄存器值（0xFF=未启用）</param>
        public void Set_EOF(byte val)
        {
            SetMaskedParam(val, chkBox_EOF, radBar_EOF, lab_EOF_val);
        }

        /// <summary>
        /// 设置 EOF 区域的可见性
        /// </summary>
        public void Set_EOF_Visible(bool visible)
        {
            label_DC_emergency.Visible = visible;
            label_EOF.Visible = visible;
            lab_EOF_val.Visible = visible;
            radBar_EOF.Visible = visible;
            chkBox_EOF.Visible = visible;
        }
        public bool Get_EOF_Visible()
        {
            return radBar_EOF.Visible;
        }
        #endregion

        #region 扩展 FadeTime 基准/乘数（当前为空方法，预留扩展）

        /// <summary>设置扩展 Fade Time 基准（预留空方法）</summary>
        public void Set_ExtFadeTimeBase(byte val) { }
        /// <summary>设置扩展 Fade Time 乘数（预留空方法）</summary>
        public void Set_ExtFadeTimeMult(byte val) { }

        #endregion

        #region 标签更新事件处理

        /// <summary>短地址滑块值变化事件 → 同步 UI 显示</summary>
        private void radBar_ShortAddr_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            SyncShortAddrUI();
        }

        /// <summary>短地址启用状态变化 → 控制滑块启用状态</summary>
        private void chkBox_WW_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            SyncShortAddrUI();
        }

        /// <summary>调光曲线选择变化 → 更新标签文字</summary>
        private void rBt_DimmCurve_Log_CheckedChanged(object sender, EventArgs e)
        {
            lab_DimmCurve.Text = rBt_DimmCurve_Log.Checked ? "logarithmic" : "linear";
        }

        /// <summary>渐变时间值变化 → 更新标题和标签</summary>
        private void radBar_FadeTime_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_FadeTime();
            _fadeTimeTable.TryGetValue(val, out string time);
            label_Fade_Time.Text = "Fade Time " + (time ?? "(UNKNOWN)");
            lab_FadeTime.Text = (val >= 0 && val <= 15) ? val.ToString() : "UNKNOWN";
        }

        /// <summary>渐变速率值变化 → 更新标题和标签</summary>
        private void radBar_FadeRate_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_FadeRate();
            _fadeRateTable.TryGetValue(val, out string rate);
            label_Fade_Rate.Text = "Fade Rate " + (rate ?? "(UNKNOWN)");
            lab_FadeRate.Text = (val >= 1 && val <= 15) ? val.ToString() : "UNKNOWN";
        }

        /// <summary>最小等级值变化 → 更新标签文字</summary>
        private void radBar_MiniLev_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_MinimumLevel();
            lab_MinimumLevel.Text = (val > 0 && val < 255) ? val.ToString() : "UNKNOWN";
        }

        /// <summary>最大等级值变化 → 更新标签文字</summary>
        private void radBar_MaxiLev_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_MaximumLevel();
            lab_MaximumLevel.Text = (val > 0 && val < 255) ? val.ToString() : "UNKNOWN";
        }

        /// <summary>上电等级启用状态变化 → 控制滑块启用状态</summary>
        private void chkBox_PowerOnLev_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_PowerOnLevel();
            SyncMaskLabel(val, chkBox_PowerOnLev, radBar_PowerOnLev, lab_PowerOnLevel);
        }

        /// <summary>上电等级滑块值变化事件</summary>
        private void radBar_PowerOnLev_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_PowerOnLevel();
            SyncMaskLabel(val, chkBox_PowerOnLev, radBar_PowerOnLev, lab_PowerOnLevel);
        }

        /// <summary>系统失效等级启用状态变化 → 控制滑块启用状态</summary>
        private void chkBox_SystemFailureLev_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_SystemFailureLevel();
            SyncMaskLabel(val, chkBox_SystemFailureLev, radBar_SystemFailureLev, lab_SystemFailureLevel);
        }

        /// <summary>系统失效等级滑块值变化事件</summary>
        private void radBar_SystemFailureLev_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_SystemFailureLevel();
            SyncMaskLabel(val, chkBox_SystemFailureLev, radBar_SystemFailureLev, lab_SystemFailureLevel);
        }

        /// <summary>EOF 启用状态变化 → 控制滑块启用状态</summary>
        private void chkBox_EOF_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_EOF();
            SyncMaskLabel(val, chkBox_EOF, radBar_EOF, lab_EOF_val);
        }

        /// <summary>EOF 滑块值变化事件</summary>
        private void radBar_EOF_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            byte val = Get_EOF();
            SyncMaskLabel(val, chkBox_EOF, radBar_EOF, lab_EOF_val);
        }

        /// <summary>恢复出厂默认设置按钮 → 重置所有参数</summary>
        private void btn_DAL_Reset_Click(object sender, EventArgs e)
        {
            Set_DimmCurve(CURVE_LOG);
            Set_FadeTime(DEFAULT_FADE_TIME);
            Set_FadeRate(DEFAULT_FADE_RATE);

            // MinLevel = phyMinLev；MaxLevel = 0xFE（254）
            Set_MinimumLevel(_phyMinLev);
            Set_MaximumLevel(DEFAULT_MAX_LEVEL);

            Set_PowerOnLevel(DEFAULT_POWER_ON_LEV);
            Set_SystemFailureLevel(DEFAULT_SYS_FAILURE_LEV);
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
