namespace WindowsFormsApplication_TalraVio
{
    partial class SportsLighting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsLighting));
            this.label32 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_4 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_3 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_2 = new System.Windows.Forms.Label();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lab_CH4_b = new System.Windows.Forms.Label();
            this.lab_CH3_b = new System.Windows.Forms.Label();
            this.lab_CH2 = new System.Windows.Forms.Label();
            this.lab_CH1_b = new System.Windows.Forms.Label();
            this.lab_Set_Curr = new System.Windows.Forms.Label();
            this.lab_DMX_PoRange_CH1 = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.ch_qua = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.Iout_set_sub_4 = new System.Windows.Forms.Label();
            this.lab_CH4 = new System.Windows.Forms.Label();
            this.Iout_set_sub_3 = new System.Windows.Forms.Label();
            this.lab_CH3 = new System.Windows.Forms.Label();
            this.Iout_set_sub_2 = new System.Windows.Forms.Label();
            this.lab_CH2_b = new System.Windows.Forms.Label();
            this.Iout_set_sub_1 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_1 = new System.Windows.Forms.Label();
            this.lab_CH1 = new System.Windows.Forms.Label();
            this.lab_Channel_num = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.lab_DMX_VoRange_CH1 = new System.Windows.Forms.Label();
            this.lab_DMX_CurRange_CH1 = new System.Windows.Forms.Label();
            this.lab_mA_sub_1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_4 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_3 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_2 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_1 = new System.Windows.Forms.Label();
            this.lab_DMX_Max_Power = new System.Windows.Forms.Label();
            this.lb_CH4 = new System.Windows.Forms.Label();
            this.lb_CH3 = new System.Windows.Forms.Label();
            this.lb_CH2 = new System.Windows.Forms.Label();
            this.lb_CH1 = new System.Windows.Forms.Label();
            this.write_dmx_items = new RedCheckBox();
            this.dmx_Iout_set_sub_4 = new MakeNumericUpDown();
            this.dmx_Iout_set_sub_3 = new MakeNumericUpDown();
            this.dmx_Iout_set_sub_2 = new MakeNumericUpDown();
            this.dmx_Iout_set_sub_1 = new MakeNumericUpDown();
            this.numericUpDownWithUnit4 = new NumericUpDownWithUnit();
            this.numericUpDownWithUnit3 = new NumericUpDownWithUnit();
            this.numericUpDownWithUnit2 = new NumericUpDownWithUnit();
            this.numericUpDownWithUnit1 = new NumericUpDownWithUnit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit1)).BeginInit();
            this.SuspendLayout();
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label32.Location = new System.Drawing.Point(23, 160);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(900, 1);
            this.label32.TabIndex = 210;
            this.label32.Text = " ";
            // 
            // dmx_Iout_Range_sub_4
            // 
            this.dmx_Iout_Range_sub_4.AutoSize = true;
            this.dmx_Iout_Range_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_4.Location = new System.Drawing.Point(626, 73);
            this.dmx_Iout_Range_sub_4.Name = "dmx_Iout_Range_sub_4";
            this.dmx_Iout_Range_sub_4.Size = new System.Drawing.Size(115, 21);
            this.dmx_Iout_Range_sub_4.TabIndex = 209;
            this.dmx_Iout_Range_sub_4.Text = "210 - 3000 mA";
            this.dmx_Iout_Range_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmx_Iout_Range_sub_3
            // 
            this.dmx_Iout_Range_sub_3.AutoSize = true;
            this.dmx_Iout_Range_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_3.Location = new System.Drawing.Point(492, 73);
            this.dmx_Iout_Range_sub_3.Name = "dmx_Iout_Range_sub_3";
            this.dmx_Iout_Range_sub_3.Size = new System.Drawing.Size(115, 21);
            this.dmx_Iout_Range_sub_3.TabIndex = 208;
            this.dmx_Iout_Range_sub_3.Text = "210 - 3000 mA";
            this.dmx_Iout_Range_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmx_Iout_Range_sub_2
            // 
            this.dmx_Iout_Range_sub_2.AutoSize = true;
            this.dmx_Iout_Range_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_2.Location = new System.Drawing.Point(351, 74);
            this.dmx_Iout_Range_sub_2.Name = "dmx_Iout_Range_sub_2";
            this.dmx_Iout_Range_sub_2.Size = new System.Drawing.Size(115, 21);
            this.dmx_Iout_Range_sub_2.TabIndex = 207;
            this.dmx_Iout_Range_sub_2.Text = "210 - 3000 mA";
            this.dmx_Iout_Range_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(783, 10);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(144, 44);
            this.pBox_Logo.TabIndex = 206;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label31.Image = ((System.Drawing.Image)(resources.GetObject("label31.Image")));
            this.label31.Location = new System.Drawing.Point(722, 426);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 82);
            this.label31.TabIndex = 205;
            this.label31.Text = " ";
            this.label31.Visible = false;
            // 
            // lab_CH4_b
            // 
            this.lab_CH4_b.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH4_b.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH4_b.Location = new System.Drawing.Point(649, 168);
            this.lab_CH4_b.Name = "lab_CH4_b";
            this.lab_CH4_b.Size = new System.Drawing.Size(41, 22);
            this.lab_CH4_b.TabIndex = 204;
            this.lab_CH4_b.Text = "CH4";
            // 
            // lab_CH3_b
            // 
            this.lab_CH3_b.AutoSize = true;
            this.lab_CH3_b.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH3_b.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH3_b.Location = new System.Drawing.Point(514, 168);
            this.lab_CH3_b.Name = "lab_CH3_b";
            this.lab_CH3_b.Size = new System.Drawing.Size(40, 21);
            this.lab_CH3_b.TabIndex = 203;
            this.lab_CH3_b.Text = "CH3";
            // 
            // lab_CH2
            // 
            this.lab_CH2.AutoSize = true;
            this.lab_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH2.Location = new System.Drawing.Point(379, 44);
            this.lab_CH2.Name = "lab_CH2";
            this.lab_CH2.Size = new System.Drawing.Size(40, 21);
            this.lab_CH2.TabIndex = 202;
            this.lab_CH2.Text = "CH2";
            // 
            // lab_CH1_b
            // 
            this.lab_CH1_b.AutoSize = true;
            this.lab_CH1_b.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH1_b.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH1_b.Location = new System.Drawing.Point(244, 168);
            this.lab_CH1_b.Name = "lab_CH1_b";
            this.lab_CH1_b.Size = new System.Drawing.Size(40, 21);
            this.lab_CH1_b.TabIndex = 201;
            this.lab_CH1_b.Text = "CH1";
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Set_Curr.ForeColor = System.Drawing.Color.Gray;
            this.lab_Set_Curr.Location = new System.Drawing.Point(23, 195);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new System.Drawing.Size(105, 21);
            this.lab_Set_Curr.TabIndex = 196;
            this.lab_Set_Curr.Text = "Reset Current\r\n";
            // 
            // lab_DMX_PoRange_CH1
            // 
            this.lab_DMX_PoRange_CH1.AutoSize = true;
            this.lab_DMX_PoRange_CH1.Enabled = false;
            this.lab_DMX_PoRange_CH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lab_DMX_PoRange_CH1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_DMX_PoRange_CH1.Location = new System.Drawing.Point(824, 370);
            this.lab_DMX_PoRange_CH1.Name = "lab_DMX_PoRange_CH1";
            this.lab_DMX_PoRange_CH1.Size = new System.Drawing.Size(131, 18);
            this.lab_DMX_PoRange_CH1.TabIndex = 194;
            this.lab_DMX_PoRange_CH1.Text = "Max Output Power";
            this.lab_DMX_PoRange_CH1.Visible = false;
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(23, 0);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(35, 21);
            this.drv_name.TabIndex = 193;
            this.drv_name.Text = "Spr";
            // 
            // ch_qua
            // 
            this.ch_qua.AutoSize = true;
            this.ch_qua.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_qua.Location = new System.Drawing.Point(634, 0);
            this.ch_qua.Name = "ch_qua";
            this.ch_qua.Size = new System.Drawing.Size(19, 21);
            this.ch_qua.TabIndex = 192;
            this.ch_qua.Text = "4";
            this.ch_qua.TextChanged += new System.EventHandler(this.ch_qua_TextChanged);
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Revision.Location = new System.Drawing.Point(447, 0);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new System.Drawing.Size(32, 21);
            this.lab_Fw_Revision.TabIndex = 191;
            this.lab_Fw_Revision.Text = "1.0";
            // 
            // Iout_set_sub_4
            // 
            this.Iout_set_sub_4.AutoSize = true;
            this.Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_4.Location = new System.Drawing.Point(626, 97);
            this.Iout_set_sub_4.Name = "Iout_set_sub_4";
            this.Iout_set_sub_4.Size = new System.Drawing.Size(89, 21);
            this.Iout_set_sub_4.TabIndex = 190;
            this.Iout_set_sub_4.Text = "22 - 50 Vdc";
            this.Iout_set_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CH4
            // 
            this.lab_CH4.AutoSize = true;
            this.lab_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH4.Location = new System.Drawing.Point(649, 44);
            this.lab_CH4.Name = "lab_CH4";
            this.lab_CH4.Size = new System.Drawing.Size(40, 21);
            this.lab_CH4.TabIndex = 189;
            this.lab_CH4.Text = "CH4";
            this.lab_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Iout_set_sub_3
            // 
            this.Iout_set_sub_3.AutoSize = true;
            this.Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_3.Location = new System.Drawing.Point(494, 97);
            this.Iout_set_sub_3.Name = "Iout_set_sub_3";
            this.Iout_set_sub_3.Size = new System.Drawing.Size(89, 21);
            this.Iout_set_sub_3.TabIndex = 188;
            this.Iout_set_sub_3.Text = "22 - 50 Vdc";
            this.Iout_set_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CH3
            // 
            this.lab_CH3.AutoSize = true;
            this.lab_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH3.Location = new System.Drawing.Point(514, 44);
            this.lab_CH3.Name = "lab_CH3";
            this.lab_CH3.Size = new System.Drawing.Size(40, 21);
            this.lab_CH3.TabIndex = 187;
            this.lab_CH3.Text = "CH3";
            this.lab_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Iout_set_sub_2
            // 
            this.Iout_set_sub_2.AutoSize = true;
            this.Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_2.Location = new System.Drawing.Point(351, 97);
            this.Iout_set_sub_2.Name = "Iout_set_sub_2";
            this.Iout_set_sub_2.Size = new System.Drawing.Size(89, 21);
            this.Iout_set_sub_2.TabIndex = 185;
            this.Iout_set_sub_2.Text = "22 - 50 Vdc";
            this.Iout_set_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CH2_b
            // 
            this.lab_CH2_b.AutoSize = true;
            this.lab_CH2_b.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH2_b.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH2_b.Location = new System.Drawing.Point(379, 168);
            this.lab_CH2_b.Name = "lab_CH2_b";
            this.lab_CH2_b.Size = new System.Drawing.Size(40, 21);
            this.lab_CH2_b.TabIndex = 184;
            this.lab_CH2_b.Text = "CH2";
            this.lab_CH2_b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Iout_set_sub_1
            // 
            this.Iout_set_sub_1.AutoSize = true;
            this.Iout_set_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_1.Location = new System.Drawing.Point(218, 97);
            this.Iout_set_sub_1.Name = "Iout_set_sub_1";
            this.Iout_set_sub_1.Size = new System.Drawing.Size(89, 21);
            this.Iout_set_sub_1.TabIndex = 182;
            this.Iout_set_sub_1.Text = "22 - 50 Vdc";
            this.Iout_set_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmx_Iout_Range_sub_1
            // 
            this.dmx_Iout_Range_sub_1.AutoSize = true;
            this.dmx_Iout_Range_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_1.Location = new System.Drawing.Point(218, 74);
            this.dmx_Iout_Range_sub_1.Name = "dmx_Iout_Range_sub_1";
            this.dmx_Iout_Range_sub_1.Size = new System.Drawing.Size(115, 21);
            this.dmx_Iout_Range_sub_1.TabIndex = 180;
            this.dmx_Iout_Range_sub_1.Text = "210 - 3000 mA";
            this.dmx_Iout_Range_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CH1
            // 
            this.lab_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH1.Location = new System.Drawing.Point(244, 44);
            this.lab_CH1.Name = "lab_CH1";
            this.lab_CH1.Size = new System.Drawing.Size(40, 22);
            this.lab_CH1.TabIndex = 179;
            this.lab_CH1.Text = "CH1";
            this.lab_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Channel_num
            // 
            this.lab_Channel_num.AutoSize = true;
            this.lab_Channel_num.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Channel_num.ForeColor = System.Drawing.Color.Silver;
            this.lab_Channel_num.Location = new System.Drawing.Point(634, 24);
            this.lab_Channel_num.Name = "lab_Channel_num";
            this.lab_Channel_num.Size = new System.Drawing.Size(100, 15);
            this.lab_Channel_num.TabIndex = 176;
            this.lab_Channel_num.Text = "Channel Quantity";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Rev.ForeColor = System.Drawing.Color.Silver;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(447, 24);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(97, 15);
            this.lab_Fw_Rev.TabIndex = 175;
            this.lab_Fw_Rev.Text = "Firmware version";
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = System.Drawing.Color.Silver;
            this.lab_Model_Name.Location = new System.Drawing.Point(23, 24);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(75, 15);
            this.lab_Model_Name.TabIndex = 174;
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = System.Drawing.Color.White;
            this.Flag_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Flag_OK.BackgroundImage")));
            this.Flag_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Flag_OK.Location = new System.Drawing.Point(852, 64);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(71, 64);
            this.Flag_OK.TabIndex = 220;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // lab_DMX_VoRange_CH1
            // 
            this.lab_DMX_VoRange_CH1.AutoSize = true;
            this.lab_DMX_VoRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_VoRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_DMX_VoRange_CH1.Location = new System.Drawing.Point(23, 97);
            this.lab_DMX_VoRange_CH1.Name = "lab_DMX_VoRange_CH1";
            this.lab_DMX_VoRange_CH1.Size = new System.Drawing.Size(163, 21);
            this.lab_DMX_VoRange_CH1.TabIndex = 244;
            this.lab_DMX_VoRange_CH1.Text = "Output Voltage Range";
            // 
            // lab_DMX_CurRange_CH1
            // 
            this.lab_DMX_CurRange_CH1.AutoSize = true;
            this.lab_DMX_CurRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_CurRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_DMX_CurRange_CH1.Location = new System.Drawing.Point(23, 74);
            this.lab_DMX_CurRange_CH1.Name = "lab_DMX_CurRange_CH1";
            this.lab_DMX_CurRange_CH1.Size = new System.Drawing.Size(175, 21);
            this.lab_DMX_CurRange_CH1.TabIndex = 243;
            this.lab_DMX_CurRange_CH1.Text = "Settable Current Range ";
            // 
            // lab_mA_sub_1
            // 
            this.lab_mA_sub_1.AutoSize = true;
            this.lab_mA_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_mA_sub_1.Location = new System.Drawing.Point(616, 281);
            this.lab_mA_sub_1.Name = "lab_mA_sub_1";
            this.lab_mA_sub_1.Size = new System.Drawing.Size(34, 21);
            this.lab_mA_sub_1.TabIndex = 255;
            this.lab_mA_sub_1.Text = "mA";
            this.lab_mA_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_mA_sub_1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label8.Location = new System.Drawing.Point(616, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 21);
            this.label8.TabIndex = 256;
            this.label8.Text = "mA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label10.Location = new System.Drawing.Point(656, 281);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 21);
            this.label10.TabIndex = 257;
            this.label10.Text = "mA";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label11.Location = new System.Drawing.Point(700, 296);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 21);
            this.label11.TabIndex = 258;
            this.label11.Text = "mA";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Visible = false;
            // 
            // lab_DMX_MaxP_sub_4
            // 
            this.lab_DMX_MaxP_sub_4.AutoSize = true;
            this.lab_DMX_MaxP_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_4.Location = new System.Drawing.Point(627, 122);
            this.lab_DMX_MaxP_sub_4.Name = "lab_DMX_MaxP_sub_4";
            this.lab_DMX_MaxP_sub_4.Size = new System.Drawing.Size(73, 21);
            this.lab_DMX_MaxP_sub_4.TabIndex = 361;
            this.lab_DMX_MaxP_sub_4.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_DMX_MaxP_sub_3
            // 
            this.lab_DMX_MaxP_sub_3.AutoSize = true;
            this.lab_DMX_MaxP_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_3.Location = new System.Drawing.Point(489, 122);
            this.lab_DMX_MaxP_sub_3.Name = "lab_DMX_MaxP_sub_3";
            this.lab_DMX_MaxP_sub_3.Size = new System.Drawing.Size(73, 21);
            this.lab_DMX_MaxP_sub_3.TabIndex = 360;
            this.lab_DMX_MaxP_sub_3.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_DMX_MaxP_sub_2
            // 
            this.lab_DMX_MaxP_sub_2.AutoSize = true;
            this.lab_DMX_MaxP_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_2.Location = new System.Drawing.Point(358, 122);
            this.lab_DMX_MaxP_sub_2.Name = "lab_DMX_MaxP_sub_2";
            this.lab_DMX_MaxP_sub_2.Size = new System.Drawing.Size(73, 21);
            this.lab_DMX_MaxP_sub_2.TabIndex = 359;
            this.lab_DMX_MaxP_sub_2.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_DMX_MaxP_sub_1
            // 
            this.lab_DMX_MaxP_sub_1.AutoSize = true;
            this.lab_DMX_MaxP_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_1.Location = new System.Drawing.Point(222, 122);
            this.lab_DMX_MaxP_sub_1.Name = "lab_DMX_MaxP_sub_1";
            this.lab_DMX_MaxP_sub_1.Size = new System.Drawing.Size(73, 21);
            this.lab_DMX_MaxP_sub_1.TabIndex = 358;
            this.lab_DMX_MaxP_sub_1.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_DMX_Max_Power
            // 
            this.lab_DMX_Max_Power.AutoSize = true;
            this.lab_DMX_Max_Power.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_Max_Power.ForeColor = System.Drawing.Color.Gray;
            this.lab_DMX_Max_Power.Location = new System.Drawing.Point(23, 122);
            this.lab_DMX_Max_Power.Name = "lab_DMX_Max_Power";
            this.lab_DMX_Max_Power.Size = new System.Drawing.Size(139, 21);
            this.lab_DMX_Max_Power.TabIndex = 357;
            this.lab_DMX_Max_Power.Text = "Max Output Power";
            // 
            // lb_CH4
            // 
            this.lb_CH4.BackColor = System.Drawing.Color.Gray;
            this.lb_CH4.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_CH4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_CH4.Location = new System.Drawing.Point(601, 60);
            this.lb_CH4.Name = "lb_CH4";
            this.lb_CH4.Size = new System.Drawing.Size(1, 84);
            this.lb_CH4.TabIndex = 356;
            this.lb_CH4.Text = " \r\n";
            // 
            // lb_CH3
            // 
            this.lb_CH3.BackColor = System.Drawing.Color.Gray;
            this.lb_CH3.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_CH3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_CH3.Location = new System.Drawing.Point(466, 60);
            this.lb_CH3.Name = "lb_CH3";
            this.lb_CH3.Size = new System.Drawing.Size(1, 84);
            this.lb_CH3.TabIndex = 355;
            this.lb_CH3.Text = " \r\n";
            // 
            // lb_CH2
            // 
            this.lb_CH2.BackColor = System.Drawing.Color.Gray;
            this.lb_CH2.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_CH2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_CH2.Location = new System.Drawing.Point(331, 60);
            this.lb_CH2.Name = "lb_CH2";
            this.lb_CH2.Size = new System.Drawing.Size(1, 84);
            this.lb_CH2.TabIndex = 353;
            this.lb_CH2.Text = " \r\n";
            // 
            // lb_CH1
            // 
            this.lb_CH1.BackColor = System.Drawing.Color.Gray;
            this.lb_CH1.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_CH1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_CH1.Location = new System.Drawing.Point(196, 60);
            this.lb_CH1.Name = "lb_CH1";
            this.lb_CH1.Size = new System.Drawing.Size(1, 84);
            this.lb_CH1.TabIndex = 354;
            this.lb_CH1.Text = " \r\n";
            // 
            // write_dmx_items
            // 
            this.write_dmx_items.BackColor = System.Drawing.Color.Transparent;
            this.write_dmx_items.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dmx_items.BorderWidth = 2;
            this.write_dmx_items.CheckColor = System.Drawing.Color.White;
            this.write_dmx_items.CheckMarkLineWidth = 3;
            this.write_dmx_items.CheckMarkPadding = 2;
            this.write_dmx_items.CheckMarkSizeRatio = 0.7F;
            this.write_dmx_items.CornerRadius = 3;
            this.write_dmx_items.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dmx_items.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.write_dmx_items.ForeColor = System.Drawing.Color.Gray;
            this.write_dmx_items.Location = new System.Drawing.Point(747, 134);
            this.write_dmx_items.Margin = new System.Windows.Forms.Padding(2);
            this.write_dmx_items.Name = "write_dmx_items";
            this.write_dmx_items.Size = new System.Drawing.Size(181, 23);
            this.write_dmx_items.TabIndex = 370;
            this.write_dmx_items.Text = "Update DMX settings";
            this.write_dmx_items.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.write_dmx_items.TextBoxWidth = -1;
            this.write_dmx_items.TextColor = System.Drawing.Color.Gray;
            this.write_dmx_items.TextSpacing = 8;
            this.write_dmx_items.UseVisualStyleBackColor = false;
            // 
            // dmx_Iout_set_sub_4
            // 
            this.dmx_Iout_set_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_4.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_4.BorderWidth = 2;
            this.dmx_Iout_set_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_4.CornerRadius = 5;
            this.dmx_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_4.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_4.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.dmx_Iout_set_sub_4.Location = new System.Drawing.Point(620, 195);
            this.dmx_Iout_set_sub_4.Margin = new System.Windows.Forms.Padding(2);
            this.dmx_Iout_set_sub_4.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.dmx_Iout_set_sub_4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.dmx_Iout_set_sub_4.Name = "dmx_Iout_set_sub_4";
            this.dmx_Iout_set_sub_4.Size = new System.Drawing.Size(100, 27);
            this.dmx_Iout_set_sub_4.TabIndex = 352;
            this.dmx_Iout_set_sub_4.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_4.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            this.dmx_Iout_set_sub_4.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_4_ValueChanged);
            // 
            // dmx_Iout_set_sub_3
            // 
            this.dmx_Iout_set_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_3.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_3.BorderWidth = 2;
            this.dmx_Iout_set_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_3.CornerRadius = 5;
            this.dmx_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_3.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_3.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.dmx_Iout_set_sub_3.Location = new System.Drawing.Point(490, 195);
            this.dmx_Iout_set_sub_3.Margin = new System.Windows.Forms.Padding(2);
            this.dmx_Iout_set_sub_3.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.dmx_Iout_set_sub_3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.dmx_Iout_set_sub_3.Name = "dmx_Iout_set_sub_3";
            this.dmx_Iout_set_sub_3.Size = new System.Drawing.Size(100, 27);
            this.dmx_Iout_set_sub_3.TabIndex = 351;
            this.dmx_Iout_set_sub_3.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_3.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            this.dmx_Iout_set_sub_3.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_3_ValueChanged);
            // 
            // dmx_Iout_set_sub_2
            // 
            this.dmx_Iout_set_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_2.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_2.BorderWidth = 2;
            this.dmx_Iout_set_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_2.CornerRadius = 5;
            this.dmx_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_2.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_2.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.dmx_Iout_set_sub_2.Location = new System.Drawing.Point(350, 195);
            this.dmx_Iout_set_sub_2.Margin = new System.Windows.Forms.Padding(2);
            this.dmx_Iout_set_sub_2.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.dmx_Iout_set_sub_2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.dmx_Iout_set_sub_2.Name = "dmx_Iout_set_sub_2";
            this.dmx_Iout_set_sub_2.Size = new System.Drawing.Size(100, 27);
            this.dmx_Iout_set_sub_2.TabIndex = 350;
            this.dmx_Iout_set_sub_2.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_2.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            this.dmx_Iout_set_sub_2.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_2_ValueChanged);
            // 
            // dmx_Iout_set_sub_1
            // 
            this.dmx_Iout_set_sub_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_1.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_1.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_1.BorderWidth = 2;
            this.dmx_Iout_set_sub_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_1.CornerRadius = 5;
            this.dmx_Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_1.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_1.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.dmx_Iout_set_sub_1.Location = new System.Drawing.Point(210, 195);
            this.dmx_Iout_set_sub_1.Margin = new System.Windows.Forms.Padding(2);
            this.dmx_Iout_set_sub_1.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.dmx_Iout_set_sub_1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.dmx_Iout_set_sub_1.Name = "dmx_Iout_set_sub_1";
            this.dmx_Iout_set_sub_1.Size = new System.Drawing.Size(100, 27);
            this.dmx_Iout_set_sub_1.TabIndex = 349;
            this.dmx_Iout_set_sub_1.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_1.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            this.dmx_Iout_set_sub_1.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_1_ValueChanged);
            // 
            // numericUpDownWithUnit4
            // 
            this.numericUpDownWithUnit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.numericUpDownWithUnit4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownWithUnit4.Location = new System.Drawing.Point(846, 486);
            this.numericUpDownWithUnit4.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownWithUnit4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWithUnit4.Name = "numericUpDownWithUnit4";
            this.numericUpDownWithUnit4.Size = new System.Drawing.Size(81, 26);
            this.numericUpDownWithUnit4.TabIndex = 291;
            this.numericUpDownWithUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit4.Unit = "Watt";
            this.numericUpDownWithUnit4.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownWithUnit4.Visible = false;
            // 
            // numericUpDownWithUnit3
            // 
            this.numericUpDownWithUnit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.numericUpDownWithUnit3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownWithUnit3.Location = new System.Drawing.Point(846, 456);
            this.numericUpDownWithUnit3.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownWithUnit3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWithUnit3.Name = "numericUpDownWithUnit3";
            this.numericUpDownWithUnit3.Size = new System.Drawing.Size(81, 26);
            this.numericUpDownWithUnit3.TabIndex = 290;
            this.numericUpDownWithUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit3.Unit = "Watt";
            this.numericUpDownWithUnit3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownWithUnit3.Visible = false;
            // 
            // numericUpDownWithUnit2
            // 
            this.numericUpDownWithUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.numericUpDownWithUnit2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownWithUnit2.Location = new System.Drawing.Point(846, 426);
            this.numericUpDownWithUnit2.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownWithUnit2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWithUnit2.Name = "numericUpDownWithUnit2";
            this.numericUpDownWithUnit2.Size = new System.Drawing.Size(81, 26);
            this.numericUpDownWithUnit2.TabIndex = 289;
            this.numericUpDownWithUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit2.Unit = "Watt";
            this.numericUpDownWithUnit2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownWithUnit2.Visible = false;
            // 
            // numericUpDownWithUnit1
            // 
            this.numericUpDownWithUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.numericUpDownWithUnit1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownWithUnit1.Location = new System.Drawing.Point(846, 395);
            this.numericUpDownWithUnit1.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownWithUnit1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWithUnit1.Name = "numericUpDownWithUnit1";
            this.numericUpDownWithUnit1.Size = new System.Drawing.Size(81, 26);
            this.numericUpDownWithUnit1.TabIndex = 288;
            this.numericUpDownWithUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit1.Unit = "Watt";
            this.numericUpDownWithUnit1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownWithUnit1.Visible = false;
            // 
            // SportsLighting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(937, 521);
            this.Controls.Add(this.write_dmx_items);
            this.Controls.Add(this.lab_DMX_MaxP_sub_4);
            this.Controls.Add(this.lab_DMX_MaxP_sub_3);
            this.Controls.Add(this.lab_DMX_MaxP_sub_2);
            this.Controls.Add(this.lab_DMX_MaxP_sub_1);
            this.Controls.Add(this.lab_DMX_Max_Power);
            this.Controls.Add(this.lb_CH4);
            this.Controls.Add(this.lb_CH3);
            this.Controls.Add(this.lb_CH2);
            this.Controls.Add(this.lb_CH1);
            this.Controls.Add(this.dmx_Iout_set_sub_4);
            this.Controls.Add(this.dmx_Iout_set_sub_3);
            this.Controls.Add(this.dmx_Iout_set_sub_2);
            this.Controls.Add(this.dmx_Iout_set_sub_1);
            this.Controls.Add(this.numericUpDownWithUnit4);
            this.Controls.Add(this.numericUpDownWithUnit3);
            this.Controls.Add(this.numericUpDownWithUnit2);
            this.Controls.Add(this.numericUpDownWithUnit1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lab_mA_sub_1);
            this.Controls.Add(this.lab_DMX_VoRange_CH1);
            this.Controls.Add(this.lab_DMX_CurRange_CH1);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.dmx_Iout_Range_sub_4);
            this.Controls.Add(this.dmx_Iout_Range_sub_3);
            this.Controls.Add(this.dmx_Iout_Range_sub_2);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.lab_CH4_b);
            this.Controls.Add(this.lab_CH3_b);
            this.Controls.Add(this.lab_CH2);
            this.Controls.Add(this.lab_CH1_b);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.lab_DMX_PoRange_CH1);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.ch_qua);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.Iout_set_sub_4);
            this.Controls.Add(this.lab_CH4);
            this.Controls.Add(this.Iout_set_sub_3);
            this.Controls.Add(this.lab_CH3);
            this.Controls.Add(this.Iout_set_sub_2);
            this.Controls.Add(this.lab_CH2_b);
            this.Controls.Add(this.Iout_set_sub_1);
            this.Controls.Add(this.dmx_Iout_Range_sub_1);
            this.Controls.Add(this.lab_CH1);
            this.Controls.Add(this.lab_Channel_num);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Model_Name);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SportsLighting";
            this.Text = "SportsLighting";
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label dmx_Iout_Range_sub_4;
        private System.Windows.Forms.Label dmx_Iout_Range_sub_3;
        private System.Windows.Forms.Label dmx_Iout_Range_sub_2;
        private System.Windows.Forms.PictureBox pBox_Logo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lab_CH4_b;
        private System.Windows.Forms.Label lab_CH3_b;
        private System.Windows.Forms.Label lab_CH2;
        private System.Windows.Forms.Label lab_CH1_b;
        private System.Windows.Forms.Label lab_Set_Curr;
        private System.Windows.Forms.Label lab_DMX_PoRange_CH1;
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label ch_qua;
        private System.Windows.Forms.Label lab_Fw_Revision;
        private System.Windows.Forms.Label Iout_set_sub_4;
        private System.Windows.Forms.Label lab_CH4;
        private System.Windows.Forms.Label Iout_set_sub_3;
        private System.Windows.Forms.Label lab_CH3;
        private System.Windows.Forms.Label Iout_set_sub_2;
        private System.Windows.Forms.Label lab_CH2_b;
        private System.Windows.Forms.Label Iout_set_sub_1;
        private System.Windows.Forms.Label dmx_Iout_Range_sub_1;
        private System.Windows.Forms.Label lab_CH1;
        private System.Windows.Forms.Label lab_Channel_num;
        private System.Windows.Forms.Label lab_Fw_Rev;
        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Button Flag_OK;
        private System.Windows.Forms.Label lab_DMX_VoRange_CH1;
        private System.Windows.Forms.Label lab_DMX_CurRange_CH1;
        private System.Windows.Forms.Label lab_mA_sub_1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private NumericUpDownWithUnit numericUpDownWithUnit1;
        private NumericUpDownWithUnit numericUpDownWithUnit2;
        private NumericUpDownWithUnit numericUpDownWithUnit3;
        private NumericUpDownWithUnit numericUpDownWithUnit4;
        private MakeNumericUpDown dmx_Iout_set_sub_1;
        private MakeNumericUpDown dmx_Iout_set_sub_2;
        private MakeNumericUpDown dmx_Iout_set_sub_3;
        private MakeNumericUpDown dmx_Iout_set_sub_4;
        private System.Windows.Forms.Label lab_DMX_MaxP_sub_4;
        private System.Windows.Forms.Label lab_DMX_MaxP_sub_3;
        private System.Windows.Forms.Label lab_DMX_MaxP_sub_2;
        private System.Windows.Forms.Label lab_DMX_MaxP_sub_1;
        private System.Windows.Forms.Label lab_DMX_Max_Power;
        private System.Windows.Forms.Label lb_CH4;
        private System.Windows.Forms.Label lb_CH3;
        private System.Windows.Forms.Label lb_CH2;
        private System.Windows.Forms.Label lb_CH1;
        private RedCheckBox write_dmx_items;
    }
}
