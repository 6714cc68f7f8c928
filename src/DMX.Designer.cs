using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class DMX : Form
    {
        // =====================================================================
        // DMX512 寄存器域范围（单一事实源）
        // =====================================================================
        private const ushort SHORT_ADDR_MIN = 1;    ///< 短地址最小值
        private const ushort SHORT_ADDR_MAX = 512;  ///< 短地址最大值（DMX512 物理通道数）

        private System.ComponentModel.IContainer components;
        private Label lab_Model_Name;
        private Telerik.WinControls.UI.RadTrackBar radBar_ShortAddr;
        private Label lab_ShortAddr;
        private Label label1;
        private Telerik.WinControls.UI.RadTrackBar radBar_LossTime;
        private Label lab_LossTime;
        private Label label3;
        private Telerik.WinControls.UI.RadTrackBar radBar_FailLevel;
        private Label lab_FailLevel;
        private Label label2;
        private Telerik.WinControls.CircleShape circleShape1;
        private RedCheckBox chkBox_FailMode_En;
        private MakeRadioButton radBtn_Curve_Linear;
        private MakeRadioButton radBtn_Curve_Log;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label12;
        private Label label7;
        private Label label8;

        #region Get/Set API
        /// <summary>
        /// 初始化 DMX512 参数编辑窗口
        /// </summary>
        public DMX()
        {
            InitializeComponent();
        }

        // =====================================================================
        // 曲线类型常量（对齐规格书：对数=01h / 线性=02h）
        // =====================================================================
        public const byte CURVE_LOG = 0x01;    ///< 对数曲线
        public const byte CURVE_LINEAR = 0x02; ///< 线性曲线

        // =====================================================================
        // DMX512 Fail Mode 使能域取值常量（对齐规格书 02H）
        // =====================================================================
        public const byte FAILMODE_ENABLE = 0x01;   ///< Fail Mode 使能
        public const byte FAILMODE_DISABLE = 0xFF;  ///< Fail Mode 禁用（无效标记）
        public const byte FAILMODE_INVALID = 255;   ///< 无效值（常量值校验用）

        // =====================================================================
        // 时间/等级域特殊值
        // =====================================================================
        public const ushort TIME_INVALID = 65535;   ///< 丢失时间无效值（0xFFFF）
        private const int DEFAULT_LOSSTIME = 100;    ///< 丢失时间默认值（单位0.1s，即10.0s）
        private const double TIME_SCALE = 0.1;       ///< 时间换算系数（寄存器值×0.1=实际秒数）

        /// <summary>
        /// 冻结/可编辑状态切换 — 冻结时禁用所有交互控件
        /// </summary>
        /// <param name="en">true=启用编辑，false=冻结</param>
        public void FreezeEdit(bool en)
        {
            radBar_ShortAddr.Enabled = en;
            radBar_LossTime.Enabled = en;
            radBar_FailLevel.Enabled = en;
            chkBox_FailMode_En.Enabled = en;
            radBtn_Curve_Linear.Enabled = en;
            radBtn_Curve_Log.Enabled = en;
        }

        /// <summary>
        /// 获取当前短地址
        /// </summary>
        /// <returns>短地址 (0x0001 ~ 0x0200)</returns>
        public ushort Get_ShortAddr()
        {
            return (ushort)radBar_ShortAddr.Value;
        }

        /// <summary>
        /// 设置短地址
        /// </summary>
        /// <param name="address">短地址 (0x0001 ~ 0x0200)，超出范围时复位为 0x0001</param>
        public void Set_ShortAddr(ushort address)
        {
            if (address >= SHORT_ADDR_MIN && address <= SHORT_ADDR_MAX)
            {
                radBar_ShortAddr.Value = address;
            }
            else
            {
                radBar_ShortAddr.Value = SHORT_ADDR_MIN;
            }
        }

        /// <summary>
        /// 获取调光曲线类型
        /// </summary>
        /// <returns>CURVE_LOG (0x01) 对数曲线 / CURVE_LINEAR (0x02) 线性曲线</returns>
        public byte Get_DimCurve()
        {
            return radBtn_Curve_Log.Checked ? CURVE_LOG : CURVE_LINEAR;
        }

        /// <summary>
        /// 设置调光曲线类型
        /// </summary>
        /// <param name="value">曲线类型 (CURVE_LOG=01h 对数 / CURVE_LINEAR=02h 线性)</param>
        public void Set_DimCurve(byte value)
        {
            radBtn_Curve_Log.Checked = (value == CURVE_LOG);
            radBtn_Curve_Linear.Checked = (value == CURVE_LINEAR);
        }

        /// <summary>
        /// 获取 Fail Mode 参数（对齐规格书 02H 掩码字）
        /// </summary>
        /// <param name="enable">out: 使能值 (01h=使能, FFh=禁用)</param>
        /// <param name="level">out: 失效等级 (255=禁用/无效, 否则为实际等级值)</param>
        /// <param name="time">out: 丢失时间寄存器原始值 (需换算: 寄存器值×0.1=实际秒数)</param>
        public void Get_FailMode(out byte enable, out byte level, out ushort time)
        {
            if (chkBox_FailMode_En.Checked)
            {
                enable = FAILMODE_ENABLE;
                level = (byte)radBar_FailLevel.Value;
                time = (ushort)radBar_LossTime.Value;
            }
            else
            {
                enable = FAILMODE_DISABLE;
                level = FAILMODE_INVALID;
                time = TIME_INVALID;
            }
        }

        /// <summary>
        /// 设置 Fail Mode 参数（对齐规格书 02H 掩码字）
        /// </summary>
        /// <param name="enable">使能值 (01h=使能, 其他=禁用)</param>
        /// <param name="level">失效等级 (255=禁用, 否则为实际等级值)</param>
        /// <param name="time">丢失时间寄存器原始值 (0xFFFF=无效, 非0xFFFF时需×0.1=实际秒数)</param>
        public void Set_FailMode(byte enable, byte level, ushort time)
        {
            bool isEnable = (enable == FAILMODE_ENABLE);
            chkBox_FailMode_En.Checked = isEnable;

            if (isEnable)
            {
                // 使能时设置等级和丢失时间
                radBar_FailLevel.Value = level;

                // 防止 time 超过 rad 控件的 Maximum
                if (time > (ushort)radBar_LossTime.Maximum)
                {
                    time = (ushort)radBar_LossTime.Maximum;
                }

                radBar_LossTime.Value = time;
            }
            else
            {
                // 禁用时：失效等级=255 (0xFF), 丢失时间=默认值
                radBar_FailLevel.Value = FAILMODE_INVALID;  // 255，对应 0xFF (禁用标记)
                radBar_LossTime.Value = DEFAULT_LOSSTIME;     // 使用默认值 (100×0.1=10s)
            }

            // 联动可见性控制
            RefreshFailModePanelVisible(isEnable);
        }

        /// <summary>
        /// 刷新 Fail Mode 面板可见性（联动 FailMode 使能状态）
        /// </summary>
        private void RefreshFailModePanelVisible(bool visible)
        {
            radBar_FailLevel.Visible = visible;
            radBar_LossTime.Visible = visible;
            lab_FailLevel.Visible = visible;
            lab_LossTime.Visible = visible;
        }


        #endregion

        #region 标签更新事件处理
        /// <summary>
        /// 短地址滑块值变化 → 更新标签文字为当前地址数值
        /// </summary>
        private void radBar_ShortAddr_ValueChanged(object sender, EventArgs e)
        {
            lab_ShortAddr.Text = radBar_ShortAddr.Value.ToString();
        }

        /// <summary>
        /// 丢失时间滑块值变化 → 换算为秒数显示
        /// </summary>
        private void radBar_LossTime_ValueChanged(object sender, EventArgs e)
        {
            double time = radBar_LossTime.Value * TIME_SCALE;  // 寄存器值 × 0.1 = 实际秒数
            lab_LossTime.Text = time.ToString();
        }

        /// <summary>
        /// 失效等级滑块值变化 → 更新标签文字
        /// </summary>
        private void radBar_FailLevel_ValueChanged(object sender, EventArgs e)
        {
            lab_FailLevel.Text = radBar_FailLevel.Value.ToString();
        }

        /// <summary>
        /// FailMode 使能状态变化 → 控制面板可见性
        /// </summary>
        private void chkBox_FailMode_En_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFailModePanelVisible(chkBox_FailMode_En.Checked);
        }
        
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源（Form Dispose 重写）
        /// </summary>
        /// <param name="disposing">true=释放托管资源</param>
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
