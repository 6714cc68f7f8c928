/*
 * Shows the parameters of a driver with up to four output channels and lets the user set each
 * channel's output current. Callers fill in the model text, firmware text, channel count and
 * per-channel current ranges through the public Set methods, and read settings back through the
 * Get methods. Writing the channel count into a label fires its TextChanged handler, which shows
 * the first N channel columns and hides the rest. Changing a channel's current setpoint, either by
 * the user or through SetSubIoutRang, runs TYK_Drv_Param_update. That method parses the range
 * label, gets the power rating and voltage range from Calculate_Voltage_Data using the model text,
 * then writes and centres the result labels. Set the model text before the ranges so that the
 * recompute uses the matching rating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public class FormMultRoad : Form
    {
        /// <summary>
        /// Largest ushort value; GetSubIoutRang returns it as the maximum when the index names no
        /// channel.
        /// </summary>
        private const ushort MASK_USHORT = 65535;
        #region 变量定义
        /// <summary>
        /// InitializeComponent assigns the designer texts and setpoints before it attaches the
        /// TextChanged and ValueChanged handlers, so no column is hidden and no channel is
        /// recomputed during construction. The designer placeholder texts stay until a caller sets
        /// real values.
        /// </summary>
        public FormMultRoad()
        {
            InitializeComponent();
        }
        private void FormMultRoda_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Switches the fixed caption labels to English; channel headings, unit suffixes and values
        /// written by other methods are left unchanged.
        /// </summary>
        public void SwtLangEng()
            {
            lab_Set_Curr.Text = "Reset Current";
            lab_Model_Name.Text = "Driver Model";
            lab_Fw_Rev.Text = "Firmware version";
            lab_Channel_num.Text = "Channel Quantity";
            lab_TYK_CurRange_CH1.Text = "Settable Current Range";
            lab_TYK_VoRange.Text = "Output Voltage Range";
            lab_TYK_Max_Power.Text = "Max Output Power";
    }
        /// <summary>
        /// Chinese counterpart of SwtLangEng, touching the same seven labels, so a caption added to
        /// one needs adding to the other.
        /// </summary>
        public void SwtLangChs()
            {
            lab_Set_Curr.Text = "电流设定";
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Channel_num.Text = "输出通路数量";
            lab_TYK_CurRange_CH1.Text = "电流设定范围";
            lab_TYK_VoRange.Text = "输出电压范围";
            lab_TYK_Max_Power.Text = "最大输出功率";
    }
        #endregion
        #region
        /// <summary>
        /// Stores the model text that Calculate_Voltage_Data matches against. It does not recompute
        /// the channel labels itself, so call it before SetSubIoutRang or a setpoint change to get
        /// the matching power rating.
        /// </summary>
        public void SetDrvModel(string drv_model)
        {
            try
            {
                drv_name.Text = drv_model ;
            }
            catch { }
        }
        public string GetDrvModel()
        {
            return drv_name.Text;
        }
        /// <summary>
        /// Also makes the firmware label visible; any exception from the assignment is swallowed.
        /// </summary>
        public void SetFwRevision(string fw_ver)
        {
            try
            {
                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch { }
        }
        public string GetFwRevision()
        {
            return lab_Fw_Revision.Text;
        }
        /// <summary>
        /// Sets the spin box limits and the range label for channel index 1–4 (other values do
        /// nothing), then runs that channel's ValueChanged handler directly so the voltage and
        /// power labels follow the new range. An inverted pair collapses to one value: max 50 with
        /// min 100 gives 100–100. The text is written as "min-max mA" because TYK_Drv_Param_update
        /// parses it back by removing "mA" and splitting on '-'.
        /// </summary>
        public void SetSubIoutRang(ushort index, ushort iout_max, ushort iout_min)
        {
            if (iout_max < iout_min)
            {
                iout_max = iout_min;
            }

            if (index == 1)
            {
                TYK_Iout_set_sub_1.Maximum = iout_max;
                TYK_Iout_set_sub_1.Minimum = iout_min;
                TYK_Iout_Range_sub_1.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
                // The handler ignores sender and e, so null arguments are enough to force the
                // recompute.
                TYK_Iout_set_sub_1_ValueChanged(null, null);
            }
            if (index == 2)
            {
                TYK_Iout_set_sub_2.Maximum = iout_max;
                TYK_Iout_set_sub_2.Minimum = iout_min;
                TYK_Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
                TYK_Iout_set_sub_2_ValueChanged(null, null);
            }
            if (index == 3)
            {
                TYK_Iout_set_sub_3.Maximum = iout_max;
                TYK_Iout_set_sub_3.Minimum = iout_min;
                TYK_Iout_Range_sub_3.Text = iout_min.ToString() + "-"  + iout_max.ToString() +" mA";
                TYK_Iout_set_sub_3_ValueChanged(null, null);
            }
            if (index == 4)
            {
                TYK_Iout_set_sub_4.Maximum = iout_max;
                TYK_Iout_set_sub_4.Minimum = iout_min;
                TYK_Iout_Range_sub_4.Text = iout_min.ToString() + "-"  + iout_max.ToString() + " mA";
                TYK_Iout_set_sub_4_ValueChanged(null, null);

            }
        }

        /// <summary>
        /// Writes the channel count into ch_qua; the text change fires ch_qua_TextChanged, which
        /// updates which channel columns are visible.
        /// </summary>
        public void SetSubEnaSta(byte val)
        {
            ch_qua.Text = val.ToString();
        }

        /// <summary>
        /// Reads the count back from the label text, returning 0 when the text is not a number from
        /// 0 to 255.
        /// </summary>
        public byte GetChn_Qua()
        {
            byte chn_qua;
            if (byte.TryParse(ch_qua.Text, out chn_qua) == false)
            {
                return 0;
            }
            else
            {
                return chn_qua;
            }
        }

        /// <summary>
        /// Loads a setpoint read from the device into channel index 1–4; any other index does
        /// nothing. Any exception from the assignment is swallowed, so the caller gets no signal of
        /// it.
        /// </summary>
        public void ResetSubIoutSet(byte index, ushort iout_read)
        {
            try
            {
                if (index == 1)
                {
                    TYK_Iout_set_sub_1.Value = iout_read;
                }
                if (index == 2)
                {
                    TYK_Iout_set_sub_2.Value = iout_read;
                }
                if (index == 3)
                {
                    TYK_Iout_set_sub_3.Value = iout_read;
                }
                if (index == 4)
                {
                    TYK_Iout_set_sub_4.Value = iout_read;
                }
            }
            catch { }

        }

        /// <summary>
        /// Returns the setpoint of channel index, or 0 for an index outside 1–4. Convert.ToUInt16
        /// rounds the one-decimal value to the nearest integer, with halves going to the even
        /// neighbour: 1050.5 gives 1050 and 1051.5 gives 1052.
        /// </summary>
        public ushort GetSubIoutSet(ushort index)
        {
            ushort iout = 0;
            if (index == 1)
            {
                iout = Convert.ToUInt16(TYK_Iout_set_sub_1.Value);
            }
            if (index == 2)
            {
                iout = Convert.ToUInt16(TYK_Iout_set_sub_2.Value);
            }
            if (index == 3)
            {
                iout = Convert.ToUInt16(TYK_Iout_set_sub_3.Value);
            }
            if (index == 4)
            {
                iout = Convert.ToUInt16(TYK_Iout_set_sub_4.Value);
            }
            return iout;
        }
        /// <summary>
        /// Returns the spin box limits of channel index, and the casts drop any fractional part. An
        /// index outside 1–4 leaves the defaults of 65535 and 0.
        /// </summary>
        public void GetSubIoutRang(ushort index, out ushort iout_max, out ushort iout_min)
        {
            iout_max = MASK_USHORT;
            iout_min = 0;
            if (index == 1)
            {
                iout_max = (ushort)TYK_Iout_set_sub_1.Maximum;
                iout_min =(ushort)TYK_Iout_set_sub_1.Minimum;
            }
            if (index == 2)
            {
                iout_max = (ushort)TYK_Iout_set_sub_2.Maximum;
                iout_min = (ushort)TYK_Iout_set_sub_2.Minimum;
            }
            if (index == 3)
            {
                iout_max = (ushort)TYK_Iout_set_sub_3.Maximum;
                iout_min = (ushort)TYK_Iout_set_sub_3.Minimum;
            }
            if (index == 4)
            {
                iout_max = (ushort)TYK_Iout_set_sub_4.Maximum;
                iout_min = (ushort)TYK_Iout_set_sub_4.Minimum;
            }

        }
        /// <summary>
        /// Shows or hides the status button; the designer creates it disabled, so it only displays
        /// its image.
        /// </summary>
        public void ShowFlagOK(bool ena)
        {
            Flag_OK.Visible = ena;
        }
        #endregion

        private ushort[] DMX_LogTable =
            {
            0000   ,  16   ,  16   ,  17   ,  17   ,  18   ,  18,
            19   ,  19   ,  20   ,  20   ,  21   ,  22,
            22   ,  23   ,  23   ,  24   ,  25   ,  25,
            26   ,  27   ,  28   ,  28   ,  29   ,  30,
            31   ,  32   ,  33   ,  33   ,  34   ,  35,
            36   ,  37   ,  38   ,  39   ,  40   ,  42,
            43   ,  44   ,  45   ,  46   ,  48   ,  49,
            50   ,  52   ,  53   ,  55   ,  56   ,  58,
            59   ,  61   ,  63   ,  64   ,  66   ,  68,
            70   ,  72   ,  74   ,  76   ,  78   ,  80,
            82   ,  85   ,  87   ,  89   ,  92   ,  94,
            97   , 100   , 102   , 105   , 108   , 111,
            114   , 117   , 121   , 124   , 127   , 131,
            135   , 138   , 142   , 146   , 150   , 154,
            159   , 163   , 167   , 172   , 177   , 182,
            187   , 192   , 197   , 203   , 208   , 214,
            220   , 226   , 232   , 239   , 245   , 252,
            259   , 266   , 274   , 281   , 289   , 297,
            305   , 314   , 322   , 331   , 341   , 350,
            360   , 370   , 380   , 390   , 401   , 412,
            424   , 435   , 447   , 460   , 473   , 486,
            499   , 513   , 527   , 542   , 557   , 572,
            588   , 604   , 621   , 638   , 656   , 674,
            693   , 712   , 731   , 752   , 773   , 794,
            816   , 838   , 862   , 886   , 910   , 935,
            961   , 988   , 1015   , 1043   , 1072   , 1102,
            1132   , 1164   , 1196   , 1229   , 1263   , 1298,
            1334   , 1371   , 1409   , 1448   , 1488   , 1529,
            1571   , 1615   , 1659   , 1705   , 1752   , 1801,
            1851   , 1902   , 1955   , 2009   , 2064   , 2122,
            2180   , 2241   , 2303   , 2366   , 2432   , 2499,
            2568   , 2639   , 2712   , 2788   , 2865   , 2944,
            3026   , 3109   , 3195   , 3284   , 3375   , 3468,
            3564   , 3663   , 3764   , 3868   , 3975   , 4085,
            4198   , 4315   , 4434   , 4557   , 4683   , 4813,
            4946   , 5083   , 5223   , 5368   , 5517   , 5669,
            5826   , 5987   , 6153   , 6324   , 6499   , 6678,
            6863   , 7053   , 7248   , 7449   , 7655   , 7867,
            8085   , 8309   , 8539   , 8775   , 9018   , 9268,
            9524   , 9788   , 10059   , 10337   , 10623   , 10917,
            11219   , 11530   , 11849   , 12177   , 12514   , 12861,
            13216   , 13582   , 13958   , 14345   , 14742   , 15150,
            15569   , 16000   ,16000
        };
        /// <summary>
        /// Derives the voltage range and power rating for a setpoint uiIout in mA, given the lower
        /// limit IoCCmin and the upper limit IoCCmax. The rating comes from the model text alone,
        /// and each voltage is a rating in watts times 1000 divided by a current in mA. Both
        /// voltages are 0 when uiIout is 0 or no model string matches. PwrRating is still reported
        /// when only uiIout is 0.
        /// </summary>
        private void Calculate_Voltage_Data(uint uiIout, uint IoCCmin, uint IoCCmax, out uint Vomin, out uint Vomax, out uint PwrRating)
        {
            string model_id = this.drv_name.Text;
            uint s_input = 0;
            uint s_input2 = 0; ;
            uint uiVo_min = 0;
            uint uiVo_max = 0;
            uint PwrRatingTemp = 0;
            // Each test uses Contains and none stops the chain, so when several strings match, the
            // last matching line sets the rating. A name matching none leaves 0.
            if (model_id.Contains("TYKQ800-C070")) { PwrRatingTemp = 200; }
            if (model_id.Contains("TYKQ1K2-C105")) { PwrRatingTemp = 300; }
            if (model_id.Contains("TYKQ1K6-C105")) { PwrRatingTemp = 400; }
            if (model_id.Contains("TYKQ1K6-C140")) { PwrRatingTemp = 400; }
            if (model_id.Contains("TYKQ2K0-C140")) { PwrRatingTemp = 500; }
            if (model_id.Contains("TYKQ2K0-C210")) { PwrRatingTemp = 500; }


            if (model_id.Contains("TYKT600-C070")) { PwrRatingTemp = 200; }
            if (model_id.Contains("TYKT900-C105")) { PwrRatingTemp = 300; }
            if (model_id.Contains("TYKT1K2-C105")) { PwrRatingTemp = 400; }
            if (model_id.Contains("TYKT1K2-C140")) { PwrRatingTemp = 400; }
            if (model_id.Contains("TYKT1K5-C140")) { PwrRatingTemp = 500; }
            if (model_id.Contains("TYKT1K5-C210")) { PwrRatingTemp = 500; }
            if (model_id.Contains("TYKT1K8-C170")) { PwrRatingTemp = 600; }
            // Comes after the plain match on the first substring so that, when the second
            // substring is also present, 644 overwrites the 600 set just above.
            if (model_id.Contains("TYKT1K8-C170") && model_id.Contains("SGFNL3")) { PwrRatingTemp = 644; }
            if (model_id.Contains("TYKT1K8-C210")) { PwrRatingTemp = 600; }

            if (model_id.Contains("SLS 600W 200-415V")) { PwrRatingTemp = 200; }
            if (model_id.Contains("SLS 1200W 200-415V")) { PwrRatingTemp = 300; }
            if (model_id.Contains("SLS 1710W 200-415V")) { PwrRatingTemp = 570; }

            // Skips all voltage math when the current is 0, which also keeps the divisions below
            // from dividing by a zero setpoint.
            if ((uiIout > 0) && (PwrRatingTemp > 0))
            {
                // At or above the lower limit, the maximum voltage is rating × 1000 / setpoint.
                // With rating 300 and setpoint 1050 this gives 285.71, which rounds to 286. The
                // minimum voltage is 600 × rating / upper limit: 180000 / 1050 = 171.43, which
                // rounds to 172. Together these reproduce the designer's default "172 - 286 Vdc".
                if (uiIout >= IoCCmin)
                {
                    double s_uiVo_min = PwrRatingTemp * 1000 / (double)uiIout;
                    uiVo_max = (uint)s_uiVo_min;
                    // Rounds up only when the fraction exceeds 0.4, so 285.41 becomes 286 while
                    // 285.40 stays 285.
                    if (s_uiVo_min - uiVo_max > 0.4)
                        uiVo_max++;
                    double s2_uiVo_min = PwrRatingTemp * 100 * 6 / (double)IoCCmax;
                    uiVo_min = (uint)s2_uiVo_min;
                    if (s2_uiVo_min - uiVo_min > 0.4)
                        uiVo_min++;
                }
                else
                {
                    // Below the lower limit, the lower limit replaces the setpoint, so the maximum
                    // voltage stops rising as the current falls. With rating 300 and limit 600,
                    // any setpoint under 600 gives 500.
                    double s_uiVo_min = PwrRatingTemp * 1000 / (double)IoCCmin;
                    uiVo_max = (uint)s_uiVo_min;
                    if (s_uiVo_min - uiVo_max > 0.4)
                        uiVo_max++;
                    double s2_uiVo_min = PwrRatingTemp * 100 * 6 / (double)IoCCmax;
                    uiVo_min = (uint)s2_uiVo_min;
                    if (s2_uiVo_min - uiVo_min > 0.4)
                        uiVo_min++;
                }
                double ss_input = uiVo_max * (double)uiIout / 1000;
                s_input = (uint)ss_input;
                if (ss_input - s_input > 0.4)
                {
                    s_input++;
                }
                double s2_input = uiVo_min * (double)uiIout / 1000;
                s_input2 = (uint)s2_input;
                if (s2_input - s_input2 > 0.4)
                {
                    s_input2++;
                }

            }
            Vomin = uiVo_min;
            Vomax = uiVo_max;
            PwrRating = PwrRatingTemp;
        }
        /// <summary>
        /// Recomputes the voltage range and power labels for channel index from its setpoint uiIout
        /// and its range label, then re-centres the three value labels under the channel heading.
        /// It is reached only through the ValueChanged handlers, whose try/catch absorbs a
        /// ushort.Parse failure on a malformed range label.
        /// </summary>
        private void TYK_Drv_Param_update(byte index, ushort uiIout)
        {
            uint power_rating;
            uint uiVo_min = 0, uiVo_max = 0;

            uint uiIo_range_ccmin = 0, uiIo_range_ccmax = 0, uiIo_range_max = 0;

            if (index == 1)
            {
                // Only the channel 1 branch pulls a setpoint below Minimum back up to it.
                if (TYK_Iout_set_sub_1.Value < TYK_Iout_set_sub_1.Minimum)
                {
                    TYK_Iout_set_sub_1.Value = TYK_Iout_set_sub_1.Minimum;
                }
                // Parses the label written by SetSubIoutRang or the designer: "60 - 1050 mA" loses
                // "mA" and splits into "60 " and " 1050", which give 60 and 1050 after trimming.
                // Text without exactly one '-' leaves both limits at 0.
                string temp_iout_rang = TYK_Iout_Range_sub_1.Text.Replace("mA", "").Trim();
                string[] val;
                val = temp_iout_rang.Split('-');
                if (val.Length == 2)
                {
                    uiIo_range_ccmin = ushort.Parse(val[0].Trim());
                    // The parsed minimum is multiplied by 10 before use, so "60 - 1050 mA" passes
                    // 600 and 1050 to Calculate_Voltage_Data.
                    uiIo_range_ccmin *= 10;
                    uiIo_range_ccmax = ushort.Parse(val[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, uiIo_range_ccmin, uiIo_range_ccmax,
                    out uiVo_min, out uiVo_max, out power_rating);
                lab_TYK_VoRang_sub_1.Text = uiVo_min.ToString() + "-" + uiVo_max.ToString() + " Vdc";
                lab_TYK_MaxP_sub_1.Text = power_rating.ToString() + " Watt";
                int center;
                // Centres the labels on the heading: lab_CH1 at Left 244 with Width 40 gives a
                // centre of 264, and a 106-wide range label then moves to Left 211.
                center = lab_CH1.Left + lab_CH1.Width / 2;
                TYK_Iout_Range_sub_1.Left = center - TYK_Iout_Range_sub_1.Width / 2;
                lab_TYK_MaxP_sub_1.Left = center - lab_TYK_MaxP_sub_1.Width / 2;
                lab_TYK_VoRang_sub_1.Left = center - lab_TYK_VoRang_sub_1.Width / 2;

            }
            if (index == 2)
            {
                // Same steps as channel 1 but without the Minimum clamp.
                string temp_iout_rang = TYK_Iout_Range_sub_2.Text.Replace("mA", "").Trim();
                string[] val;
                val = temp_iout_rang.Split('-');
                if (val.Length == 2)
                {
                    uiIo_range_ccmin = ushort.Parse(val[0].Trim());
                    uiIo_range_ccmin *= 10;
                    uiIo_range_ccmax = ushort.Parse(val[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, uiIo_range_ccmin, uiIo_range_ccmax,
                    out uiVo_min, out uiVo_max, out power_rating);
                lab_TYK_VoRang_sub_2.Text = uiVo_min.ToString() + "-" + uiVo_max.ToString() + " Vdc";
                lab_TYK_MaxP_sub_2.Text = power_rating.ToString() + " Watt";
                int center;
                center = lab_CH2.Left + lab_CH2.Width / 2;
                TYK_Iout_Range_sub_2.Left = center - TYK_Iout_Range_sub_2.Width / 2;
                lab_TYK_MaxP_sub_2.Left = center - lab_TYK_MaxP_sub_2.Width / 2;
                lab_TYK_VoRang_sub_2.Left = center - lab_TYK_VoRang_sub_2.Width / 2;
            }
            if (index == 3)
            {
                string temp_iout_rang = TYK_Iout_Range_sub_3.Text.Replace("mA", "").Trim();
                string[] val;
                val = temp_iout_rang.Split('-');
                if (val.Length == 2)
                {
                    uiIo_range_ccmin = ushort.Parse(val[0].Trim());
                    uiIo_range_ccmin *= 10;
                    uiIo_range_ccmax = ushort.Parse(val[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, uiIo_range_ccmin, uiIo_range_ccmax,
                    out uiVo_min, out uiVo_max, out power_rating);
                lab_TYK_VoRang_sub_3.Text = uiVo_min.ToString() + "-" + uiVo_max.ToString() + " Vdc";
                lab_TYK_MaxP_sub_3.Text = power_rating.ToString() + " Watt";
                int center;
                center = lab_CH3.Left + lab_CH3.Width / 2;
                TYK_Iout_Range_sub_3.Left = center - TYK_Iout_Range_sub_3.Width / 2;
                lab_TYK_MaxP_sub_3.Left = center - lab_TYK_MaxP_sub_3.Width / 2;
                lab_TYK_VoRang_sub_3.Left = center - lab_TYK_VoRang_sub_3.Width / 2;
            }
            if (index == 4)
            {
                string temp_iout_rang = TYK_Iout_Range_sub_4.Text.Replace("mA", "").Trim();
                string[] val;
                val = temp_iout_rang.Split('-');
                if (val.Length == 2)
                {
                    uiIo_range_ccmin = ushort.Parse(val[0].Trim());
                    uiIo_range_ccmin *= 10;
                    uiIo_range_ccmax = ushort.Parse(val[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, uiIo_range_ccmin, uiIo_range_ccmax,
                    out uiVo_min, out uiVo_max, out power_rating);
                lab_TYK_VoRang_sub_4.Text = uiVo_min.ToString() + "-" + uiVo_max.ToString() + " Vdc";
                lab_TYK_MaxP_sub_4.Text = power_rating.ToString() + " Watt";
                int center;
                center = lab_CH4.Left + lab_CH4.Width / 2;
                TYK_Iout_Range_sub_4.Left = center - TYK_Iout_Range_sub_4.Width / 2;
                lab_TYK_MaxP_sub_4.Left = center - lab_TYK_MaxP_sub_4.Width / 2;
                lab_TYK_VoRang_sub_4.Left = center - lab_TYK_VoRang_sub_4.Width / 2;
            }


        }
        /// <summary>
        /// Runs whenever ch_qua.Text changes, including through SetSubEnaSta. Columns are shown
        /// cumulatively: a count of 3 shows CH1–CH3 and hides CH4, 0 hides all four, and anything
        /// above 4 shows all four. Convert.ToByte throws on text that is not a number from 0 to
        /// 255, and nothing in this handler catches it.
        /// </summary>
        private void ch_qua_TextChanged(object sender, EventArgs e)
        {
            byte chn_qua = Convert.ToByte(ch_qua.Text);

            if (chn_qua >= 1)
            {
                TYK_Iout_Range_sub_1.Visible = true;
                lab_TYK_VoRang_sub_1.Visible = true;
                TYK_Iout_set_sub_1.Visible = true;
                lab_TYK_MaxP_sub_1.Visible = true;
                lb_CH1.Visible = true;
                lb_l_CH1.Visible = true;
                lab_CH1.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_1.Visible = false;
                lab_TYK_VoRang_sub_1.Visible = false;
                TYK_Iout_set_sub_1.Visible = false;
                lab_TYK_MaxP_sub_1.Visible = false;
                lb_CH1.Visible = false;
                lb_l_CH1.Visible = false;
                lab_CH1.Visible = false;
            }
            if (chn_qua >= 2)
            {
                TYK_Iout_Range_sub_2.Visible = true;
                lab_TYK_VoRang_sub_2.Visible = true;
                TYK_Iout_set_sub_2.Visible = true;
                lab_TYK_MaxP_sub_2.Visible = true;
                lb_CH2.Visible = true;
                lb_l_CH2.Visible = true;
                lab_CH2.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_2.Visible = false;
                lab_TYK_VoRang_sub_2.Visible = false;
                TYK_Iout_set_sub_2.Visible = false;
                lab_TYK_MaxP_sub_2.Visible = false;
                lb_CH2.Visible = false;
                lb_l_CH2.Visible = false;
                lab_CH2.Visible = false;
            }
            if (chn_qua >= 3)
            {
                TYK_Iout_Range_sub_3.Visible = true;
                lab_TYK_VoRang_sub_3.Visible = true;
                TYK_Iout_set_sub_3.Visible = true;
                lab_TYK_MaxP_sub_3.Visible = true;
                lb_CH3.Visible = true;
                lb_l_CH3.Visible = true;
                lab_CH3.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_3.Visible = false;
                lab_TYK_VoRang_sub_3.Visible = false;
                TYK_Iout_set_sub_3.Visible = false;
                lab_TYK_MaxP_sub_3.Visible = false;
                lb_CH3.Visible = false;
                lb_l_CH3.Visible = false;
                lab_CH3.Visible = false;
            }
            if (chn_qua >= 4)
            {
                TYK_Iout_Range_sub_4.Visible = true;
                lab_TYK_VoRang_sub_4.Visible = true;
                TYK_Iout_set_sub_4.Visible = true;
                lab_TYK_MaxP_sub_4.Visible = true;
                lb_CH4.Visible = true;
                lb_l_CH4.Visible = true;
                lab_CH4.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_4.Visible = false;
                lab_TYK_VoRang_sub_4.Visible = false;
                TYK_Iout_set_sub_4.Visible = false;
                lab_TYK_MaxP_sub_4.Visible = false;
                lb_CH4.Visible = false;
                lb_l_CH4.Visible = false;
                lab_CH4.Visible = false;
            }
        }
        /// <summary>
        /// Forwards channel 1's setpoint, rounded to an integer by Convert.ToUInt16, to
        /// TYK_Drv_Param_update. Exceptions from the conversion or from parsing the range label are
        /// swallowed.
        /// </summary>
        private void TYK_Iout_set_sub_1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(1, Convert.ToUInt16(TYK_Iout_set_sub_1.Value));
            }
            catch { }
        }

        /// <summary>
        /// Channel 2 counterpart of the channel 1 handler.
        /// </summary>
        private void TYK_Iout_set_sub_2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(2, Convert.ToUInt16(TYK_Iout_set_sub_2.Value));
            }
            catch { }
        }

        /// <summary>
        /// Channel 3 counterpart of the channel 1 handler.
        /// </summary>
        private void TYK_Iout_set_sub_3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(3, Convert.ToUInt16(TYK_Iout_set_sub_3.Value));
            }
            catch { }
        }

        /// <summary>
        /// Channel 4 counterpart of the channel 1 handler.
        /// </summary>
        private void TYK_Iout_set_sub_4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(4, Convert.ToUInt16(TYK_Iout_set_sub_4.Value));
            }
            catch { }
        }
        #region 自动生成代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not on the finalizer path
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultRoad));
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Channel_num = new System.Windows.Forms.Label();
            this.lab_TYK_CurRange_CH1 = new System.Windows.Forms.Label();
            this.lb_l_CH1 = new System.Windows.Forms.Label();
            this.lb_CH1 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_1 = new System.Windows.Forms.Label();
            this.lb_l_CH2 = new System.Windows.Forms.Label();
            this.lb_CH2 = new System.Windows.Forms.Label();
            this.lb_l_CH3 = new System.Windows.Forms.Label();
            this.lb_CH3 = new System.Windows.Forms.Label();
            this.lb_l_CH4 = new System.Windows.Forms.Label();
            this.lb_CH4 = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.ch_qua = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.lab_Set_Curr = new System.Windows.Forms.Label();
            this.lab_CH1 = new System.Windows.Forms.Label();
            this.lab_CH2 = new System.Windows.Forms.Label();
            this.lab_CH3 = new System.Windows.Forms.Label();
            this.lab_CH4 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_2 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_3 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_4 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lab_TYK_Max_Power = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_1 = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_2 = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_3 = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_4 = new System.Windows.Forms.Label();
            this.lb_road = new System.Windows.Forms.Label();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lab_TYK_VoRang_sub_4 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRang_sub_3 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRang_sub_2 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRang_sub_1 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRange = new System.Windows.Forms.Label();
            this.TYK_Iout_set_sub_4 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.TYK_Iout_set_sub_3 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.TYK_Iout_set_sub_2 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.TYK_Iout_set_sub_1 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = System.Drawing.Color.DarkGray;
            this.lab_Model_Name.Location = new System.Drawing.Point(23, 27);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(75, 15);
            this.lab_Model_Name.TabIndex = 89;
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Fw_Rev.ForeColor = System.Drawing.Color.DarkGray;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(428, 27);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(97, 15);
            this.lab_Fw_Rev.TabIndex = 91;
            this.lab_Fw_Rev.Text = "Firmware version";
            // 
            // lab_Channel_num
            // 
            this.lab_Channel_num.AutoSize = true;
            this.lab_Channel_num.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Channel_num.ForeColor = System.Drawing.Color.DarkGray;
            this.lab_Channel_num.Location = new System.Drawing.Point(616, 27);
            this.lab_Channel_num.Name = "lab_Channel_num";
            this.lab_Channel_num.Size = new System.Drawing.Size(100, 15);
            this.lab_Channel_num.TabIndex = 93;
            this.lab_Channel_num.Text = "Channel Quantity";
            // 
            // lab_TYK_CurRange_CH1
            // 
            this.lab_TYK_CurRange_CH1.AutoSize = true;
            this.lab_TYK_CurRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TYK_CurRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_TYK_CurRange_CH1.Location = new System.Drawing.Point(22, 77);
            this.lab_TYK_CurRange_CH1.Name = "lab_TYK_CurRange_CH1";
            this.lab_TYK_CurRange_CH1.Size = new System.Drawing.Size(175, 21);
            this.lab_TYK_CurRange_CH1.TabIndex = 95;
            this.lab_TYK_CurRange_CH1.Text = "Settable Current Range ";
            // 
            // lb_l_CH1
            // 
            this.lb_l_CH1.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH1.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH1.Location = new System.Drawing.Point(196, 61);
            this.lb_l_CH1.Name = "lb_l_CH1";
            this.lb_l_CH1.Size = new System.Drawing.Size(1, 84);
            this.lb_l_CH1.TabIndex = 96;
            this.lb_l_CH1.Text = " \r\n";
            // 
            // lb_CH1
            // 
            this.lb_CH1.AutoSize = true;
            this.lb_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH1.Location = new System.Drawing.Point(244, 173);
            this.lb_CH1.Name = "lb_CH1";
            this.lb_CH1.Size = new System.Drawing.Size(40, 21);
            this.lb_CH1.TabIndex = 97;
            this.lb_CH1.Text = "CH1";
            this.lb_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TYK_Iout_Range_sub_1
            // 
            this.TYK_Iout_Range_sub_1.AutoSize = true;
            this.TYK_Iout_Range_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_1.Location = new System.Drawing.Point(222, 77);
            this.TYK_Iout_Range_sub_1.Name = "TYK_Iout_Range_sub_1";
            this.TYK_Iout_Range_sub_1.Size = new System.Drawing.Size(106, 21);
            this.TYK_Iout_Range_sub_1.TabIndex = 98;
            this.TYK_Iout_Range_sub_1.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_l_CH2
            // 
            this.lb_l_CH2.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH2.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH2.Location = new System.Drawing.Point(331, 61);
            this.lb_l_CH2.Name = "lb_l_CH2";
            this.lb_l_CH2.Size = new System.Drawing.Size(1, 84);
            this.lb_l_CH2.TabIndex = 75;
            this.lb_l_CH2.Text = " \r\n";
            // 
            // lb_CH2
            // 
            this.lb_CH2.AutoSize = true;
            this.lb_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH2.Location = new System.Drawing.Point(380, 173);
            this.lb_CH2.Name = "lb_CH2";
            this.lb_CH2.Size = new System.Drawing.Size(40, 21);
            this.lb_CH2.TabIndex = 102;
            this.lb_CH2.Text = "CH2";
            this.lb_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_l_CH3
            // 
            this.lb_l_CH3.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH3.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH3.Location = new System.Drawing.Point(466, 61);
            this.lb_l_CH3.Name = "lb_l_CH3";
            this.lb_l_CH3.Size = new System.Drawing.Size(1, 84);
            this.lb_l_CH3.TabIndex = 101;
            this.lb_l_CH3.Text = " \r\n";
            // 
            // lb_CH3
            // 
            this.lb_CH3.AutoSize = true;
            this.lb_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH3.Location = new System.Drawing.Point(514, 173);
            this.lb_CH3.Name = "lb_CH3";
            this.lb_CH3.Size = new System.Drawing.Size(40, 21);
            this.lb_CH3.TabIndex = 106;
            this.lb_CH3.Text = "CH3";
            this.lb_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_l_CH4
            // 
            this.lb_l_CH4.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH4.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH4.Location = new System.Drawing.Point(601, 61);
            this.lb_l_CH4.Name = "lb_l_CH4";
            this.lb_l_CH4.Size = new System.Drawing.Size(1, 84);
            this.lb_l_CH4.TabIndex = 105;
            this.lb_l_CH4.Text = " \r\n";
            // 
            // lb_CH4
            // 
            this.lb_CH4.AutoSize = true;
            this.lb_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH4.Location = new System.Drawing.Point(650, 173);
            this.lb_CH4.Name = "lb_CH4";
            this.lb_CH4.Size = new System.Drawing.Size(40, 21);
            this.lb_CH4.TabIndex = 110;
            this.lb_CH4.Text = "CH4";
            this.lb_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Fw_Revision.Location = new System.Drawing.Point(428, 3);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new System.Drawing.Size(32, 21);
            this.lab_Fw_Revision.TabIndex = 113;
            this.lab_Fw_Revision.Text = "1.0";
            // 
            // ch_qua
            // 
            this.ch_qua.AutoSize = true;
            this.ch_qua.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.ch_qua.Location = new System.Drawing.Point(616, 3);
            this.ch_qua.Name = "ch_qua";
            this.ch_qua.Size = new System.Drawing.Size(19, 21);
            this.ch_qua.TabIndex = 114;
            this.ch_qua.Text = "0";
            this.ch_qua.TextChanged += new System.EventHandler(this.ch_qua_TextChanged);
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(23, 3);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(39, 21);
            this.drv_name.TabIndex = 115;
            this.drv_name.Text = "TYK";
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Set_Curr.ForeColor = System.Drawing.Color.Gray;
            this.lab_Set_Curr.Location = new System.Drawing.Point(22, 207);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new System.Drawing.Size(105, 21);
            this.lab_Set_Curr.TabIndex = 118;
            this.lab_Set_Curr.Text = "Reset Current\r\n";
            // 
            // lab_CH1
            // 
            this.lab_CH1.AutoSize = true;
            this.lab_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH1.Location = new System.Drawing.Point(244, 47);
            this.lab_CH1.Name = "lab_CH1";
            this.lab_CH1.Size = new System.Drawing.Size(40, 21);
            this.lab_CH1.TabIndex = 156;
            this.lab_CH1.Text = "CH1";
            // 
            // lab_CH2
            // 
            this.lab_CH2.AutoSize = true;
            this.lab_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH2.Location = new System.Drawing.Point(380, 47);
            this.lab_CH2.Name = "lab_CH2";
            this.lab_CH2.Size = new System.Drawing.Size(40, 21);
            this.lab_CH2.TabIndex = 157;
            this.lab_CH2.Text = "CH2";
            // 
            // lab_CH3
            // 
            this.lab_CH3.AutoSize = true;
            this.lab_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH3.Location = new System.Drawing.Point(514, 47);
            this.lab_CH3.Name = "lab_CH3";
            this.lab_CH3.Size = new System.Drawing.Size(40, 21);
            this.lab_CH3.TabIndex = 158;
            this.lab_CH3.Text = "CH3";
            // 
            // lab_CH4
            // 
            this.lab_CH4.AutoSize = true;
            this.lab_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH4.Location = new System.Drawing.Point(650, 47);
            this.lab_CH4.Name = "lab_CH4";
            this.lab_CH4.Size = new System.Drawing.Size(40, 21);
            this.lab_CH4.TabIndex = 159;
            this.lab_CH4.Text = "CH4";
            // 
            // TYK_Iout_Range_sub_2
            // 
            this.TYK_Iout_Range_sub_2.AutoSize = true;
            this.TYK_Iout_Range_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_2.Location = new System.Drawing.Point(358, 77);
            this.TYK_Iout_Range_sub_2.Name = "TYK_Iout_Range_sub_2";
            this.TYK_Iout_Range_sub_2.Size = new System.Drawing.Size(106, 21);
            this.TYK_Iout_Range_sub_2.TabIndex = 162;
            this.TYK_Iout_Range_sub_2.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TYK_Iout_Range_sub_3
            // 
            this.TYK_Iout_Range_sub_3.AutoSize = true;
            this.TYK_Iout_Range_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_3.Location = new System.Drawing.Point(489, 77);
            this.TYK_Iout_Range_sub_3.Name = "TYK_Iout_Range_sub_3";
            this.TYK_Iout_Range_sub_3.Size = new System.Drawing.Size(106, 21);
            this.TYK_Iout_Range_sub_3.TabIndex = 163;
            this.TYK_Iout_Range_sub_3.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TYK_Iout_Range_sub_4
            // 
            this.TYK_Iout_Range_sub_4.AutoSize = true;
            this.TYK_Iout_Range_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_4.Location = new System.Drawing.Point(627, 77);
            this.TYK_Iout_Range_sub_4.Name = "TYK_Iout_Range_sub_4";
            this.TYK_Iout_Range_sub_4.Size = new System.Drawing.Size(106, 21);
            this.TYK_Iout_Range_sub_4.TabIndex = 164;
            this.TYK_Iout_Range_sub_4.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label32.Location = new System.Drawing.Point(24, 160);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(900, 1);
            this.label32.TabIndex = 165;
            this.label32.Text = " ";
            // 
            // lab_TYK_Max_Power
            // 
            this.lab_TYK_Max_Power.AutoSize = true;
            this.lab_TYK_Max_Power.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_Max_Power.ForeColor = System.Drawing.Color.Gray;
            this.lab_TYK_Max_Power.Location = new System.Drawing.Point(22, 123);
            this.lab_TYK_Max_Power.Name = "lab_TYK_Max_Power";
            this.lab_TYK_Max_Power.Size = new System.Drawing.Size(139, 21);
            this.lab_TYK_Max_Power.TabIndex = 249;
            this.lab_TYK_Max_Power.Text = "Max Output Power";
            // 
            // lab_TYK_MaxP_sub_1
            // 
            this.lab_TYK_MaxP_sub_1.AutoSize = true;
            this.lab_TYK_MaxP_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_1.Location = new System.Drawing.Point(222, 123);
            this.lab_TYK_MaxP_sub_1.Name = "lab_TYK_MaxP_sub_1";
            this.lab_TYK_MaxP_sub_1.Size = new System.Drawing.Size(73, 21);
            this.lab_TYK_MaxP_sub_1.TabIndex = 271;
            this.lab_TYK_MaxP_sub_1.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_MaxP_sub_2
            // 
            this.lab_TYK_MaxP_sub_2.AutoSize = true;
            this.lab_TYK_MaxP_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_2.Location = new System.Drawing.Point(358, 123);
            this.lab_TYK_MaxP_sub_2.Name = "lab_TYK_MaxP_sub_2";
            this.lab_TYK_MaxP_sub_2.Size = new System.Drawing.Size(73, 21);
            this.lab_TYK_MaxP_sub_2.TabIndex = 272;
            this.lab_TYK_MaxP_sub_2.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_MaxP_sub_3
            // 
            this.lab_TYK_MaxP_sub_3.AutoSize = true;
            this.lab_TYK_MaxP_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_3.Location = new System.Drawing.Point(489, 123);
            this.lab_TYK_MaxP_sub_3.Name = "lab_TYK_MaxP_sub_3";
            this.lab_TYK_MaxP_sub_3.Size = new System.Drawing.Size(73, 21);
            this.lab_TYK_MaxP_sub_3.TabIndex = 273;
            this.lab_TYK_MaxP_sub_3.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_MaxP_sub_4
            // 
            this.lab_TYK_MaxP_sub_4.AutoSize = true;
            this.lab_TYK_MaxP_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_4.Location = new System.Drawing.Point(627, 123);
            this.lab_TYK_MaxP_sub_4.Name = "lab_TYK_MaxP_sub_4";
            this.lab_TYK_MaxP_sub_4.Size = new System.Drawing.Size(73, 21);
            this.lab_TYK_MaxP_sub_4.TabIndex = 274;
            this.lab_TYK_MaxP_sub_4.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_road
            // 
            this.lb_road.AutoSize = true;
            this.lb_road.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lb_road.ForeColor = System.Drawing.Color.DarkGray;
            this.lb_road.Location = new System.Drawing.Point(25, 45);
            this.lb_road.Name = "lb_road";
            this.lb_road.Size = new System.Drawing.Size(35, 15);
            this.lb_road.TabIndex = 279;
            this.lb_road.Text = "Multi";
            this.lb_road.Visible = false;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(783, 57);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(144, 44);
            this.pBox_Logo.TabIndex = 291;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;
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
            this.Flag_OK.Location = new System.Drawing.Point(853, 69);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(71, 64);
            this.Flag_OK.TabIndex = 219;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(746, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(107, 96);
            this.pictureBox1.TabIndex = 353;
            this.pictureBox1.TabStop = false;
            // 
            // lab_TYK_VoRang_sub_4
            // 
            this.lab_TYK_VoRang_sub_4.AutoSize = true;
            this.lab_TYK_VoRang_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_4.Location = new System.Drawing.Point(627, 100);
            this.lab_TYK_VoRang_sub_4.Name = "lab_TYK_VoRang_sub_4";
            this.lab_TYK_VoRang_sub_4.Size = new System.Drawing.Size(107, 21);
            this.lab_TYK_VoRang_sub_4.TabIndex = 362;
            this.lab_TYK_VoRang_sub_4.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRang_sub_3
            // 
            this.lab_TYK_VoRang_sub_3.AutoSize = true;
            this.lab_TYK_VoRang_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_3.Location = new System.Drawing.Point(489, 100);
            this.lab_TYK_VoRang_sub_3.Name = "lab_TYK_VoRang_sub_3";
            this.lab_TYK_VoRang_sub_3.Size = new System.Drawing.Size(107, 21);
            this.lab_TYK_VoRang_sub_3.TabIndex = 361;
            this.lab_TYK_VoRang_sub_3.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRang_sub_2
            // 
            this.lab_TYK_VoRang_sub_2.AutoSize = true;
            this.lab_TYK_VoRang_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_2.Location = new System.Drawing.Point(358, 100);
            this.lab_TYK_VoRang_sub_2.Name = "lab_TYK_VoRang_sub_2";
            this.lab_TYK_VoRang_sub_2.Size = new System.Drawing.Size(107, 21);
            this.lab_TYK_VoRang_sub_2.TabIndex = 360;
            this.lab_TYK_VoRang_sub_2.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRang_sub_1
            // 
            this.lab_TYK_VoRang_sub_1.AutoSize = true;
            this.lab_TYK_VoRang_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_1.Location = new System.Drawing.Point(222, 100);
            this.lab_TYK_VoRang_sub_1.Name = "lab_TYK_VoRang_sub_1";
            this.lab_TYK_VoRang_sub_1.Size = new System.Drawing.Size(107, 21);
            this.lab_TYK_VoRang_sub_1.TabIndex = 359;
            this.lab_TYK_VoRang_sub_1.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRange
            // 
            this.lab_TYK_VoRange.AutoSize = true;
            this.lab_TYK_VoRange.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRange.ForeColor = System.Drawing.Color.Gray;
            this.lab_TYK_VoRange.Location = new System.Drawing.Point(22, 100);
            this.lab_TYK_VoRange.Name = "lab_TYK_VoRange";
            this.lab_TYK_VoRange.Size = new System.Drawing.Size(163, 21);
            this.lab_TYK_VoRange.TabIndex = 354;
            this.lab_TYK_VoRange.Text = "Output Voltage Range";
            // 
            // TYK_Iout_set_sub_4
            // 
            this.TYK_Iout_set_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_4.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_4.BorderWidth = 2;
            this.TYK_Iout_set_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_4.CornerRadius = 5;
            this.TYK_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_4.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_4.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_4.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Location = new System.Drawing.Point(620, 206);
            this.TYK_Iout_set_sub_4.Margin = new System.Windows.Forms.Padding(2);
            this.TYK_Iout_set_sub_4.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Name = "TYK_Iout_set_sub_4";
            this.TYK_Iout_set_sub_4.Size = new System.Drawing.Size(95, 27);
            this.TYK_Iout_set_sub_4.TabIndex = 352;
            this.TYK_Iout_set_sub_4.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_4.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_4_ValueChanged);
            // 
            // TYK_Iout_set_sub_3
            // 
            this.TYK_Iout_set_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_3.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_3.BorderWidth = 2;
            this.TYK_Iout_set_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_3.CornerRadius = 5;
            this.TYK_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_3.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_3.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Location = new System.Drawing.Point(485, 206);
            this.TYK_Iout_set_sub_3.Margin = new System.Windows.Forms.Padding(2);
            this.TYK_Iout_set_sub_3.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Name = "TYK_Iout_set_sub_3";
            this.TYK_Iout_set_sub_3.Size = new System.Drawing.Size(95, 27);
            this.TYK_Iout_set_sub_3.TabIndex = 351;
            this.TYK_Iout_set_sub_3.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_3.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_3_ValueChanged);
            // 
            // TYK_Iout_set_sub_2
            // 
            this.TYK_Iout_set_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_2.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_2.BorderWidth = 2;
            this.TYK_Iout_set_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_2.CornerRadius = 5;
            this.TYK_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_2.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_2.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Location = new System.Drawing.Point(350, 206);
            this.TYK_Iout_set_sub_2.Margin = new System.Windows.Forms.Padding(2);
            this.TYK_Iout_set_sub_2.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Name = "TYK_Iout_set_sub_2";
            this.TYK_Iout_set_sub_2.Size = new System.Drawing.Size(95, 27);
            this.TYK_Iout_set_sub_2.TabIndex = 350;
            this.TYK_Iout_set_sub_2.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_2.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_2_ValueChanged);
            // 
            // TYK_Iout_set_sub_1
            // 
            this.TYK_Iout_set_sub_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_1.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_1.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_1.BorderWidth = 2;
            this.TYK_Iout_set_sub_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_1.CornerRadius = 5;
            this.TYK_Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_1.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_1.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Location = new System.Drawing.Point(216, 206);
            this.TYK_Iout_set_sub_1.Margin = new System.Windows.Forms.Padding(2);
            this.TYK_Iout_set_sub_1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Name = "TYK_Iout_set_sub_1";
            this.TYK_Iout_set_sub_1.Size = new System.Drawing.Size(95, 27);
            this.TYK_Iout_set_sub_1.TabIndex = 349;
            this.TYK_Iout_set_sub_1.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_1.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_1_ValueChanged);
            // 
            // FormMultRoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(937, 521);
            this.Controls.Add(this.lab_TYK_VoRang_sub_4);
            this.Controls.Add(this.lab_TYK_VoRang_sub_3);
            this.Controls.Add(this.lab_TYK_VoRang_sub_2);
            this.Controls.Add(this.lab_TYK_VoRang_sub_1);
            this.Controls.Add(this.lab_TYK_VoRange);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TYK_Iout_set_sub_4);
            this.Controls.Add(this.TYK_Iout_set_sub_3);
            this.Controls.Add(this.TYK_Iout_set_sub_2);
            this.Controls.Add(this.TYK_Iout_set_sub_1);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.lb_road);
            this.Controls.Add(this.lab_TYK_MaxP_sub_4);
            this.Controls.Add(this.lab_TYK_MaxP_sub_3);
            this.Controls.Add(this.lab_TYK_MaxP_sub_2);
            this.Controls.Add(this.lab_TYK_MaxP_sub_1);
            this.Controls.Add(this.lab_TYK_Max_Power);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.TYK_Iout_Range_sub_4);
            this.Controls.Add(this.TYK_Iout_Range_sub_3);
            this.Controls.Add(this.TYK_Iout_Range_sub_2);
            this.Controls.Add(this.lab_CH4);
            this.Controls.Add(this.lab_CH3);
            this.Controls.Add(this.lab_CH2);
            this.Controls.Add(this.lab_CH1);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.ch_qua);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lb_CH4);
            this.Controls.Add(this.lb_CH3);
            this.Controls.Add(this.lb_l_CH4);
            this.Controls.Add(this.lb_CH2);
            this.Controls.Add(this.lb_l_CH3);
            this.Controls.Add(this.lb_l_CH2);
            this.Controls.Add(this.TYK_Iout_Range_sub_1);
            this.Controls.Add(this.lb_CH1);
            this.Controls.Add(this.lb_l_CH1);
            this.Controls.Add(this.lab_TYK_CurRange_CH1);
            this.Controls.Add(this.lab_Channel_num);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Model_Name);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormMultRoad";
            this.Text = "FormMultRoda";
            this.Load += new System.EventHandler(this.FormMultRoda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Label lab_Fw_Rev;
        private System.Windows.Forms.Label lab_Channel_num;
        private System.Windows.Forms.Label lab_TYK_CurRange_CH1;
        private System.Windows.Forms.Label lb_l_CH1;
        private System.Windows.Forms.Label lb_CH1;
        /// <summary>
        /// Holds the channel 1 range as "min-max mA" text. It is both displayed and parsed back by
        /// TYK_Drv_Param_update, so its format must stay parseable.
        /// </summary>
        private System.Windows.Forms.Label TYK_Iout_Range_sub_1;
        private System.Windows.Forms.Label lb_l_CH2;
        private System.Windows.Forms.Label lb_CH2;
        private System.Windows.Forms.Label lb_l_CH3;
        private System.Windows.Forms.Label lb_CH3;
        private System.Windows.Forms.Label lb_l_CH4;
        private System.Windows.Forms.Label lb_CH4;
        private System.Windows.Forms.Label lab_Fw_Revision;
        /// <summary>
        /// Stores the channel count as text; its TextChanged handler drives column visibility and
        /// GetChn_Qua parses it back.
        /// </summary>
        private System.Windows.Forms.Label ch_qua;
        /// <summary>
        /// Model text shown to the user and matched by Calculate_Voltage_Data to choose the power
        /// rating.
        /// </summary>
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label lab_Set_Curr;
        private System.Windows.Forms.Label lab_CH1;
        private System.Windows.Forms.Label lab_CH2;
        private System.Windows.Forms.Label lab_CH3;
        private System.Windows.Forms.Label lab_CH4;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_2;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_4;
        /// <summary>
        /// Status button toggled by ShowFlagOK.
        /// </summary>
        private System.Windows.Forms.Button Flag_OK;
        private System.Windows.Forms.Label lab_TYK_Max_Power;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_1;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_2;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_3;

        private System.Windows.Forms.Label lab_TYK_MaxP_sub_4;
        private System.Windows.Forms.Label lb_road;
        private System.Windows.Forms.PictureBox pBox_Logo;
        /// <summary>
        /// Setpoint spin boxes for channels 1–4. Their ValueChanged events drive the voltage and
        /// power labels, and SetSubIoutRang sets their Minimum and Maximum.
        /// </summary>
        private MakeNumericUpDown TYK_Iout_set_sub_1;
        private MakeNumericUpDown TYK_Iout_set_sub_2;
        private MakeNumericUpDown TYK_Iout_set_sub_3;
        private MakeNumericUpDown TYK_Iout_set_sub_4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_4;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_3;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_2;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_1;
        private System.Windows.Forms.Label lab_TYK_VoRange;
		#endregion
	}
}
