namespace WindowsFormsApplication_TalraVio
{
    partial class D4i_DPS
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
            this.groupBox_dsp = new System.Windows.Forms.GroupBox();
            this.rBt_BPS_En = new WindowsFormsApplication_TalraVio.MakeRadioButton();
            this.rBt_BPS_Ds = new WindowsFormsApplication_TalraVio.MakeRadioButton();
            this.groupBox_dsp.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_dsp
            // 
            this.groupBox_dsp.Controls.Add(this.rBt_BPS_En);
            this.groupBox_dsp.Controls.Add(this.rBt_BPS_Ds);
            this.groupBox_dsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.groupBox_dsp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBox_dsp.Location = new System.Drawing.Point(22, 8);
            this.groupBox_dsp.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_dsp.Name = "groupBox_dsp";
            this.groupBox_dsp.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_dsp.Size = new System.Drawing.Size(189, 97);
            this.groupBox_dsp.TabIndex = 364;
            this.groupBox_dsp.TabStop = false;
            this.groupBox_dsp.Text = "DALI Bus Power";
            // 
            // rBt_BPS_En
            // 
            this.rBt_BPS_En.BackColor = System.Drawing.Color.Transparent;
            this.rBt_BPS_En.Checked = true;
            this.rBt_BPS_En.CircleSpacing = 8;
            this.rBt_BPS_En.CircleThickness = 2;
            this.rBt_BPS_En.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_En.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_En.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_BPS_En.InnerCircleSize = 8;
            this.rBt_BPS_En.Location = new System.Drawing.Point(20, 30);
            this.rBt_BPS_En.Margin = new System.Windows.Forms.Padding(2);
            this.rBt_BPS_En.Name = "rBt_BPS_En";
            this.rBt_BPS_En.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_BPS_En.OuterCircleSize = 16;
            this.rBt_BPS_En.Size = new System.Drawing.Size(150, 25);
            this.rBt_BPS_En.TabIndex = 351;
            this.rBt_BPS_En.TabStop = true;
            this.rBt_BPS_En.Text = "Enabled";
            this.rBt_BPS_En.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_En.TextFont = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_En.UseVisualStyleBackColor = true;
            // 
            // rBt_BPS_Ds
            // 
            this.rBt_BPS_Ds.BackColor = System.Drawing.Color.Transparent;
            this.rBt_BPS_Ds.CircleSpacing = 8;
            this.rBt_BPS_Ds.CircleThickness = 2;
            this.rBt_BPS_Ds.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_Ds.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_Ds.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_BPS_Ds.InnerCircleSize = 8;
            this.rBt_BPS_Ds.Location = new System.Drawing.Point(20, 58);
            this.rBt_BPS_Ds.Margin = new System.Windows.Forms.Padding(2);
            this.rBt_BPS_Ds.Name = "rBt_BPS_Ds";
            this.rBt_BPS_Ds.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_BPS_Ds.OuterCircleSize = 16;
            this.rBt_BPS_Ds.Size = new System.Drawing.Size(150, 25);
            this.rBt_BPS_Ds.TabIndex = 352;
            this.rBt_BPS_Ds.Text = "Disabled";
            this.rBt_BPS_Ds.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_Ds.TextFont = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_Ds.UseVisualStyleBackColor = true;
            // 
            // D4i_DPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(937, 362);
            this.Controls.Add(this.groupBox_dsp);
            this.DoubleBuffered = true;
            this.Name = "D4i_DPS";
            this.Text = "D4i_DSP";
            this.groupBox_dsp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_dsp;
        private MakeRadioButton rBt_BPS_En;
        private MakeRadioButton rBt_BPS_Ds;
    }
}
