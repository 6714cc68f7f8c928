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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lab_Model_Name = new Label();
            this.write_dali_items = new RedCheckBox();
            this.btn_DAL_Reset = new Button();
            this.chkBox_ShortAddr = new RedCheckBox();
            this.label1 = new Label();
            this.radBar_ShortAddr = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_ShortAddr = new Label();
            this.label3 = new Label();
            this.rBt_DimmCurve_Log = new MakeRadioButton();
            this.rBt_DimmCurve_Linear = new MakeRadioButton();
            this.lab_DimmCurve = new Label();
            this.label_Fade_Time = new Label();
            this.radBar_FadeTime = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_FadeTime = new Label();
            this.label_Fade_Rate = new Label();
            this.radBar_FadeRate = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_FadeRate = new Label();
            this.label5 = new Label();
            this.radBar_MiniLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_MinimumLevel = new Label();
            this.label6 = new Label();
            this.radBar_MaxiLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_MaximumLevel = new Label();
            this.chkBox_PowerOnLev = new RedCheckBox();
            this.label7 = new Label();
            this.radBar_PowerOnLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_PowerOnLevel = new Label();
            this.chkBox_SystemFailureLev = new RedCheckBox();
            this.label10 = new Label();
            this.radBar_SystemFailureLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_SystemFailureLevel = new Label();
            this.chkBox_EOF = new RedCheckBox();
            this.label_EOF = new Label();
            this.radBar_EOF = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_EOF_val = new Label();
            this.label_DC_emergency = new Label();
            this.SuspendLayout();
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Model_Name.ForeColor = System.Drawing.Color.Gray;
            this.lab_Model_Name.Location = new System.Drawing.Point(30, 18);
            this.lab_Model_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(60, 28);
            this.lab_Model_Name.TabIndex = 1;
            this.lab_Model_Name.Text = "DALI";
            // 
            // write_dali_items
            // 
            this.write_dali_items.BackColor = System.Drawing.Color.Transparent;
            this.write_dali_items.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dali_items.BorderWidth = 2;
            this.write_dali_items.CheckColor = System.Drawing.Color.White;
            this.write_dali_items.CheckMarkLineWidth = 3;
            this.write_dali_items.CheckMarkPadding = 2;
            this.write_dali_items.CheckMarkSizeRatio = 0.7F;
            this.write_dali_items.CornerRadius = 3;
            this.write_dali_items.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dali_items.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.write_dali_items.ForeColor = System.Drawing.Color.Gray;
            this.write_dali_items.Location = new System.Drawing.Point(300, 20);
            this.write_dali_items.Margin = new System.Windows.Forms.Padding(2);
            this.write_dali_items.Name = "write_dali_items";
            this.write_dali_items.Size = new System.Drawing.Size(240, 23);
            this.write_dali_items.TabIndex = 2;
            this.write_dali_items.Text = "Update DALI settings";
            this.write_dali_items.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.write_dali_items.TextBoxWidth = -1;
            this.write_dali_items.TextColor = System.Drawing.Color.Gray;
            this.write_dali_items.TextSpacing = 8;
            this.write_dali_items.UseVisualStyleBackColor = false;
            // 
            // btn_DAL_Reset
            // 
            this.btn_DAL_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DAL_Reset.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_DAL_Reset.ForeColor = System.Drawing.Color.Gray;
            this.btn_DAL_Reset.Location = new System.Drawing.Point(720, 16);
            this.btn_DAL_Reset.Name = "btn_DAL_Reset";
            this.btn_DAL_Reset.Size = new System.Drawing.Size(120, 34);
            this.btn_DAL_Reset.TabIndex = 3;
            this.btn_DAL_Reset.Text = "Reset";
            this.btn_DAL_Reset.UseVisualStyleBackColor = true;
            this.btn_DAL_Reset.Click += new System.EventHandler(this.btn_DAL_Reset_Click);
            // 
            // chkBox_ShortAddr
            // 
            this.chkBox_ShortAddr.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_ShortAddr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ShortAddr.BorderWidth = 2;
            this.chkBox_ShortAddr.CheckColor = System.Drawing.Color.White;
            this.chkBox_ShortAddr.CheckMarkLineWidth = 3;
            this.chkBox_ShortAddr.CheckMarkPadding = 2;
            this.chkBox_ShortAddr.CheckMarkSizeRatio = 0.7F;
            this.chkBox_ShortAddr.CornerRadius = 3;
            this.chkBox_ShortAddr.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ShortAddr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_ShortAddr.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_ShortAddr.Location = new System.Drawing.Point(30, 73);
            this.chkBox_ShortAddr.Margin = new System.Windows.Forms.Padding(2);
            this.chkBox_ShortAddr.Name = "chkBox_ShortAddr";
            this.chkBox_ShortAddr.Size = new System.Drawing.Size(24, 23);
            this.chkBox_ShortAddr.TabIndex = 4;
            this.chkBox_ShortAddr.Text = "";
            this.chkBox_ShortAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_ShortAddr.TextBoxWidth = -1;
            this.chkBox_ShortAddr.TextColor = System.Drawing.Color.Gray;
            this.chkBox_ShortAddr.TextSpacing = 8;
            this.chkBox_ShortAddr.UseVisualStyleBackColor = false;
            this.chkBox_ShortAddr.CheckedChanged += new System.EventHandler(this.chkBox_WW_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(60, 70);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "Short Address";
            // 
            // radBar_ShortAddr
            // 
            this.radBar_ShortAddr.Enabled = false;
            this.radBar_ShortAddr.Location = new System.Drawing.Point(300, 70);
            this.radBar_ShortAddr.Maximum = 63;
            this.radBar_ShortAddr.Minimum = 0;
            this.radBar_ShortAddr.Name = "radBar_ShortAddr";
            this.radBar_ShortAddr.Size = new System.Drawing.Size(400, 30);
            this.radBar_ShortAddr.TabIndex = 6;
            this.radBar_ShortAddr.Value = 0;
            this.radBar_ShortAddr.ValueChanged += new System.EventHandler(this.radBar_ShortAddr_ValueChanged);
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.AutoSize = true;
            this.lab_ShortAddr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_ShortAddr.Location = new System.Drawing.Point(720, 70);
            this.lab_ShortAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.Size = new System.Drawing.Size(60, 28);
            this.lab_ShortAddr.TabIndex = 7;
            this.lab_ShortAddr.Text = "MASK";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(60, 108);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 28);
            this.label3.TabIndex = 8;
            this.label3.Text = "Dimming Curve";
            // 
            // rBt_DimmCurve_Log
            // 
            this.rBt_DimmCurve_Log.BackColor = System.Drawing.Color.Transparent;
            this.rBt_DimmCurve_Log.Checked = true;
            this.rBt_DimmCurve_Log.CircleSpacing = 8;
            this.rBt_DimmCurve_Log.CircleThickness = 2;
            this.rBt_DimmCurve_Log.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_DimmCurve_Log.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Log.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rBt_DimmCurve_Log.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_DimmCurve_Log.InnerCircleSize = 8;
            this.rBt_DimmCurve_Log.Location = new System.Drawing.Point(300, 110);
            this.rBt_DimmCurve_Log.Name = "rBt_DimmCurve_Log";
            this.rBt_DimmCurve_Log.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_DimmCurve_Log.OuterCircleSize = 16;
            this.rBt_DimmCurve_Log.Size = new System.Drawing.Size(150, 24);
            this.rBt_DimmCurve_Log.TabIndex = 9;
            this.rBt_DimmCurve_Log.TabStop = true;
            this.rBt_DimmCurve_Log.Text = "Logarithmic";
            this.rBt_DimmCurve_Log.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_DimmCurve_Log.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Log.UseVisualStyleBackColor = false;
            this.rBt_DimmCurve_Log.CheckedChanged += new System.EventHandler(this.rBt_DimmCurve_Log_CheckedChanged);
            // 
            // rBt_DimmCurve_Linear
            // 
            this.rBt_DimmCurve_Linear.BackColor = System.Drawing.Color.Transparent;
            this.rBt_DimmCurve_Linear.CircleSpacing = 8;
            this.rBt_DimmCurve_Linear.CircleThickness = 2;
            this.rBt_DimmCurve_Linear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_DimmCurve_Linear.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Linear.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rBt_DimmCurve_Linear.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_DimmCurve_Linear.InnerCircleSize = 8;
            this.rBt_DimmCurve_Linear.Location = new System.Drawing.Point(470, 110);
            this.rBt_DimmCurve_Linear.Name = "rBt_DimmCurve_Linear";
            this.rBt_DimmCurve_Linear.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_DimmCurve_Linear.OuterCircleSize = 16;
            this.rBt_DimmCurve_Linear.Size = new System.Drawing.Size(150, 24);
            this.rBt_DimmCurve_Linear.TabIndex = 10;
            this.rBt_DimmCurve_Linear.Text = "Linear";
            this.rBt_DimmCurve_Linear.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_DimmCurve_Linear.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Linear.UseVisualStyleBackColor = false;
            // 
            // lab_DimmCurve
            // 
            this.lab_DimmCurve.AutoSize = true;
            this.lab_DimmCurve.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_DimmCurve.Location = new System.Drawing.Point(720, 108);
            this.lab_DimmCurve.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DimmCurve.Name = "lab_DimmCurve";
            this.lab_DimmCurve.Size = new System.Drawing.Size(110, 28);
            this.lab_DimmCurve.TabIndex = 11;
            this.lab_DimmCurve.Text = "logarithmic";
            // 
            // label_Fade_Time
            // 
            this.label_Fade_Time.AutoSize = true;
            this.label_Fade_Time.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Fade_Time.ForeColor = System.Drawing.Color.Gray;
            this.label_Fade_Time.Location = new System.Drawing.Point(60, 146);
            this.label_Fade_Time.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Fade_Time.Name = "label_Fade_Time";
            this.label_Fade_Time.Size = new System.Drawing.Size(170, 28);
            this.label_Fade_Time.TabIndex = 12;
            this.label_Fade_Time.Text = "Fade Time (<0.7s)";
            // 
            // radBar_FadeTime
            // 
            this.radBar_FadeTime.Location = new System.Drawing.Point(300, 146);
            this.radBar_FadeTime.Maximum = 15;
            this.radBar_FadeTime.Minimum = 0;
            this.radBar_FadeTime.Name = "radBar_FadeTime";
            this.radBar_FadeTime.Size = new System.Drawing.Size(400, 30);
            this.radBar_FadeTime.TabIndex = 13;
            this.radBar_FadeTime.Value = 0;
            this.radBar_FadeTime.ValueChanged += new System.EventHandler(this.radBar_FadeTime_ValueChanged);
            // 
            // lab_FadeTime
            // 
            this.lab_FadeTime.AutoSize = true;
            this.lab_FadeTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_FadeTime.Location = new System.Drawing.Point(720, 146);
            this.lab_FadeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_FadeTime.Name = "lab_FadeTime";
            this.lab_FadeTime.Size = new System.Drawing.Size(20, 28);
            this.lab_FadeTime.TabIndex = 14;
            this.lab_FadeTime.Text = "0";
            // 
            // label_Fade_Rate
            // 
            this.label_Fade_Rate.AutoSize = true;
            this.label_Fade_Rate.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Fade_Rate.ForeColor = System.Drawing.Color.Gray;
            this.label_Fade_Rate.Location = new System.Drawing.Point(60, 184);
            this.label_Fade_Rate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Fade_Rate.Name = "label_Fade_Rate";
            this.label_Fade_Rate.Size = new System.Drawing.Size(210, 28);
            this.label_Fade_Rate.TabIndex = 15;
            this.label_Fade_Rate.Text = "Fade Rate (45 Steps/s)";
            // 
            // radBar_FadeRate
            // 
            this.radBar_FadeRate.Location = new System.Drawing.Point(300, 184);
            this.radBar_FadeRate.Maximum = 15;
            this.radBar_FadeRate.Minimum = 1;
            this.radBar_FadeRate.Name = "radBar_FadeRate";
            this.radBar_FadeRate.Size = new System.Drawing.Size(400, 30);
            this.radBar_FadeRate.TabIndex = 16;
            this.radBar_FadeRate.Value = 7;
            this.radBar_FadeRate.ValueChanged += new System.EventHandler(this.radBar_FadeRate_ValueChanged);
            // 
            // lab_FadeRate
            // 
            this.lab_FadeRate.AutoSize = true;
            this.lab_FadeRate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_FadeRate.Location = new System.Drawing.Point(720, 184);
            this.lab_FadeRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_FadeRate.Name = "lab_FadeRate";
            this.lab_FadeRate.Size = new System.Drawing.Size(20, 28);
            this.lab_FadeRate.TabIndex = 17;
            this.lab_FadeRate.Text = "7";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(60, 222);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 28);
            this.label5.TabIndex = 18;
            this.label5.Text = "Minimum Level";
            // 
            // radBar_MiniLev
            // 
            this.radBar_MiniLev.Location = new System.Drawing.Point(300, 222);
            this.radBar_MiniLev.Maximum = 254;
            this.radBar_MiniLev.Minimum = 1;
            this.radBar_MiniLev.Name = "radBar_MiniLev";
            this.radBar_MiniLev.Size = new System.Drawing.Size(400, 30);
            this.radBar_MiniLev.TabIndex = 19;
            this.radBar_MiniLev.Value = 1;
            this.radBar_MiniLev.ValueChanged += new System.EventHandler(this.radBar_MiniLev_ValueChanged);
            // 
            // lab_MinimumLevel
            // 
            this.lab_MinimumLevel.AutoSize = true;
            this.lab_MinimumLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_MinimumLevel.Location = new System.Drawing.Point(720, 222);
            this.lab_MinimumLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_MinimumLevel.Name = "lab_MinimumLevel";
            this.lab_MinimumLevel.Size = new System.Drawing.Size(20, 28);
            this.lab_MinimumLevel.TabIndex = 20;
            this.lab_MinimumLevel.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(60, 260);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 28);
            this.label6.TabIndex = 21;
            this.label6.Text = "Maximum Level";
            // 
            // radBar_MaxiLev
            // 
            this.radBar_MaxiLev.Location = new System.Drawing.Point(300, 260);
            this.radBar_MaxiLev.Maximum = 254;
            this.radBar_MaxiLev.Minimum = 1;
            this.radBar_MaxiLev.Name = "radBar_MaxiLev";
            this.radBar_MaxiLev.Size = new System.Drawing.Size(400, 30);
            this.radBar_MaxiLev.TabIndex = 22;
            this.radBar_MaxiLev.Value = 254;
            this.radBar_MaxiLev.ValueChanged += new System.EventHandler(this.radBar_MaxiLev_ValueChanged);
            // 
            // lab_MaximumLevel
            // 
            this.lab_MaximumLevel.AutoSize = true;
            this.lab_MaximumLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_MaximumLevel.Location = new System.Drawing.Point(720, 260);
            this.lab_MaximumLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_MaximumLevel.Name = "lab_MaximumLevel";
            this.lab_MaximumLevel.Size = new System.Drawing.Size(40, 28);
            this.lab_MaximumLevel.TabIndex = 23;
            this.lab_MaximumLevel.Text = "254";
            // 
            // chkBox_PowerOnLev
            // 
            this.chkBox_PowerOnLev.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_PowerOnLev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_PowerOnLev.BorderWidth = 2;
            this.chkBox_PowerOnLev.Checked = true;
            this.chkBox_PowerOnLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_PowerOnLev.CheckColor = System.Drawing.Color.White;
            this.chkBox_PowerOnLev.CheckMarkLineWidth = 3;
            this.chkBox_PowerOnLev.CheckMarkPadding = 2;
            this.chkBox_PowerOnLev.CheckMarkSizeRatio = 0.7F;
            this.chkBox_PowerOnLev.CornerRadius = 3;
            this.chkBox_PowerOnLev.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_PowerOnLev.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_PowerOnLev.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_PowerOnLev.Location = new System.Drawing.Point(30, 301);
            this.chkBox_PowerOnLev.Margin = new System.Windows.Forms.Padding(2);
            this.chkBox_PowerOnLev.Name = "chkBox_PowerOnLev";
            this.chkBox_PowerOnLev.Size = new System.Drawing.Size(24, 23);
            this.chkBox_PowerOnLev.TabIndex = 24;
            this.chkBox_PowerOnLev.Text = "";
            this.chkBox_PowerOnLev.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_PowerOnLev.TextBoxWidth = -1;
            this.chkBox_PowerOnLev.TextColor = System.Drawing.Color.Gray;
            this.chkBox_PowerOnLev.TextSpacing = 8;
            this.chkBox_PowerOnLev.UseVisualStyleBackColor = false;
            this.chkBox_PowerOnLev.CheckedChanged += new System.EventHandler(this.chkBox_PowerOnLev_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(60, 298);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 28);
            this.label7.TabIndex = 25;
            this.label7.Text = "Power On Level";
            // 
            // radBar_PowerOnLev
            // 
            this.radBar_PowerOnLev.Location = new System.Drawing.Point(300, 298);
            this.radBar_PowerOnLev.Maximum = 254;
            this.radBar_PowerOnLev.Minimum = 0;
            this.radBar_PowerOnLev.Name = "radBar_PowerOnLev";
            this.radBar_PowerOnLev.Size = new System.Drawing.Size(400, 30);
            this.radBar_PowerOnLev.TabIndex = 26;
            this.radBar_PowerOnLev.Value = 254;
            this.radBar_PowerOnLev.ValueChanged += new System.EventHandler(this.radBar_PowerOnLev_ValueChanged);
            // 
            // lab_PowerOnLevel
            // 
            this.lab_PowerOnLevel.AutoSize = true;
            this.lab_PowerOnLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_PowerOnLevel.Location = new System.Drawing.Point(720, 298);
            this.lab_PowerOnLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_PowerOnLevel.Name = "lab_PowerOnLevel";
            this.lab_PowerOnLevel.Size = new System.Drawing.Size(40, 28);
            this.lab_PowerOnLevel.TabIndex = 27;
            this.lab_PowerOnLevel.Text = "254";
            // 
            // chkBox_SystemFailureLev
            // 
            this.chkBox_SystemFailureLev.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_SystemFailureLev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_SystemFailureLev.BorderWidth = 2;
            this.chkBox_SystemFailureLev.Checked = true;
            this.chkBox_SystemFailureLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_SystemFailureLev.CheckColor = System.Drawing.Color.White;
            this.chkBox_SystemFailureLev.CheckMarkLineWidth = 3;
            this.chkBox_SystemFailureLev.CheckMarkPadding = 2;
            this.chkBox_SystemFailureLev.CheckMarkSizeRatio = 0.7F;
            this.chkBox_SystemFailureLev.CornerRadius = 3;
            this.chkBox_SystemFailureLev.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_SystemFailureLev.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_SystemFailureLev.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_SystemFailureLev.Location = new System.Drawing.Point(30, 339);
            this.chkBox_SystemFailureLev.Margin = new System.Windows.Forms.Padding(2);
            this.chkBox_SystemFailureLev.Name = "chkBox_SystemFailureLev";
            this.chkBox_SystemFailureLev.Size = new System.Drawing.Size(24, 23);
            this.chkBox_SystemFailureLev.TabIndex = 28;
            this.chkBox_SystemFailureLev.Text = "";
            this.chkBox_SystemFailureLev.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_SystemFailureLev.TextBoxWidth = -1;
            this.chkBox_SystemFailureLev.TextColor = System.Drawing.Color.Gray;
            this.chkBox_SystemFailureLev.TextSpacing = 8;
            this.chkBox_SystemFailureLev.UseVisualStyleBackColor = false;
            this.chkBox_SystemFailureLev.CheckedChanged += new System.EventHandler(this.chkBox_SystemFailureLev_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(60, 336);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(190, 28);
            this.label10.TabIndex = 29;
            this.label10.Text = "System Failure Level";
            // 
            // radBar_SystemFailureLev
            // 
            this.radBar_SystemFailureLev.Location = new System.Drawing.Point(300, 336);
            this.radBar_SystemFailureLev.Maximum = 254;
            this.radBar_SystemFailureLev.Minimum = 0;
            this.radBar_SystemFailureLev.Name = "radBar_SystemFailureLev";
            this.radBar_SystemFailureLev.Size = new System.Drawing.Size(400, 30);
            this.radBar_SystemFailureLev.TabIndex = 30;
            this.radBar_SystemFailureLev.Value = 254;
            this.radBar_SystemFailureLev.ValueChanged += new System.EventHandler(this.radBar_SystemFailureLev_ValueChanged);
            // 
            // lab_SystemFailureLevel
            // 
            this.lab_SystemFailureLevel.AutoSize = true;
            this.lab_SystemFailureLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_SystemFailureLevel.Location = new System.Drawing.Point(720, 336);
            this.lab_SystemFailureLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_SystemFailureLevel.Name = "lab_SystemFailureLevel";
            this.lab_SystemFailureLevel.Size = new System.Drawing.Size(40, 28);
            this.lab_SystemFailureLevel.TabIndex = 31;
            this.lab_SystemFailureLevel.Text = "254";
            // 
            // chkBox_EOF
            // 
            this.chkBox_EOF.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_EOF.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_EOF.BorderWidth = 2;
            this.chkBox_EOF.CheckColor = System.Drawing.Color.White;
            this.chkBox_EOF.CheckMarkLineWidth = 3;
            this.chkBox_EOF.CheckMarkPadding = 2;
            this.chkBox_EOF.CheckMarkSizeRatio = 0.7F;
            this.chkBox_EOF.CornerRadius = 3;
            this.chkBox_EOF.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_EOF.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_EOF.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_EOF.Location = new System.Drawing.Point(30, 377);
            this.chkBox_EOF.Margin = new System.Windows.Forms.Padding(2);
            this.chkBox_EOF.Name = "chkBox_EOF";
            this.chkBox_EOF.Size = new System.Drawing.Size(24, 23);
            this.chkBox_EOF.TabIndex = 32;
            this.chkBox_EOF.Text = "";
            this.chkBox_EOF.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_EOF.TextBoxWidth = -1;
            this.chkBox_EOF.TextColor = System.Drawing.Color.Gray;
            this.chkBox_EOF.TextSpacing = 8;
            this.chkBox_EOF.UseVisualStyleBackColor = false;
            this.chkBox_EOF.Visible = false;
            this.chkBox_EOF.CheckedChanged += new System.EventHandler(this.chkBox_EOF_CheckedChanged);
            // 
            // label_EOF
            // 
            this.label_EOF.AutoSize = true;
            this.label_EOF.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_EOF.ForeColor = System.Drawing.Color.Gray;
            this.label_EOF.Location = new System.Drawing.Point(60, 374);
            this.label_EOF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_EOF.Name = "label_EOF";
            this.label_EOF.Size = new System.Drawing.Size(160, 28);
            this.label_EOF.TabIndex = 33;
            this.label_EOF.Text = "Emergency Level";
            this.label_EOF.Visible = false;
            // 
            // radBar_EOF
            // 
            this.radBar_EOF.Enabled = false;
            this.radBar_EOF.Location = new System.Drawing.Point(300, 374);
            this.radBar_EOF.Maximum = 254;
            this.radBar_EOF.Minimum = 0;
            this.radBar_EOF.Name = "radBar_EOF";
            this.radBar_EOF.Size = new System.Drawing.Size(400, 30);
            this.radBar_EOF.TabIndex = 34;
            this.radBar_EOF.Value = 254;
            this.radBar_EOF.Visible = false;
            this.radBar_EOF.ValueChanged += new System.EventHandler(this.radBar_EOF_ValueChanged);
            // 
            // lab_EOF_val
            // 
            this.lab_EOF_val.AutoSize = true;
            this.lab_EOF_val.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_EOF_val.Location = new System.Drawing.Point(720, 374);
            this.lab_EOF_val.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_EOF_val.Name = "lab_EOF_val";
            this.lab_EOF_val.Size = new System.Drawing.Size(60, 28);
            this.lab_EOF_val.TabIndex = 35;
            this.lab_EOF_val.Text = "MASK";
            this.lab_EOF_val.Visible = false;
            // 
            // label_DC_emergency
            // 
            this.label_DC_emergency.AutoSize = true;
            this.label_DC_emergency.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_DC_emergency.ForeColor = System.Drawing.Color.Silver;
            this.label_DC_emergency.Location = new System.Drawing.Point(60, 412);
            this.label_DC_emergency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DC_emergency.Name = "label_DC_emergency";
            this.label_DC_emergency.Size = new System.Drawing.Size(300, 20);
            this.label_DC_emergency.TabIndex = 36;
            this.label_DC_emergency.Text = "Emergency level on DC supply (EOF)";
            this.label_DC_emergency.Visible = false;
            // 
            // DAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.label_DC_emergency);
            this.Controls.Add(this.lab_EOF_val);
            this.Controls.Add(this.radBar_EOF);
            this.Controls.Add(this.label_EOF);
            this.Controls.Add(this.chkBox_EOF);
            this.Controls.Add(this.lab_SystemFailureLevel);
            this.Controls.Add(this.radBar_SystemFailureLev);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chkBox_SystemFailureLev);
            this.Controls.Add(this.lab_PowerOnLevel);
            this.Controls.Add(this.radBar_PowerOnLev);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkBox_PowerOnLev);
            this.Controls.Add(this.lab_MaximumLevel);
            this.Controls.Add(this.radBar_MaxiLev);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lab_MinimumLevel);
            this.Controls.Add(this.radBar_MiniLev);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lab_FadeRate);
            this.Controls.Add(this.radBar_FadeRate);
            this.Controls.Add(this.label_Fade_Rate);
            this.Controls.Add(this.lab_FadeTime);
            this.Controls.Add(this.radBar_FadeTime);
            this.Controls.Add(this.label_Fade_Time);
            this.Controls.Add(this.lab_DimmCurve);
            this.Controls.Add(this.rBt_DimmCurve_Linear);
            this.Controls.Add(this.rBt_DimmCurve_Log);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_ShortAddr);
            this.Controls.Add(this.radBar_ShortAddr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkBox_ShortAddr);
            this.Controls.Add(this.btn_DAL_Reset);
            this.Controls.Add(this.write_dali_items);
            this.Controls.Add(this.lab_Model_Name);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DAL";
            this.Text = "DAL";
            this.ResumeLayout(false);
            this.PerformLayout();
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
