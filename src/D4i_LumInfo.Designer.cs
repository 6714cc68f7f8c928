namespace WindowsFormsApplication_TalraVio
{
    partial class D4i_LumInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_LumInfo = new System.Windows.Forms.GroupBox();
            this.lab_GTIN = new System.Windows.Forms.Label();
            this.nUD_GTIN = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_ID_Number = new System.Windows.Forms.Label();
            this.nUD_ID_Number = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_Man_YY = new System.Windows.Forms.Label();
            this.nUD_Man_YY = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_Man_WW = new System.Windows.Forms.Label();
            this.nUD_Man_WW = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_InputPwr = new System.Windows.Forms.Label();
            this.nUD_InputPwr = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_InputPwrMin = new System.Windows.Forms.Label();
            this.nUD_InputPwrMin = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_AcVoltMin = new System.Windows.Forms.Label();
            this.nUD_AcVoltMin = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_AcVoltMax = new System.Windows.Forms.Label();
            this.nUD_AcVoltMax = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_LightOutput = new System.Windows.Forms.Label();
            this.nUD_LightOutput = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_CRI = new System.Windows.Forms.Label();
            this.nUD_CRI = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_CCT = new System.Windows.Forms.Label();
            this.nUD_CCT = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_DisTyp = new System.Windows.Forms.Label();
            this.nUD_DisTyp = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_Rated_Life = new System.Windows.Forms.Label();
            this.nUD_Rated_Life = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_Rated_Temp = new System.Windows.Forms.Label();
            this.nUD_Rated_Temp = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_Rated_Starts = new System.Windows.Forms.Label();
            this.nUD_Rated_Starts = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_Color = new System.Windows.Forms.Label();
            this.tBox_Color = new WindowsFormsApplication_TalraVio.MakeTextBox();
            this.lab_ID_String = new System.Windows.Forms.Label();
            this.tBox_ID_String = new WindowsFormsApplication_TalraVio.MakeTextBox();
            this.groupBox_LumInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_LumInfo
            // 
            this.groupBox_LumInfo.Controls.Add(this.lab_GTIN);
            this.groupBox_LumInfo.Controls.Add(this.nUD_GTIN);
            this.groupBox_LumInfo.Controls.Add(this.lab_ID_Number);
            this.groupBox_LumInfo.Controls.Add(this.nUD_ID_Number);
            this.groupBox_LumInfo.Controls.Add(this.lab_Man_YY);
            this.groupBox_LumInfo.Controls.Add(this.nUD_Man_YY);
            this.groupBox_LumInfo.Controls.Add(this.lab_Man_WW);
            this.groupBox_LumInfo.Controls.Add(this.nUD_Man_WW);
            this.groupBox_LumInfo.Controls.Add(this.lab_InputPwr);
            this.groupBox_LumInfo.Controls.Add(this.nUD_InputPwr);
            this.groupBox_LumInfo.Controls.Add(this.lab_InputPwrMin);
            this.groupBox_LumInfo.Controls.Add(this.nUD_InputPwrMin);
            this.groupBox_LumInfo.Controls.Add(this.lab_AcVoltMin);
            this.groupBox_LumInfo.Controls.Add(this.nUD_AcVoltMin);
            this.groupBox_LumInfo.Controls.Add(this.lab_AcVoltMax);
            this.groupBox_LumInfo.Controls.Add(this.nUD_AcVoltMax);
            this.groupBox_LumInfo.Controls.Add(this.lab_LightOutput);
            this.groupBox_LumInfo.Controls.Add(this.nUD_LightOutput);
            this.groupBox_LumInfo.Controls.Add(this.lab_CRI);
            this.groupBox_LumInfo.Controls.Add(this.nUD_CRI);
            this.groupBox_LumInfo.Controls.Add(this.lab_CCT);
            this.groupBox_LumInfo.Controls.Add(this.nUD_CCT);
            this.groupBox_LumInfo.Controls.Add(this.lab_DisTyp);
            this.groupBox_LumInfo.Controls.Add(this.nUD_DisTyp);
            this.groupBox_LumInfo.Controls.Add(this.lab_Rated_Life);
            this.groupBox_LumInfo.Controls.Add(this.nUD_Rated_Life);
            this.groupBox_LumInfo.Controls.Add(this.lab_Rated_Temp);
            this.groupBox_LumInfo.Controls.Add(this.nUD_Rated_Temp);
            this.groupBox_LumInfo.Controls.Add(this.lab_Rated_Starts);
            this.groupBox_LumInfo.Controls.Add(this.nUD_Rated_Starts);
            this.groupBox_LumInfo.Controls.Add(this.lab_Color);
            this.groupBox_LumInfo.Controls.Add(this.tBox_Color);
            this.groupBox_LumInfo.Controls.Add(this.lab_ID_String);
            this.groupBox_LumInfo.Controls.Add(this.tBox_ID_String);
            this.groupBox_LumInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.groupBox_LumInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBox_LumInfo.Location = new System.Drawing.Point(22, 8);
            this.groupBox_LumInfo.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_LumInfo.Name = "groupBox_LumInfo";
            this.groupBox_LumInfo.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_LumInfo.Size = new System.Drawing.Size(760, 352);
            this.groupBox_LumInfo.TabIndex = 364;
            this.groupBox_LumInfo.TabStop = false;
            this.groupBox_LumInfo.Text = "Luminaire Data";
            // 
            // lab_GTIN
            // 
            this.lab_GTIN.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_GTIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_GTIN.Location = new System.Drawing.Point(12, 24);
            this.lab_GTIN.Name = "lab_GTIN";
            this.lab_GTIN.Size = new System.Drawing.Size(160, 30);
            this.lab_GTIN.TabIndex = 0;
            this.lab_GTIN.Text = "GTIN";
            this.lab_GTIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_GTIN
            // 
            this.nUD_GTIN.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_GTIN.BackColor = System.Drawing.Color.White;
            this.nUD_GTIN.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_GTIN.BorderWidth = 2;
            this.nUD_GTIN.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_GTIN.CornerRadius = 5;
            this.nUD_GTIN.DecimalPlaces = 0;
            this.nUD_GTIN.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_GTIN.ForeColor = System.Drawing.Color.Black;
            this.nUD_GTIN.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_GTIN.Location = new System.Drawing.Point(176, 24);
            this.nUD_GTIN.Maximum = new decimal(new int[] { -1, 65535, 0, 0 });
            this.nUD_GTIN.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_GTIN.Name = "nUD_GTIN";
            this.nUD_GTIN.Size = new System.Drawing.Size(185, 30);
            this.nUD_GTIN.TabIndex = 1;
            this.nUD_GTIN.Unit = "";
            this.nUD_GTIN.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_ID_Number
            // 
            this.lab_ID_Number.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ID_Number.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_ID_Number.Location = new System.Drawing.Point(12, 60);
            this.lab_ID_Number.Name = "lab_ID_Number";
            this.lab_ID_Number.Size = new System.Drawing.Size(160, 30);
            this.lab_ID_Number.TabIndex = 2;
            this.lab_ID_Number.Text = "Luminaire ID";
            this.lab_ID_Number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_ID_Number
            // 
            this.nUD_ID_Number.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_ID_Number.BackColor = System.Drawing.Color.White;
            this.nUD_ID_Number.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_ID_Number.BorderWidth = 2;
            this.nUD_ID_Number.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_ID_Number.CornerRadius = 5;
            this.nUD_ID_Number.DecimalPlaces = 0;
            this.nUD_ID_Number.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_ID_Number.ForeColor = System.Drawing.Color.Black;
            this.nUD_ID_Number.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_ID_Number.Location = new System.Drawing.Point(176, 60);
            this.nUD_ID_Number.Maximum = new decimal(new int[] { -1, -1, 0, 0 });
            this.nUD_ID_Number.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_ID_Number.Name = "nUD_ID_Number";
            this.nUD_ID_Number.Size = new System.Drawing.Size(185, 30);
            this.nUD_ID_Number.TabIndex = 3;
            this.nUD_ID_Number.Unit = "";
            this.nUD_ID_Number.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_Man_YY
            // 
            this.lab_Man_YY.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Man_YY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Man_YY.Location = new System.Drawing.Point(12, 96);
            this.lab_Man_YY.Name = "lab_Man_YY";
            this.lab_Man_YY.Size = new System.Drawing.Size(160, 30);
            this.lab_Man_YY.TabIndex = 4;
            this.lab_Man_YY.Text = "Year of Manufacture";
            this.lab_Man_YY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_Man_YY
            // 
            this.nUD_Man_YY.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_Man_YY.BackColor = System.Drawing.Color.White;
            this.nUD_Man_YY.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_Man_YY.BorderWidth = 2;
            this.nUD_Man_YY.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_Man_YY.CornerRadius = 5;
            this.nUD_Man_YY.DecimalPlaces = 0;
            this.nUD_Man_YY.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_Man_YY.ForeColor = System.Drawing.Color.Black;
            this.nUD_Man_YY.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_Man_YY.Location = new System.Drawing.Point(176, 96);
            this.nUD_Man_YY.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_Man_YY.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_Man_YY.Name = "nUD_Man_YY";
            this.nUD_Man_YY.Size = new System.Drawing.Size(185, 30);
            this.nUD_Man_YY.TabIndex = 5;
            this.nUD_Man_YY.Unit = "";
            this.nUD_Man_YY.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_Man_WW
            // 
            this.lab_Man_WW.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Man_WW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Man_WW.Location = new System.Drawing.Point(12, 132);
            this.lab_Man_WW.Name = "lab_Man_WW";
            this.lab_Man_WW.Size = new System.Drawing.Size(160, 30);
            this.lab_Man_WW.TabIndex = 6;
            this.lab_Man_WW.Text = "Week of Manufacture";
            this.lab_Man_WW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_Man_WW
            // 
            this.nUD_Man_WW.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_Man_WW.BackColor = System.Drawing.Color.White;
            this.nUD_Man_WW.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_Man_WW.BorderWidth = 2;
            this.nUD_Man_WW.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_Man_WW.CornerRadius = 5;
            this.nUD_Man_WW.DecimalPlaces = 0;
            this.nUD_Man_WW.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_Man_WW.ForeColor = System.Drawing.Color.Black;
            this.nUD_Man_WW.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_Man_WW.Location = new System.Drawing.Point(176, 132);
            this.nUD_Man_WW.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_Man_WW.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_Man_WW.Name = "nUD_Man_WW";
            this.nUD_Man_WW.Size = new System.Drawing.Size(185, 30);
            this.nUD_Man_WW.TabIndex = 7;
            this.nUD_Man_WW.Unit = "";
            this.nUD_Man_WW.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_InputPwr
            // 
            this.lab_InputPwr.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_InputPwr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_InputPwr.Location = new System.Drawing.Point(12, 168);
            this.lab_InputPwr.Name = "lab_InputPwr";
            this.lab_InputPwr.Size = new System.Drawing.Size(160, 30);
            this.lab_InputPwr.TabIndex = 8;
            this.lab_InputPwr.Text = "Input Power";
            this.lab_InputPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_InputPwr
            // 
            this.nUD_InputPwr.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_InputPwr.BackColor = System.Drawing.Color.White;
            this.nUD_InputPwr.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_InputPwr.BorderWidth = 2;
            this.nUD_InputPwr.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_InputPwr.CornerRadius = 5;
            this.nUD_InputPwr.DecimalPlaces = 0;
            this.nUD_InputPwr.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_InputPwr.ForeColor = System.Drawing.Color.Black;
            this.nUD_InputPwr.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_InputPwr.Location = new System.Drawing.Point(176, 168);
            this.nUD_InputPwr.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUD_InputPwr.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_InputPwr.Name = "nUD_InputPwr";
            this.nUD_InputPwr.Size = new System.Drawing.Size(185, 30);
            this.nUD_InputPwr.TabIndex = 9;
            this.nUD_InputPwr.Unit = "W";
            this.nUD_InputPwr.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_InputPwrMin
            // 
            this.lab_InputPwrMin.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_InputPwrMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_InputPwrMin.Location = new System.Drawing.Point(12, 204);
            this.lab_InputPwrMin.Name = "lab_InputPwrMin";
            this.lab_InputPwrMin.Size = new System.Drawing.Size(160, 30);
            this.lab_InputPwrMin.TabIndex = 10;
            this.lab_InputPwrMin.Text = "Min. Input Power";
            this.lab_InputPwrMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_InputPwrMin
            // 
            this.nUD_InputPwrMin.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_InputPwrMin.BackColor = System.Drawing.Color.White;
            this.nUD_InputPwrMin.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_InputPwrMin.BorderWidth = 2;
            this.nUD_InputPwrMin.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_InputPwrMin.CornerRadius = 5;
            this.nUD_InputPwrMin.DecimalPlaces = 0;
            this.nUD_InputPwrMin.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_InputPwrMin.ForeColor = System.Drawing.Color.Black;
            this.nUD_InputPwrMin.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_InputPwrMin.Location = new System.Drawing.Point(176, 204);
            this.nUD_InputPwrMin.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUD_InputPwrMin.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_InputPwrMin.Name = "nUD_InputPwrMin";
            this.nUD_InputPwrMin.Size = new System.Drawing.Size(185, 30);
            this.nUD_InputPwrMin.TabIndex = 11;
            this.nUD_InputPwrMin.Unit = "W";
            this.nUD_InputPwrMin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_AcVoltMin
            // 
            this.lab_AcVoltMin.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AcVoltMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_AcVoltMin.Location = new System.Drawing.Point(12, 240);
            this.lab_AcVoltMin.Name = "lab_AcVoltMin";
            this.lab_AcVoltMin.Size = new System.Drawing.Size(160, 30);
            this.lab_AcVoltMin.TabIndex = 12;
            this.lab_AcVoltMin.Text = "Min. AC Voltage";
            this.lab_AcVoltMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_AcVoltMin
            // 
            this.nUD_AcVoltMin.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_AcVoltMin.BackColor = System.Drawing.Color.White;
            this.nUD_AcVoltMin.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_AcVoltMin.BorderWidth = 2;
            this.nUD_AcVoltMin.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_AcVoltMin.CornerRadius = 5;
            this.nUD_AcVoltMin.DecimalPlaces = 0;
            this.nUD_AcVoltMin.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_AcVoltMin.ForeColor = System.Drawing.Color.Black;
            this.nUD_AcVoltMin.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_AcVoltMin.Location = new System.Drawing.Point(176, 240);
            this.nUD_AcVoltMin.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUD_AcVoltMin.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_AcVoltMin.Name = "nUD_AcVoltMin";
            this.nUD_AcVoltMin.Size = new System.Drawing.Size(185, 30);
            this.nUD_AcVoltMin.TabIndex = 13;
            this.nUD_AcVoltMin.Unit = "V";
            this.nUD_AcVoltMin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_AcVoltMax
            // 
            this.lab_AcVoltMax.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AcVoltMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_AcVoltMax.Location = new System.Drawing.Point(12, 276);
            this.lab_AcVoltMax.Name = "lab_AcVoltMax";
            this.lab_AcVoltMax.Size = new System.Drawing.Size(160, 30);
            this.lab_AcVoltMax.TabIndex = 14;
            this.lab_AcVoltMax.Text = "Max. AC Voltage";
            this.lab_AcVoltMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_AcVoltMax
            // 
            this.nUD_AcVoltMax.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_AcVoltMax.BackColor = System.Drawing.Color.White;
            this.nUD_AcVoltMax.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_AcVoltMax.BorderWidth = 2;
            this.nUD_AcVoltMax.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_AcVoltMax.CornerRadius = 5;
            this.nUD_AcVoltMax.DecimalPlaces = 0;
            this.nUD_AcVoltMax.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_AcVoltMax.ForeColor = System.Drawing.Color.Black;
            this.nUD_AcVoltMax.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_AcVoltMax.Location = new System.Drawing.Point(176, 276);
            this.nUD_AcVoltMax.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUD_AcVoltMax.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_AcVoltMax.Name = "nUD_AcVoltMax";
            this.nUD_AcVoltMax.Size = new System.Drawing.Size(185, 30);
            this.nUD_AcVoltMax.TabIndex = 15;
            this.nUD_AcVoltMax.Unit = "V";
            this.nUD_AcVoltMax.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_LightOutput
            // 
            this.lab_LightOutput.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_LightOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_LightOutput.Location = new System.Drawing.Point(380, 24);
            this.lab_LightOutput.Name = "lab_LightOutput";
            this.lab_LightOutput.Size = new System.Drawing.Size(170, 30);
            this.lab_LightOutput.TabIndex = 16;
            this.lab_LightOutput.Text = "Light Output";
            this.lab_LightOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_LightOutput
            // 
            this.nUD_LightOutput.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_LightOutput.BackColor = System.Drawing.Color.White;
            this.nUD_LightOutput.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_LightOutput.BorderWidth = 2;
            this.nUD_LightOutput.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_LightOutput.CornerRadius = 5;
            this.nUD_LightOutput.DecimalPlaces = 0;
            this.nUD_LightOutput.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_LightOutput.ForeColor = System.Drawing.Color.Black;
            this.nUD_LightOutput.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_LightOutput.Location = new System.Drawing.Point(555, 24);
            this.nUD_LightOutput.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.nUD_LightOutput.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_LightOutput.Name = "nUD_LightOutput";
            this.nUD_LightOutput.Size = new System.Drawing.Size(185, 30);
            this.nUD_LightOutput.TabIndex = 17;
            this.nUD_LightOutput.Unit = "lm";
            this.nUD_LightOutput.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_CRI
            // 
            this.lab_CRI.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CRI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_CRI.Location = new System.Drawing.Point(380, 60);
            this.lab_CRI.Name = "lab_CRI";
            this.lab_CRI.Size = new System.Drawing.Size(170, 30);
            this.lab_CRI.TabIndex = 18;
            this.lab_CRI.Text = "CRI";
            this.lab_CRI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_CRI
            // 
            this.nUD_CRI.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_CRI.BackColor = System.Drawing.Color.White;
            this.nUD_CRI.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_CRI.BorderWidth = 2;
            this.nUD_CRI.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_CRI.CornerRadius = 5;
            this.nUD_CRI.DecimalPlaces = 0;
            this.nUD_CRI.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_CRI.ForeColor = System.Drawing.Color.Black;
            this.nUD_CRI.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_CRI.Location = new System.Drawing.Point(555, 60);
            this.nUD_CRI.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_CRI.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_CRI.Name = "nUD_CRI";
            this.nUD_CRI.Size = new System.Drawing.Size(185, 30);
            this.nUD_CRI.TabIndex = 19;
            this.nUD_CRI.Unit = "";
            this.nUD_CRI.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_CCT
            // 
            this.lab_CCT.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CCT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_CCT.Location = new System.Drawing.Point(380, 96);
            this.lab_CCT.Name = "lab_CCT";
            this.lab_CCT.Size = new System.Drawing.Size(170, 30);
            this.lab_CCT.TabIndex = 20;
            this.lab_CCT.Text = "CCT";
            this.lab_CCT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_CCT
            // 
            this.nUD_CCT.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_CCT.BackColor = System.Drawing.Color.White;
            this.nUD_CCT.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_CCT.BorderWidth = 2;
            this.nUD_CCT.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_CCT.CornerRadius = 5;
            this.nUD_CCT.DecimalPlaces = 0;
            this.nUD_CCT.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_CCT.ForeColor = System.Drawing.Color.Black;
            this.nUD_CCT.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_CCT.Location = new System.Drawing.Point(555, 96);
            this.nUD_CCT.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUD_CCT.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_CCT.Name = "nUD_CCT";
            this.nUD_CCT.Size = new System.Drawing.Size(185, 30);
            this.nUD_CCT.TabIndex = 21;
            this.nUD_CCT.Unit = "K";
            this.nUD_CCT.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_DisTyp
            // 
            this.lab_DisTyp.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DisTyp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_DisTyp.Location = new System.Drawing.Point(380, 132);
            this.lab_DisTyp.Name = "lab_DisTyp";
            this.lab_DisTyp.Size = new System.Drawing.Size(170, 30);
            this.lab_DisTyp.TabIndex = 22;
            this.lab_DisTyp.Text = "Light Distribution Type";
            this.lab_DisTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_DisTyp
            // 
            this.nUD_DisTyp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_DisTyp.BackColor = System.Drawing.Color.White;
            this.nUD_DisTyp.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_DisTyp.BorderWidth = 2;
            this.nUD_DisTyp.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_DisTyp.CornerRadius = 5;
            this.nUD_DisTyp.DecimalPlaces = 0;
            this.nUD_DisTyp.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_DisTyp.ForeColor = System.Drawing.Color.Black;
            this.nUD_DisTyp.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_DisTyp.Location = new System.Drawing.Point(555, 132);
            this.nUD_DisTyp.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_DisTyp.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_DisTyp.Name = "nUD_DisTyp";
            this.nUD_DisTyp.Size = new System.Drawing.Size(185, 30);
            this.nUD_DisTyp.TabIndex = 23;
            this.nUD_DisTyp.Unit = "";
            this.nUD_DisTyp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_Rated_Life
            // 
            this.lab_Rated_Life.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rated_Life.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Rated_Life.Location = new System.Drawing.Point(380, 168);
            this.lab_Rated_Life.Name = "lab_Rated_Life";
            this.lab_Rated_Life.Size = new System.Drawing.Size(170, 30);
            this.lab_Rated_Life.TabIndex = 24;
            this.lab_Rated_Life.Text = "Rated Life";
            this.lab_Rated_Life.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_Rated_Life
            // 
            this.nUD_Rated_Life.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_Rated_Life.BackColor = System.Drawing.Color.White;
            this.nUD_Rated_Life.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_Rated_Life.BorderWidth = 2;
            this.nUD_Rated_Life.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_Rated_Life.CornerRadius = 5;
            this.nUD_Rated_Life.DecimalPlaces = 0;
            this.nUD_Rated_Life.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_Rated_Life.ForeColor = System.Drawing.Color.Black;
            this.nUD_Rated_Life.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_Rated_Life.Location = new System.Drawing.Point(555, 168);
            this.nUD_Rated_Life.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_Rated_Life.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_Rated_Life.Name = "nUD_Rated_Life";
            this.nUD_Rated_Life.Size = new System.Drawing.Size(185, 30);
            this.nUD_Rated_Life.TabIndex = 25;
            this.nUD_Rated_Life.Unit = "kh";
            this.nUD_Rated_Life.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_Rated_Temp
            // 
            this.lab_Rated_Temp.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rated_Temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Rated_Temp.Location = new System.Drawing.Point(380, 204);
            this.lab_Rated_Temp.Name = "lab_Rated_Temp";
            this.lab_Rated_Temp.Size = new System.Drawing.Size(170, 30);
            this.lab_Rated_Temp.TabIndex = 26;
            this.lab_Rated_Temp.Text = "Rated Temperature";
            this.lab_Rated_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_Rated_Temp
            // 
            this.nUD_Rated_Temp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_Rated_Temp.BackColor = System.Drawing.Color.White;
            this.nUD_Rated_Temp.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_Rated_Temp.BorderWidth = 2;
            this.nUD_Rated_Temp.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_Rated_Temp.CornerRadius = 5;
            this.nUD_Rated_Temp.DecimalPlaces = 0;
            this.nUD_Rated_Temp.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_Rated_Temp.ForeColor = System.Drawing.Color.Black;
            this.nUD_Rated_Temp.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_Rated_Temp.Location = new System.Drawing.Point(555, 204);
            this.nUD_Rated_Temp.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD_Rated_Temp.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_Rated_Temp.Name = "nUD_Rated_Temp";
            this.nUD_Rated_Temp.Size = new System.Drawing.Size(185, 30);
            this.nUD_Rated_Temp.TabIndex = 27;
            this.nUD_Rated_Temp.Unit = "°C";
            this.nUD_Rated_Temp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_Rated_Starts
            // 
            this.lab_Rated_Starts.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rated_Starts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Rated_Starts.Location = new System.Drawing.Point(380, 240);
            this.lab_Rated_Starts.Name = "lab_Rated_Starts";
            this.lab_Rated_Starts.Size = new System.Drawing.Size(170, 30);
            this.lab_Rated_Starts.TabIndex = 28;
            this.lab_Rated_Starts.Text = "Rated Starts";
            this.lab_Rated_Starts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUD_Rated_Starts
            // 
            this.nUD_Rated_Starts.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nUD_Rated_Starts.BackColor = System.Drawing.Color.White;
            this.nUD_Rated_Starts.BorderColor = System.Drawing.Color.DarkGray;
            this.nUD_Rated_Starts.BorderWidth = 2;
            this.nUD_Rated_Starts.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.nUD_Rated_Starts.CornerRadius = 5;
            this.nUD_Rated_Starts.DecimalPlaces = 0;
            this.nUD_Rated_Starts.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.nUD_Rated_Starts.ForeColor = System.Drawing.Color.Black;
            this.nUD_Rated_Starts.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUD_Rated_Starts.Location = new System.Drawing.Point(555, 240);
            this.nUD_Rated_Starts.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nUD_Rated_Starts.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUD_Rated_Starts.Name = "nUD_Rated_Starts";
            this.nUD_Rated_Starts.Size = new System.Drawing.Size(185, 30);
            this.nUD_Rated_Starts.TabIndex = 29;
            this.nUD_Rated_Starts.Unit = "";
            this.nUD_Rated_Starts.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_Color
            // 
            this.lab_Color.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Color.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Color.Location = new System.Drawing.Point(380, 276);
            this.lab_Color.Name = "lab_Color";
            this.lab_Color.Size = new System.Drawing.Size(170, 30);
            this.lab_Color.TabIndex = 30;
            this.lab_Color.Text = "Luminaire Colour";
            this.lab_Color.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tBox_Color
            // 
            this.tBox_Color.BorderColor = System.Drawing.Color.DarkGray;
            this.tBox_Color.CornerRadius = 5;
            this.tBox_Color.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.tBox_Color.Location = new System.Drawing.Point(555, 276);
            this.tBox_Color.Name = "tBox_Color";
            this.tBox_Color.Size = new System.Drawing.Size(185, 30);
            this.tBox_Color.TabIndex = 31;
            // 
            // lab_ID_String
            // 
            this.lab_ID_String.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ID_String.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_ID_String.Location = new System.Drawing.Point(12, 312);
            this.lab_ID_String.Name = "lab_ID_String";
            this.lab_ID_String.Size = new System.Drawing.Size(160, 30);
            this.lab_ID_String.TabIndex = 32;
            this.lab_ID_String.Text = "Luminaire ID String";
            this.lab_ID_String.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tBox_ID_String
            // 
            this.tBox_ID_String.BorderColor = System.Drawing.Color.DarkGray;
            this.tBox_ID_String.CornerRadius = 5;
            this.tBox_ID_String.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.tBox_ID_String.Location = new System.Drawing.Point(176, 312);
            this.tBox_ID_String.Name = "tBox_ID_String";
            this.tBox_ID_String.Size = new System.Drawing.Size(564, 30);
            this.tBox_ID_String.TabIndex = 33;
            this.tBox_Color.TextChanged += new System.EventHandler(this.tBox_Color_TextChanged);
            // 
            // D4i_LumInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(937, 362);
            this.Controls.Add(this.groupBox_LumInfo);
            this.DoubleBuffered = true;
            this.Name = "D4i_LumInfo";
            this.Text = "D4i_LumInfo";
            this.groupBox_LumInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_LumInfo;
        private System.Windows.Forms.Label lab_GTIN;
        private MakeNumericUpDown nUD_GTIN;
        private System.Windows.Forms.Label lab_ID_Number;
        private MakeNumericUpDown nUD_ID_Number;
        private System.Windows.Forms.Label lab_Man_YY;
        private MakeNumericUpDown nUD_Man_YY;
        private System.Windows.Forms.Label lab_Man_WW;
        private MakeNumericUpDown nUD_Man_WW;
        private System.Windows.Forms.Label lab_InputPwr;
        private MakeNumericUpDown nUD_InputPwr;
        private System.Windows.Forms.Label lab_InputPwrMin;
        private MakeNumericUpDown nUD_InputPwrMin;
        private System.Windows.Forms.Label lab_AcVoltMin;
        private MakeNumericUpDown nUD_AcVoltMin;
        private System.Windows.Forms.Label lab_AcVoltMax;
        private MakeNumericUpDown nUD_AcVoltMax;
        private System.Windows.Forms.Label lab_LightOutput;
        private MakeNumericUpDown nUD_LightOutput;
        private System.Windows.Forms.Label lab_CRI;
        private MakeNumericUpDown nUD_CRI;
        private System.Windows.Forms.Label lab_CCT;
        private MakeNumericUpDown nUD_CCT;
        private System.Windows.Forms.Label lab_DisTyp;
        private MakeNumericUpDown nUD_DisTyp;
        private System.Windows.Forms.Label lab_Rated_Life;
        private MakeNumericUpDown nUD_Rated_Life;
        private System.Windows.Forms.Label lab_Rated_Temp;
        private MakeNumericUpDown nUD_Rated_Temp;
        private System.Windows.Forms.Label lab_Rated_Starts;
        private MakeNumericUpDown nUD_Rated_Starts;
        private System.Windows.Forms.Label lab_Color;
        private MakeTextBox tBox_Color;
        private System.Windows.Forms.Label lab_ID_String;
        private MakeTextBox tBox_ID_String;
    }
}
