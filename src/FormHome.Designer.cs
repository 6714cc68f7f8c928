using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormHome
    {
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            this.drv_name = new Label();
            this.lab_Model_Name = new Label();
            this.lab_Fw_Revision = new Label();
            this.lab_Fw_Rev = new Label();
            this.lab_Iout_Read = new Label();
            this.lab_Op_Current = new Label();
            this.lab_Iout_Range = new Label();
            this.lab_Curr_Range = new Label();
            this.lab_Vout_max = new Label();
            this.lab_Op_Volt = new Label();
            this.lab_Pout_max = new Label();
            this.lab_Op_Pwr = new Label();
            this.lb_l_CH2 = new Label();
            this.label5 = new Label();
            this.label2 = new Label();
            this.Flag_OK = new Button();
            this.pBox_Logo = new PictureBox();
            this.lab_Set_Curr = new Label();
            this.Iout_set = new MakeNumericUpDown();
            this.lab_Dim_Mode = new Label();
            this.rBt_Dim_1V9 = new MakeRadioButton();
            this.rBt_Dim_1V10 = new MakeRadioButton();
            this.rBt_Dim_PWM = new MakeRadioButton();
            this.rBt_Dim_TMR = new MakeRadioButton();
            this.rBt_Dim_DMX_3in1 = new MakeRadioButton();
            this.rBt_Dim_DAL_3in1 = new MakeRadioButton();
            this.lab_Dim_Off = new Label();
            this.dim_volt_Lo = new MakeNumericUpDown();
            this.dim_volt_Hi = new MakeNumericUpDown();
            this.rTS_DIM_OFF_EN = new MakeRadToggleSwitch();
            this.chart_Main = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.drv_name.Location = new Point(33, 31);
            this.drv_name.Margin = new Padding(4, 0, 4, 0);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new Size(156, 28);
            this.drv_name.TabIndex = 1;
            this.drv_name.Text = "****************";
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new Font("Segoe UI", 9F);
            this.lab_Model_Name.ForeColor = Color.Silver;
            this.lab_Model_Name.Location = new Point(34, 59);
            this.lab_Model_Name.Margin = new Padding(4, 0, 4, 0);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new Size(140, 20);
            this.lab_Model_Name.TabIndex = 2;
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Fw_Revision.Location = new Point(33, 94);
            this.lab_Fw_Revision.Margin = new Padding(4, 0, 4, 0);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new Size(41, 28);
            this.lab_Fw_Revision.TabIndex = 3;
            this.lab_Fw_Revision.Text = "1.0";
            this.lab_Fw_Revision.Visible = false;
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.Font = new Font("Segoe UI", 9F);
            this.lab_Fw_Rev.ForeColor = Color.Silver;
            this.lab_Fw_Rev.Location = new Point(34, 122);
            this.lab_Fw_Rev.Margin = new Padding(4, 0, 4, 0);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new Size(169, 24);
            this.lab_Fw_Rev.TabIndex = 4;
            this.lab_Fw_Rev.Text = "Firmware Version";
            // 
            // lab_Iout_Read
            // 
            this.lab_Iout_Read.AutoSize = true;
            this.lab_Iout_Read.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Iout_Read.Location = new Point(417, 31);
            this.lab_Iout_Read.Margin = new Padding(4, 0, 4, 0);
            this.lab_Iout_Read.Name = "lab_Iout_Read";
            this.lab_Iout_Read.Size = new Size(80, 28);
            this.lab_Iout_Read.TabIndex = 5;
            this.lab_Iout_Read.Text = "1050 mA";
            this.lab_Iout_Read.Visible = false;
            // 
            // lab_Op_Current
            // 
            this.lab_Op_Current.AutoSize = true;
            this.lab_Op_Current.Font = new Font("Segoe UI", 9F);
            this.lab_Op_Current.ForeColor = Color.Silver;
            this.lab_Op_Current.Location = new Point(418, 59);
            this.lab_Op_Current.Margin = new Padding(4, 0, 4, 0);
            this.lab_Op_Current.Name = "lab_Op_Current";
            this.lab_Op_Current.Size = new Size(136, 20);
            this.lab_Op_Current.TabIndex = 6;
            this.lab_Op_Current.Text = "Output Current Set";
            // 
            // lab_Iout_Range
            // 
            this.lab_Iout_Range.AutoSize = true;
            this.lab_Iout_Range.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Iout_Range.Location = new Point(417, 94);
            this.lab_Iout_Range.Margin = new Padding(4, 0, 4, 0);
            this.lab_Iout_Range.Name = "lab_Iout_Range";
            this.lab_Iout_Range.Size = new Size(130, 28);
            this.lab_Iout_Range.TabIndex = 7;
            this.lab_Iout_Range.Text = "1 - 40000 mA";
            // 
            // lab_Curr_Range
            // 
            this.lab_Curr_Range.AutoSize = true;
            this.lab_Curr_Range.Font = new Font("Segoe UI", 9F);
            this.lab_Curr_Range.ForeColor = Color.Silver;
            this.lab_Curr_Range.Location = new Point(418, 122);
            this.lab_Curr_Range.Margin = new Padding(4, 0, 4, 0);
            this.lab_Curr_Range.Name = "lab_Curr_Range";
            this.lab_Curr_Range.Size = new Size(165, 20);
            this.lab_Curr_Range.TabIndex = 8;
            this.lab_Curr_Range.Text = "Settable Current Range";
            // 
            // lab_Vout_max
            // 
            this.lab_Vout_max.AutoSize = true;
            this.lab_Vout_max.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Vout_max.Location = new Point(817, 31);
            this.lab_Vout_max.Margin = new Padding(4, 0, 4, 0);
            this.lab_Vout_max.Name = "lab_Vout_max";
            this.lab_Vout_max.Size = new Size(120, 28);
            this.lab_Vout_max.TabIndex = 9;
            this.lab_Vout_max.Text = "43 - 71 Vdc";
            this.lab_Vout_max.Visible = false;
            // 
            // lab_Op_Volt
            // 
            this.lab_Op_Volt.AutoSize = true;
            this.lab_Op_Volt.Font = new Font("Segoe UI", 9F);
            this.lab_Op_Volt.ForeColor = Color.Silver;
            this.lab_Op_Volt.Location = new Point(818, 59);
            this.lab_Op_Volt.Margin = new Padding(4, 0, 4, 0);
            this.lab_Op_Volt.Name = "lab_Op_Volt";
            this.lab_Op_Volt.Size = new Size(155, 20);
            this.lab_Op_Volt.TabIndex = 10;
            this.lab_Op_Volt.Text = "Output Voltage Range";
            // 
            // lab_Pout_max
            // 
            this.lab_Pout_max.AutoSize = true;
            this.lab_Pout_max.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lab_Pout_max.Location = new Point(817, 94);
            this.lab_Pout_max.Margin = new Padding(4, 0, 4, 0);
            this.lab_Pout_max.Name = "lab_Pout_max";
            this.lab_Pout_max.Size = new Size(130, 28);
            this.lab_Pout_max.TabIndex = 11;
            this.lab_Pout_max.Text = "45 - 75 Watt";
            this.lab_Pout_max.Visible = false;
            // 
            // lab_Op_Pwr
            // 
            this.lab_Op_Pwr.AutoSize = true;
            this.lab_Op_Pwr.Font = new Font("Segoe UI", 9F);
            this.lab_Op_Pwr.ForeColor = Color.Silver;
            this.lab_Op_Pwr.Location = new Point(818, 122);
            this.lab_Op_Pwr.Margin = new Padding(4, 0, 4, 0);
            this.lab_Op_Pwr.Name = "lab_Op_Pwr";
            this.lab_Op_Pwr.Size = new Size(145, 20);
            this.lab_Op_Pwr.TabIndex = 12;
            this.lab_Op_Pwr.Text = "Output Power Range";
            // 
            // lb_l_CH2
            // 
            this.lb_l_CH2.BackColor = Color.Gray;
            this.lb_l_CH2.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH2.ForeColor = SystemColors.GrayText;
            this.lb_l_CH2.Location = new Point(394, 27);
            this.lb_l_CH2.Margin = new Padding(4, 0, 4, 0);
            this.lb_l_CH2.Name = "lb_l_CH2";
            this.lb_l_CH2.Size = new Size(1, 120);
            this.lb_l_CH2.TabIndex = 13;
            this.lb_l_CH2.Text = " \r\n";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Gray;
            this.label5.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = SystemColors.GrayText;
            this.label5.Location = new Point(794, 27);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(1, 120);
            this.label5.TabIndex = 14;
            this.label5.Text = " \r\n";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Gray;
            this.label2.Font = new Font("Arial", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.GrayText;
            this.label2.Location = new Point(34, 170);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1180, 1);
            this.label2.TabIndex = 15;
            this.label2.Text = " ";
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = Color.White;
            this.Flag_OK.BackgroundImageLayout = ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = Color.White;
            this.Flag_OK.FlatStyle = FlatStyle.Flat;
            this.Flag_OK.Location = new Point(990, 69);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new Size(71, 64);
            this.Flag_OK.TabIndex = 16;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.BackColor = Color.White;
            this.pBox_Logo.BackgroundImageLayout = ImageLayout.Stretch;
            this.pBox_Logo.Cursor = Cursors.Hand;
            this.pBox_Logo.Location = new Point(1070, 3);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new Size(144, 44);
            this.pBox_Logo.TabIndex = 17;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;
            this.pBox_Logo.Click += new EventHandler(this.pBox_Logo_Click);
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new Font("Segoe UI", 12F);
            this.lab_Set_Curr.ForeColor = Color.Gray;
            this.lab_Set_Curr.Location = new Point(34, 200);
            this.lab_Set_Curr.Margin = new Padding(4, 0, 4, 0);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new Size(130, 28);
            this.lab_Set_Curr.TabIndex = 18;
            this.lab_Set_Curr.Text = "Reset Current";
            // 
            // Iout_set
            // 
            this.Iout_set.Alignment = ContentAlignment.MiddleCenter;
            this.Iout_set.BackColor = Color.White;
            this.Iout_set.BorderColor = Color.DarkGray;
            this.Iout_set.BorderWidth = 2;
            this.Iout_set.ButtonBackColor = Color.WhiteSmoke;
            this.Iout_set.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.Iout_set.CornerRadius = 5;
            this.Iout_set.Cursor = Cursors.Default;
            this.Iout_set.DecimalPlaces = 0;
            this.Iout_set.Font = new Font("Segoe UI", 12F);
            this.Iout_set.ForeColor = Color.Black;
            this.Iout_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Iout_set.Location = new Point(264, 194);
            this.Iout_set.Maximum = new decimal(new int[] { 40000, 0, 0, 0 });
            this.Iout_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Iout_set.Name = "Iout_set";
            this.Iout_set.Size = new Size(160, 34);
            this.Iout_set.TabIndex = 19;
            this.Iout_set.Unit = "mA";
            this.Iout_set.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            this.Iout_set.ValueChanged += new EventHandler(this.Iout_set_ValueChanged);
            // 
            // lab_Dim_Mode
            // 
            this.lab_Dim_Mode.AutoSize = true;
            this.lab_Dim_Mode.Font = new Font("Segoe UI", 12F);
            this.lab_Dim_Mode.ForeColor = Color.Gray;
            this.lab_Dim_Mode.Location = new Point(34, 256);
            this.lab_Dim_Mode.Margin = new Padding(4, 0, 4, 0);
            this.lab_Dim_Mode.Name = "lab_Dim_Mode";
            this.lab_Dim_Mode.Size = new Size(101, 28);
            this.lab_Dim_Mode.TabIndex = 20;
            this.lab_Dim_Mode.Text = "Dim Mode";
            // 
            // rBt_Dim_1V9
            // 
            this.rBt_Dim_1V9.BackColor = Color.Transparent;
            this.rBt_Dim_1V9.Checked = true;
            this.rBt_Dim_1V9.CircleSpacing = 8;
            this.rBt_Dim_1V9.CircleThickness = 2;
            this.rBt_Dim_1V9.Cursor = Cursors.Hand;
            this.rBt_Dim_1V9.Font = new Font("Segoe UI", 12F);
            this.rBt_Dim_1V9.ForeColor = SystemColors.GrayText;
            this.rBt_Dim_1V9.InnerCircleColor = Color.Red;
            this.rBt_Dim_1V9.InnerCircleSize = 8;
            this.rBt_Dim_1V9.Location = new Point(264, 258);
            this.rBt_Dim_1V9.Name = "rBt_Dim_1V9";
            this.rBt_Dim_1V9.OuterCircleColor = Color.Silver;
            this.rBt_Dim_1V9.OuterCircleSize = 16;
            this.rBt_Dim_1V9.Size = new Size(160, 24);
            this.rBt_Dim_1V9.TabIndex = 21;
            this.rBt_Dim_1V9.TabStop = true;
            this.rBt_Dim_1V9.Text = "0 - 9 V";
            this.rBt_Dim_1V9.TextColor = SystemColors.ControlText;
            this.rBt_Dim_1V9.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dim_1V9.UseVisualStyleBackColor = false;
            this.rBt_Dim_1V9.CheckedChanged += new EventHandler(this.DimModeRadio_CheckedChanged);
            // 
            // rBt_Dim_1V10
            // 
            this.rBt_Dim_1V10.BackColor = Color.Transparent;
            this.rBt_Dim_1V10.CircleSpacing = 8;
            this.rBt_Dim_1V10.CircleThickness = 2;
            this.rBt_Dim_1V10.Cursor = Cursors.Hand;
            this.rBt_Dim_1V10.Font = new Font("Segoe UI", 12F);
            this.rBt_Dim_1V10.ForeColor = SystemColors.GrayText;
            this.rBt_Dim_1V10.InnerCircleColor = Color.Red;
            this.rBt_Dim_1V10.InnerCircleSize = 8;
            this.rBt_Dim_1V10.Location = new Point(264, 288);
            this.rBt_Dim_1V10.Name = "rBt_Dim_1V10";
            this.rBt_Dim_1V10.OuterCircleColor = Color.Silver;
            this.rBt_Dim_1V10.OuterCircleSize = 16;
            this.rBt_Dim_1V10.Size = new Size(160, 24);
            this.rBt_Dim_1V10.TabIndex = 22;
            this.rBt_Dim_1V10.Text = "0 - 10 V";
            this.rBt_Dim_1V10.TextColor = SystemColors.ControlText;
            this.rBt_Dim_1V10.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dim_1V10.UseVisualStyleBackColor = false;
            this.rBt_Dim_1V10.CheckedChanged += new EventHandler(this.DimModeRadio_CheckedChanged);
            // 
            // rBt_Dim_PWM
            // 
            this.rBt_Dim_PWM.BackColor = Color.Transparent;
            this.rBt_Dim_PWM.CircleSpacing = 8;
            this.rBt_Dim_PWM.CircleThickness = 2;
            this.rBt_Dim_PWM.Cursor = Cursors.Hand;
            this.rBt_Dim_PWM.Font = new Font("Segoe UI", 12F);
            this.rBt_Dim_PWM.ForeColor = SystemColors.GrayText;
            this.rBt_Dim_PWM.InnerCircleColor = Color.Red;
            this.rBt_Dim_PWM.InnerCircleSize = 8;
            this.rBt_Dim_PWM.Location = new Point(264, 318);
            this.rBt_Dim_PWM.Name = "rBt_Dim_PWM";
            this.rBt_Dim_PWM.OuterCircleColor = Color.Silver;
            this.rBt_Dim_PWM.OuterCircleSize = 16;
            this.rBt_Dim_PWM.Size = new Size(160, 24);
            this.rBt_Dim_PWM.TabIndex = 23;
            this.rBt_Dim_PWM.Text = "PWM";
            this.rBt_Dim_PWM.TextColor = SystemColors.ControlText;
            this.rBt_Dim_PWM.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dim_PWM.UseVisualStyleBackColor = false;
            this.rBt_Dim_PWM.CheckedChanged += new EventHandler(this.DimModeRadio_CheckedChanged);
            // 
            // rBt_Dim_TMR
            // 
            this.rBt_Dim_TMR.BackColor = Color.Transparent;
            this.rBt_Dim_TMR.CircleSpacing = 8;
            this.rBt_Dim_TMR.CircleThickness = 2;
            this.rBt_Dim_TMR.Cursor = Cursors.Hand;
            this.rBt_Dim_TMR.Font = new Font("Segoe UI", 12F);
            this.rBt_Dim_TMR.ForeColor = SystemColors.GrayText;
            this.rBt_Dim_TMR.InnerCircleColor = Color.Red;
            this.rBt_Dim_TMR.InnerCircleSize = 8;
            this.rBt_Dim_TMR.Location = new Point(264, 348);
            this.rBt_Dim_TMR.Name = "rBt_Dim_TMR";
            this.rBt_Dim_TMR.OuterCircleColor = Color.Silver;
            this.rBt_Dim_TMR.OuterCircleSize = 16;
            this.rBt_Dim_TMR.Size = new Size(160, 24);
            this.rBt_Dim_TMR.TabIndex = 24;
            this.rBt_Dim_TMR.Text = "Timer";
            this.rBt_Dim_TMR.TextColor = SystemColors.ControlText;
            this.rBt_Dim_TMR.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dim_TMR.UseVisualStyleBackColor = false;
            this.rBt_Dim_TMR.CheckedChanged += new EventHandler(this.RBt_Dim_TMR_CheckedChanged);
            this.rBt_Dim_TMR.CheckedChanged += new EventHandler(this.DimModeRadio_CheckedChanged);
            // 
            // rBt_Dim_DMX_3in1
            // 
            this.rBt_Dim_DMX_3in1.BackColor = Color.Transparent;
            this.rBt_Dim_DMX_3in1.CircleSpacing = 8;
            this.rBt_Dim_DMX_3in1.CircleThickness = 2;
            this.rBt_Dim_DMX_3in1.Cursor = Cursors.Hand;
            this.rBt_Dim_DMX_3in1.Font = new Font("Segoe UI", 12F);
            this.rBt_Dim_DMX_3in1.ForeColor = SystemColors.GrayText;
            this.rBt_Dim_DMX_3in1.InnerCircleColor = Color.Red;
            this.rBt_Dim_DMX_3in1.InnerCircleSize = 8;
            this.rBt_Dim_DMX_3in1.Location = new Point(264, 378);
            this.rBt_Dim_DMX_3in1.Name = "rBt_Dim_DMX_3in1";
            this.rBt_Dim_DMX_3in1.OuterCircleColor = Color.Silver;
            this.rBt_Dim_DMX_3in1.OuterCircleSize = 16;
            this.rBt_Dim_DMX_3in1.Size = new Size(160, 24);
            this.rBt_Dim_DMX_3in1.TabIndex = 25;
            this.rBt_Dim_DMX_3in1.Text = "DMX";
            this.rBt_Dim_DMX_3in1.TextColor = SystemColors.ControlText;
            this.rBt_Dim_DMX_3in1.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dim_DMX_3in1.UseVisualStyleBackColor = false;
            this.rBt_Dim_DMX_3in1.Visible = false;
            this.rBt_Dim_DMX_3in1.CheckedChanged += new EventHandler(this.DimModeRadio_CheckedChanged);
            // 
            // rBt_Dim_DAL_3in1
            // 
            this.rBt_Dim_DAL_3in1.BackColor = Color.Transparent;
            this.rBt_Dim_DAL_3in1.CircleSpacing = 8;
            this.rBt_Dim_DAL_3in1.CircleThickness = 2;
            this.rBt_Dim_DAL_3in1.Cursor = Cursors.Hand;
            this.rBt_Dim_DAL_3in1.Font = new Font("Segoe UI", 12F);
            this.rBt_Dim_DAL_3in1.ForeColor = SystemColors.GrayText;
            this.rBt_Dim_DAL_3in1.InnerCircleColor = Color.Red;
            this.rBt_Dim_DAL_3in1.InnerCircleSize = 8;
            this.rBt_Dim_DAL_3in1.Location = new Point(264, 408);
            this.rBt_Dim_DAL_3in1.Name = "rBt_Dim_DAL_3in1";
            this.rBt_Dim_DAL_3in1.OuterCircleColor = Color.Silver;
            this.rBt_Dim_DAL_3in1.OuterCircleSize = 16;
            this.rBt_Dim_DAL_3in1.Size = new Size(160, 24);
            this.rBt_Dim_DAL_3in1.TabIndex = 26;
            this.rBt_Dim_DAL_3in1.Text = "DALI";
            this.rBt_Dim_DAL_3in1.TextColor = SystemColors.ControlText;
            this.rBt_Dim_DAL_3in1.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dim_DAL_3in1.UseVisualStyleBackColor = false;
            this.rBt_Dim_DAL_3in1.Visible = false;
            this.rBt_Dim_DAL_3in1.CheckedChanged += new EventHandler(this.DimModeRadio_CheckedChanged);
            // 
            // lab_Dim_Off
            // 
            this.lab_Dim_Off.AutoSize = true;
            this.lab_Dim_Off.Font = new Font("Segoe UI", 12F);
            this.lab_Dim_Off.ForeColor = Color.Gray;
            this.lab_Dim_Off.Location = new Point(34, 456);
            this.lab_Dim_Off.Margin = new Padding(4, 0, 4, 0);
            this.lab_Dim_Off.Name = "lab_Dim_Off";
            this.lab_Dim_Off.Size = new Size(160, 28);
            this.lab_Dim_Off.TabIndex = 27;
            this.lab_Dim_Off.Text = "Dim OFF Voltage";
            // 
            // dim_volt_Lo
            // 
            this.dim_volt_Lo.Alignment = ContentAlignment.MiddleCenter;
            this.dim_volt_Lo.BackColor = Color.White;
            this.dim_volt_Lo.BorderColor = Color.DarkGray;
            this.dim_volt_Lo.BorderWidth = 2;
            this.dim_volt_Lo.ButtonBackColor = Color.WhiteSmoke;
            this.dim_volt_Lo.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.dim_volt_Lo.CornerRadius = 5;
            this.dim_volt_Lo.Cursor = Cursors.Default;
            this.dim_volt_Lo.DecimalPlaces = 1;
            this.dim_volt_Lo.Font = new Font("Segoe UI", 12F);
            this.dim_volt_Lo.ForeColor = Color.Black;
            this.dim_volt_Lo.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Lo.Location = new Point(264, 450);
            this.dim_volt_Lo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.dim_volt_Lo.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.dim_volt_Lo.Name = "dim_volt_Lo";
            this.dim_volt_Lo.Size = new Size(100, 34);
            this.dim_volt_Lo.TabIndex = 28;
            this.dim_volt_Lo.Unit = "V";
            this.dim_volt_Lo.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // dim_volt_Hi
            // 
            this.dim_volt_Hi.Alignment = ContentAlignment.MiddleCenter;
            this.dim_volt_Hi.BackColor = Color.White;
            this.dim_volt_Hi.BorderColor = Color.DarkGray;
            this.dim_volt_Hi.BorderWidth = 2;
            this.dim_volt_Hi.ButtonBackColor = Color.WhiteSmoke;
            this.dim_volt_Hi.ButtonFont = new Font("Microsoft YaHei UI", 5F, FontStyle.Bold);
            this.dim_volt_Hi.CornerRadius = 5;
            this.dim_volt_Hi.Cursor = Cursors.Default;
            this.dim_volt_Hi.DecimalPlaces = 1;
            this.dim_volt_Hi.Font = new Font("Segoe UI", 12F);
            this.dim_volt_Hi.ForeColor = Color.Black;
            this.dim_volt_Hi.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Hi.Location = new Point(374, 450);
            this.dim_volt_Hi.Maximum = new decimal(new int[] { 42, 0, 0, 65536 });
            this.dim_volt_Hi.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            this.dim_volt_Hi.Name = "dim_volt_Hi";
            this.dim_volt_Hi.Size = new Size(100, 34);
            this.dim_volt_Hi.TabIndex = 29;
            this.dim_volt_Hi.Unit = "V";
            this.dim_volt_Hi.Value = new decimal(new int[] { 7, 0, 0, 65536 });
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.AnimationSpeed = 0.2F;
            this.rTS_DIM_OFF_EN.BackColor = Color.Transparent;
            this.rTS_DIM_OFF_EN.BorderColor = Color.Black;
            this.rTS_DIM_OFF_EN.BorderWidth = 1;
            this.rTS_DIM_OFF_EN.CornerRadius = 8;
            this.rTS_DIM_OFF_EN.FalseBackgroundColor = Color.White;
            this.rTS_DIM_OFF_EN.FalseThumbColor = Color.Black;
            this.rTS_DIM_OFF_EN.Location = new Point(488, 458);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new Size(36, 18);
            this.rTS_DIM_OFF_EN.SwitchHeight = 18;
            this.rTS_DIM_OFF_EN.SwitchWidth = 36;
            this.rTS_DIM_OFF_EN.TabIndex = 30;
            this.rTS_DIM_OFF_EN.Text = "         ";
            this.rTS_DIM_OFF_EN.ThumbPadding = 2;
            this.rTS_DIM_OFF_EN.ThumbSize = 11;
            this.rTS_DIM_OFF_EN.TrueBackgroundColor = Color.Red;
            this.rTS_DIM_OFF_EN.TrueThumbColor = Color.White;
            this.rTS_DIM_OFF_EN.Value = true;
            this.rTS_DIM_OFF_EN.ValueChanged += new EventHandler(this.rBt_DimOFF_ENA_CheckedChanged);
            // 
            // chart_Main
            // 
            this.chart_Main.BackColor = Color.WhiteSmoke;
            this.chart_Main.BorderSkin.SkinStyle = BorderSkinStyle.Raised;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.Title = "mA";
            chartArea1.AxisX.TitleForeColor = Color.DimGray;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisY.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.Title = "Vdc";
            chartArea1.AxisY.TitleForeColor = Color.DimGray;
            chartArea1.Name = "ChartArea1";
            this.chart_Main.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_Main.Legends.Add(legend1);
            this.chart_Main.Location = new Point(540, 190);
            this.chart_Main.Name = "chart_Main";
            this.chart_Main.Palette = ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            this.chart_Main.Series.Add(series1);
            this.chart_Main.Series.Add(series2);
            this.chart_Main.Series.Add(series3);
            this.chart_Main.Size = new Size(520, 440);
            this.chart_Main.TabIndex = 31;
            this.chart_Main.Text = "chart1";
            // 
            // FormHome
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1249, 651);
            this.Controls.Add(this.chart_Main);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(this.dim_volt_Hi);
            this.Controls.Add(this.dim_volt_Lo);
            this.Controls.Add(this.lab_Dim_Off);
            this.Controls.Add(this.rBt_Dim_DAL_3in1);
            this.Controls.Add(this.rBt_Dim_DMX_3in1);
            this.Controls.Add(this.rBt_Dim_TMR);
            this.Controls.Add(this.rBt_Dim_PWM);
            this.Controls.Add(this.rBt_Dim_1V10);
            this.Controls.Add(this.rBt_Dim_1V9);
            this.Controls.Add(this.lab_Dim_Mode);
            this.Controls.Add(this.Iout_set);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lb_l_CH2);
            this.Controls.Add(this.lab_Op_Pwr);
            this.Controls.Add(this.lab_Pout_max);
            this.Controls.Add(this.lab_Op_Volt);
            this.Controls.Add(this.lab_Vout_max);
            this.Controls.Add(this.lab_Curr_Range);
            this.Controls.Add(this.lab_Iout_Range);
            this.Controls.Add(this.lab_Op_Current);
            this.Controls.Add(this.lab_Iout_Read);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lab_Model_Name);
            this.Controls.Add(this.drv_name);
            this.DoubleBuffered = true;
            this.Margin = new Padding(4);
            this.Name = "FormHome";
            this.Text = "FormHome";
            this.Load += new EventHandler(this.FormHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
