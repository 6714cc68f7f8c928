using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormOTP
    {
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.lab_OTP_En = new Label();
            this.rBt_Dis = new MakeRadioButton();
            this.rBt_Ena_s = new MakeRadioButton();
            this.rBt_Ena_d = new MakeRadioButton();
            this.lab_Res_Val = new Label();
            this.radTrackBar_Tmp_U = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_U = new Label();
            this.radTrackBar_Tmp_H = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_H = new Label();
            this.radTrackBar_Tmp_OFF = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_OFF = new Label();
            this.lab_Dim_Val = new Label();
            this.radTrackBar_Val_H = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_VAL_H = new Label();
            this.lab_NTC_STATUS = new Label();
            this.chart_OTP = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart_OTP)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_OTP_En
            // 
            this.lab_OTP_En.AutoSize = true;
            this.lab_OTP_En.Font = new Font("Segoe UI", 12F);
            this.lab_OTP_En.ForeColor = Color.Gray;
            this.lab_OTP_En.Location = new Point(30, 18);
            this.lab_OTP_En.Margin = new Padding(4, 0, 4, 0);
            this.lab_OTP_En.Name = "lab_OTP_En";
            this.lab_OTP_En.Size = new Size(180, 28);
            this.lab_OTP_En.TabIndex = 1;
            this.lab_OTP_En.Text = "Thermal Protection";
            // 
            // rBt_Dis
            // 
            this.rBt_Dis.BackColor = Color.Transparent;
            this.rBt_Dis.CircleSpacing = 8;
            this.rBt_Dis.CircleThickness = 2;
            this.rBt_Dis.Cursor = Cursors.Hand;
            this.rBt_Dis.Font = new Font("Segoe UI", 12F);
            this.rBt_Dis.ForeColor = SystemColors.GrayText;
            this.rBt_Dis.InnerCircleColor = Color.Red;
            this.rBt_Dis.InnerCircleSize = 8;
            this.rBt_Dis.Location = new Point(278, 20);
            this.rBt_Dis.Name = "rBt_Dis";
            this.rBt_Dis.OuterCircleColor = Color.Silver;
            this.rBt_Dis.OuterCircleSize = 16;
            this.rBt_Dis.Size = new Size(130, 24);
            this.rBt_Dis.TabIndex = 2;
            this.rBt_Dis.Text = "Disabled";
            this.rBt_Dis.TextColor = SystemColors.ControlText;
            this.rBt_Dis.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Dis.UseVisualStyleBackColor = false;
            // 
            // rBt_Ena_s
            // 
            this.rBt_Ena_s.BackColor = Color.Transparent;
            this.rBt_Ena_s.CircleSpacing = 8;
            this.rBt_Ena_s.CircleThickness = 2;
            this.rBt_Ena_s.Cursor = Cursors.Hand;
            this.rBt_Ena_s.Font = new Font("Segoe UI", 12F);
            this.rBt_Ena_s.ForeColor = SystemColors.GrayText;
            this.rBt_Ena_s.InnerCircleColor = Color.Red;
            this.rBt_Ena_s.InnerCircleSize = 8;
            this.rBt_Ena_s.Location = new Point(428, 20);
            this.rBt_Ena_s.Name = "rBt_Ena_s";
            this.rBt_Ena_s.OuterCircleColor = Color.Silver;
            this.rBt_Ena_s.OuterCircleSize = 16;
            this.rBt_Ena_s.Size = new Size(220, 24);
            this.rBt_Ena_s.TabIndex = 3;
            this.rBt_Ena_s.Text = "Enabled (Single line)";
            this.rBt_Ena_s.TextColor = SystemColors.ControlText;
            this.rBt_Ena_s.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Ena_s.UseVisualStyleBackColor = false;
            // 
            // rBt_Ena_d
            // 
            this.rBt_Ena_d.BackColor = Color.Transparent;
            this.rBt_Ena_d.CircleSpacing = 8;
            this.rBt_Ena_d.CircleThickness = 2;
            this.rBt_Ena_d.Cursor = Cursors.Hand;
            this.rBt_Ena_d.Font = new Font("Segoe UI", 12F);
            this.rBt_Ena_d.ForeColor = SystemColors.GrayText;
            this.rBt_Ena_d.InnerCircleColor = Color.Red;
            this.rBt_Ena_d.InnerCircleSize = 8;
            this.rBt_Ena_d.Location = new Point(668, 20);
            this.rBt_Ena_d.Name = "rBt_Ena_d";
            this.rBt_Ena_d.OuterCircleColor = Color.Silver;
            this.rBt_Ena_d.OuterCircleSize = 16;
            this.rBt_Ena_d.Size = new Size(220, 24);
            this.rBt_Ena_d.TabIndex = 4;
            this.rBt_Ena_d.Text = "Enabled (Dual line)";
            this.rBt_Ena_d.TextColor = SystemColors.ControlText;
            this.rBt_Ena_d.TextFont = new Font("Segoe UI", 12F);
            this.rBt_Ena_d.UseVisualStyleBackColor = false;
            // 
            // lab_Res_Val
            // 
            this.lab_Res_Val.AutoSize = true;
            this.lab_Res_Val.Font = new Font("Segoe UI", 12F);
            this.lab_Res_Val.ForeColor = Color.Gray;
            this.lab_Res_Val.Location = new Point(30, 70);
            this.lab_Res_Val.Margin = new Padding(4, 0, 4, 0);
            this.lab_Res_Val.Name = "lab_Res_Val";
            this.lab_Res_Val.Size = new Size(140, 28);
            this.lab_Res_Val.TabIndex = 5;
            this.lab_Res_Val.Text = "Resistor Value";
            // 
            // radTrackBar_Tmp_U
            // 
            this.radTrackBar_Tmp_U.Location = new Point(30, 110);
            this.radTrackBar_Tmp_U.Maximum = 2000;
            this.radTrackBar_Tmp_U.Minimum = 10;
            this.radTrackBar_Tmp_U.Name = "radTrackBar_Tmp_U";
            this.radTrackBar_Tmp_U.Size = new Size(300, 30);
            this.radTrackBar_Tmp_U.TabIndex = 6;
            this.radTrackBar_Tmp_U.Value = 800;
            // 
            // OTP_TMP_U
            // 
            this.OTP_TMP_U.AutoSize = true;
            this.OTP_TMP_U.Font = new Font("Segoe UI", 12F);
            this.OTP_TMP_U.Location = new Point(340, 110);
            this.OTP_TMP_U.Margin = new Padding(4, 0, 4, 0);
            this.OTP_TMP_U.Name = "OTP_TMP_U";
            this.OTP_TMP_U.Size = new Size(70, 28);
            this.OTP_TMP_U.TabIndex = 7;
            this.OTP_TMP_U.Text = "8000Ω";
            // 
            // radTrackBar_Tmp_H
            // 
            this.radTrackBar_Tmp_H.Location = new Point(30, 150);
            this.radTrackBar_Tmp_H.Maximum = 2000;
            this.radTrackBar_Tmp_H.Minimum = 10;
            this.radTrackBar_Tmp_H.Name = "radTrackBar_Tmp_H";
            this.radTrackBar_Tmp_H.Size = new Size(300, 30);
            this.radTrackBar_Tmp_H.TabIndex = 8;
            this.radTrackBar_Tmp_H.Value = 650;
            // 
            // OTP_TMP_H
            // 
            this.OTP_TMP_H.AutoSize = true;
            this.OTP_TMP_H.Font = new Font("Segoe UI", 12F);
            this.OTP_TMP_H.Location = new Point(340, 150);
            this.OTP_TMP_H.Margin = new Padding(4, 0, 4, 0);
            this.OTP_TMP_H.Name = "OTP_TMP_H";
            this.OTP_TMP_H.Size = new Size(70, 28);
            this.OTP_TMP_H.TabIndex = 9;
            this.OTP_TMP_H.Text = "6500Ω";
            // 
            // radTrackBar_Tmp_OFF
            // 
            this.radTrackBar_Tmp_OFF.Location = new Point(30, 190);
            this.radTrackBar_Tmp_OFF.Maximum = 2000;
            this.radTrackBar_Tmp_OFF.Minimum = 10;
            this.radTrackBar_Tmp_OFF.Name = "radTrackBar_Tmp_OFF";
            this.radTrackBar_Tmp_OFF.Size = new Size(300, 30);
            this.radTrackBar_Tmp_OFF.TabIndex = 10;
            this.radTrackBar_Tmp_OFF.Value = 300;
            this.radTrackBar_Tmp_OFF.Visible = false;
            // 
            // OTP_TMP_OFF
            // 
            this.OTP_TMP_OFF.AutoSize = true;
            this.OTP_TMP_OFF.Font = new Font("Segoe UI", 12F);
            this.OTP_TMP_OFF.Location = new Point(340, 190);
            this.OTP_TMP_OFF.Margin = new Padding(4, 0, 4, 0);
            this.OTP_TMP_OFF.Name = "OTP_TMP_OFF";
            this.OTP_TMP_OFF.Size = new Size(70, 28);
            this.OTP_TMP_OFF.TabIndex = 11;
            this.OTP_TMP_OFF.Text = "3000Ω";
            this.OTP_TMP_OFF.Visible = false;
            // 
            // lab_Dim_Val
            // 
            this.lab_Dim_Val.AutoSize = true;
            this.lab_Dim_Val.Font = new Font("Segoe UI", 12F);
            this.lab_Dim_Val.ForeColor = Color.Gray;
            this.lab_Dim_Val.Location = new Point(30, 240);
            this.lab_Dim_Val.Margin = new Padding(4, 0, 4, 0);
            this.lab_Dim_Val.Name = "lab_Dim_Val";
            this.lab_Dim_Val.Size = new Size(140, 28);
            this.lab_Dim_Val.TabIndex = 12;
            this.lab_Dim_Val.Text = "Derated Value";
            // 
            // radTrackBar_Val_H
            // 
            this.radTrackBar_Val_H.Location = new Point(30, 280);
            this.radTrackBar_Val_H.Maximum = 100;
            this.radTrackBar_Val_H.Minimum = 1;
            this.radTrackBar_Val_H.Name = "radTrackBar_Val_H";
            this.radTrackBar_Val_H.Size = new Size(300, 30);
            this.radTrackBar_Val_H.TabIndex = 13;
            this.radTrackBar_Val_H.Value = 45;
            // 
            // OTP_VAL_H
            // 
            this.OTP_VAL_H.AutoSize = true;
            this.OTP_VAL_H.Font = new Font("Segoe UI", 12F);
            this.OTP_VAL_H.Location = new Point(340, 280);
            this.OTP_VAL_H.Margin = new Padding(4, 0, 4, 0);
            this.OTP_VAL_H.Name = "OTP_VAL_H";
            this.OTP_VAL_H.Size = new Size(50, 28);
            this.OTP_VAL_H.TabIndex = 14;
            this.OTP_VAL_H.Text = "45%";
            // 
            // lab_NTC_STATUS
            // 
            this.lab_NTC_STATUS.AutoSize = true;
            this.lab_NTC_STATUS.Font = new Font("Segoe UI", 9F);
            this.lab_NTC_STATUS.ForeColor = Color.Silver;
            this.lab_NTC_STATUS.Location = new Point(30, 340);
            this.lab_NTC_STATUS.Margin = new Padding(4, 0, 4, 0);
            this.lab_NTC_STATUS.Name = "lab_NTC_STATUS";
            this.lab_NTC_STATUS.Size = new Size(0, 20);
            this.lab_NTC_STATUS.TabIndex = 15;
            // 
            // chart_OTP
            // 
            this.chart_OTP.BackColor = Color.WhiteSmoke;
            this.chart_OTP.BorderSkin.SkinStyle = BorderSkinStyle.Raised;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisX.TitleForeColor = Color.DimGray;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
            chartArea1.AxisY.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.DimGray;
            chartArea1.AxisY.TitleForeColor = Color.DimGray;
            chartArea1.Name = "ChartArea1";
            this.chart_OTP.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_OTP.Legends.Add(legend1);
            this.chart_OTP.Location = new Point(460, 70);
            this.chart_OTP.Name = "chart_OTP";
            this.chart_OTP.Palette = ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_OTP.Series.Add(series1);
            this.chart_OTP.Size = new Size(590, 370);
            this.chart_OTP.TabIndex = 16;
            this.chart_OTP.Text = "chart1";
            // 
            // FormOTP
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1249, 453);
            this.Controls.Add(this.chart_OTP);
            this.Controls.Add(this.lab_NTC_STATUS);
            this.Controls.Add(this.OTP_VAL_H);
            this.Controls.Add(this.radTrackBar_Val_H);
            this.Controls.Add(this.lab_Dim_Val);
            this.Controls.Add(this.OTP_TMP_OFF);
            this.Controls.Add(this.radTrackBar_Tmp_OFF);
            this.Controls.Add(this.OTP_TMP_H);
            this.Controls.Add(this.radTrackBar_Tmp_H);
            this.Controls.Add(this.OTP_TMP_U);
            this.Controls.Add(this.radTrackBar_Tmp_U);
            this.Controls.Add(this.lab_Res_Val);
            this.Controls.Add(this.rBt_Ena_d);
            this.Controls.Add(this.rBt_Ena_s);
            this.Controls.Add(this.rBt_Dis);
            this.Controls.Add(this.lab_OTP_En);
            this.DoubleBuffered = true;
            this.Margin = new Padding(4);
            this.Name = "FormOTP";
            this.Text = "FormOTP";
            this.Load += new EventHandler(this.FormOTP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_OTP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
