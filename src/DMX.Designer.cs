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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lab_Model_Name = new Label();
            this.label1 = new Label();
            this.radBar_ShortAddr = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_ShortAddr = new Label();
            this.label4 = new Label();
            this.radBtn_Curve_Log = new MakeRadioButton();
            this.radBtn_Curve_Linear = new MakeRadioButton();
            this.label5 = new Label();
            this.chkBox_FailMode_En = new RedCheckBox();
            this.label2 = new Label();
            this.radBar_FailLevel = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_FailLevel = new Label();
            this.label3 = new Label();
            this.radBar_LossTime = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_LossTime = new Label();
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
            this.lab_Model_Name.Size = new System.Drawing.Size(80, 28);
            this.lab_Model_Name.TabIndex = 1;
            this.lab_Model_Name.Text = "DMX512";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(30, 70);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "DMX Address";
            // 
            // radBar_ShortAddr
            // 
            this.radBar_ShortAddr.Location = new System.Drawing.Point(300, 70);
            this.radBar_ShortAddr.Maximum = 512;
            this.radBar_ShortAddr.Minimum = 1;
            this.radBar_ShortAddr.Name = "radBar_ShortAddr";
            this.radBar_ShortAddr.Size = new System.Drawing.Size(400, 30);
            this.radBar_ShortAddr.TabIndex = 3;
            this.radBar_ShortAddr.Value = 1;
            this.radBar_ShortAddr.ValueChanged += new System.EventHandler(this.radBar_ShortAddr_ValueChanged);
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.AutoSize = true;
            this.lab_ShortAddr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_ShortAddr.Location = new System.Drawing.Point(720, 70);
            this.lab_ShortAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.Size = new System.Drawing.Size(20, 28);
            this.lab_ShortAddr.TabIndex = 4;
            this.lab_ShortAddr.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(30, 110);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 28);
            this.label4.TabIndex = 5;
            this.label4.Text = "Dimming Curve";
            // 
            // radBtn_Curve_Log
            // 
            this.radBtn_Curve_Log.BackColor = System.Drawing.Color.Transparent;
            this.radBtn_Curve_Log.CircleSpacing = 8;
            this.radBtn_Curve_Log.CircleThickness = 2;
            this.radBtn_Curve_Log.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBtn_Curve_Log.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Log.ForeColor = System.Drawing.SystemColors.GrayText;
            this.radBtn_Curve_Log.InnerCircleColor = System.Drawing.Color.Red;
            this.radBtn_Curve_Log.InnerCircleSize = 8;
            this.radBtn_Curve_Log.Location = new System.Drawing.Point(300, 112);
            this.radBtn_Curve_Log.Name = "radBtn_Curve_Log";
            this.radBtn_Curve_Log.OuterCircleColor = System.Drawing.Color.Silver;
            this.radBtn_Curve_Log.OuterCircleSize = 16;
            this.radBtn_Curve_Log.Size = new System.Drawing.Size(150, 24);
            this.radBtn_Curve_Log.TabIndex = 6;
            this.radBtn_Curve_Log.Text = "Logarithmic";
            this.radBtn_Curve_Log.TextColor = System.Drawing.SystemColors.ControlText;
            this.radBtn_Curve_Log.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Log.UseVisualStyleBackColor = false;
            // 
            // radBtn_Curve_Linear
            // 
            this.radBtn_Curve_Linear.BackColor = System.Drawing.Color.Transparent;
            this.radBtn_Curve_Linear.Checked = true;
            this.radBtn_Curve_Linear.CircleSpacing = 8;
            this.radBtn_Curve_Linear.CircleThickness = 2;
            this.radBtn_Curve_Linear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBtn_Curve_Linear.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Linear.ForeColor = System.Drawing.SystemColors.GrayText;
            this.radBtn_Curve_Linear.InnerCircleColor = System.Drawing.Color.Red;
            this.radBtn_Curve_Linear.InnerCircleSize = 8;
            this.radBtn_Curve_Linear.Location = new System.Drawing.Point(470, 112);
            this.radBtn_Curve_Linear.Name = "radBtn_Curve_Linear";
            this.radBtn_Curve_Linear.OuterCircleColor = System.Drawing.Color.Silver;
            this.radBtn_Curve_Linear.OuterCircleSize = 16;
            this.radBtn_Curve_Linear.Size = new System.Drawing.Size(150, 24);
            this.radBtn_Curve_Linear.TabIndex = 7;
            this.radBtn_Curve_Linear.TabStop = true;
            this.radBtn_Curve_Linear.Text = "Linear";
            this.radBtn_Curve_Linear.TextColor = System.Drawing.SystemColors.ControlText;
            this.radBtn_Curve_Linear.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Linear.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(30, 150);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 28);
            this.label5.TabIndex = 8;
            this.label5.Text = "Fail Mode";
            // 
            // chkBox_FailMode_En
            // 
            this.chkBox_FailMode_En.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_FailMode_En.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_FailMode_En.BorderWidth = 2;
            this.chkBox_FailMode_En.CheckColor = System.Drawing.Color.White;
            this.chkBox_FailMode_En.CheckMarkLineWidth = 3;
            this.chkBox_FailMode_En.CheckMarkPadding = 2;
            this.chkBox_FailMode_En.CheckMarkSizeRatio = 0.7F;
            this.chkBox_FailMode_En.CornerRadius = 3;
            this.chkBox_FailMode_En.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_FailMode_En.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_FailMode_En.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_FailMode_En.Location = new System.Drawing.Point(300, 153);
            this.chkBox_FailMode_En.Margin = new System.Windows.Forms.Padding(2);
            this.chkBox_FailMode_En.Name = "chkBox_FailMode_En";
            this.chkBox_FailMode_En.Size = new System.Drawing.Size(120, 23);
            this.chkBox_FailMode_En.TabIndex = 9;
            this.chkBox_FailMode_En.Text = "Enabled";
            this.chkBox_FailMode_En.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_FailMode_En.TextBoxWidth = -1;
            this.chkBox_FailMode_En.TextColor = System.Drawing.Color.Gray;
            this.chkBox_FailMode_En.TextSpacing = 8;
            this.chkBox_FailMode_En.UseVisualStyleBackColor = false;
            this.chkBox_FailMode_En.CheckedChanged += new System.EventHandler(this.chkBox_FailMode_En_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(30, 190);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 28);
            this.label2.TabIndex = 10;
            this.label2.Text = "Fail Level";
            // 
            // radBar_FailLevel
            // 
            this.radBar_FailLevel.Location = new System.Drawing.Point(300, 190);
            this.radBar_FailLevel.Maximum = 255;
            this.radBar_FailLevel.Minimum = 0;
            this.radBar_FailLevel.Name = "radBar_FailLevel";
            this.radBar_FailLevel.Size = new System.Drawing.Size(400, 30);
            this.radBar_FailLevel.TabIndex = 11;
            this.radBar_FailLevel.Value = 255;
            this.radBar_FailLevel.Visible = false;
            this.radBar_FailLevel.ValueChanged += new System.EventHandler(this.radBar_FailLevel_ValueChanged);
            // 
            // lab_FailLevel
            // 
            this.lab_FailLevel.AutoSize = true;
            this.lab_FailLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_FailLevel.Location = new System.Drawing.Point(720, 190);
            this.lab_FailLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_FailLevel.Name = "lab_FailLevel";
            this.lab_FailLevel.Size = new System.Drawing.Size(40, 28);
            this.lab_FailLevel.TabIndex = 12;
            this.lab_FailLevel.Text = "255";
            this.lab_FailLevel.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(30, 230);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 28);
            this.label3.TabIndex = 13;
            this.label3.Text = "Loss Time (s)";
            // 
            // radBar_LossTime
            // 
            this.radBar_LossTime.Location = new System.Drawing.Point(300, 230);
            this.radBar_LossTime.Maximum = 255;
            this.radBar_LossTime.Minimum = 0;
            this.radBar_LossTime.Name = "radBar_LossTime";
            this.radBar_LossTime.Size = new System.Drawing.Size(400, 30);
            this.radBar_LossTime.TabIndex = 14;
            this.radBar_LossTime.Value = 100;
            this.radBar_LossTime.Visible = false;
            this.radBar_LossTime.ValueChanged += new System.EventHandler(this.radBar_LossTime_ValueChanged);
            // 
            // lab_LossTime
            // 
            this.lab_LossTime.AutoSize = true;
            this.lab_LossTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_LossTime.Location = new System.Drawing.Point(720, 230);
            this.lab_LossTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_LossTime.Name = "lab_LossTime";
            this.lab_LossTime.Size = new System.Drawing.Size(30, 28);
            this.lab_LossTime.TabIndex = 15;
            this.lab_LossTime.Text = "10";
            this.lab_LossTime.Visible = false;
            // 
            // DMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.lab_LossTime);
            this.Controls.Add(this.radBar_LossTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_FailLevel);
            this.Controls.Add(this.radBar_FailLevel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkBox_FailMode_En);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radBtn_Curve_Linear);
            this.Controls.Add(this.radBtn_Curve_Log);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lab_ShortAddr);
            this.Controls.Add(this.radBar_ShortAddr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_Model_Name);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DMX";
            this.Text = "DMX";
            this.ResumeLayout(false);
            this.PerformLayout();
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
