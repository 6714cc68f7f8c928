/*
 * Drives a settings form for up to four output channels, holding all of its state in control
 * properties rather than fields. A caller sets each channel's current range with SetSubIoutRang,
 * which writes both the spin box limits and a "min - max mA" label. When a channel's setpoint
 * changes, its ValueChanged handler calls DMX_Drv_Param_update, which parses that label back into
 * numbers and passes them to Calculate_Voltage_Data. The results are written to the channel's
 * "Vdc" and "Watt" labels, with "**" shown for any zero result. The channel-count label's text
 * decides how many channel columns are visible, and the model-name label decides whether any
 * voltage figures can be computed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;



namespace WindowsFormsApplication_TalraVio
{
    public partial class SportsLighting : Form
    {
        /// <summary>
        /// InitializeComponent must run before any other member, because every getter and setter
        /// reads or writes the controls it creates.
        /// </summary>
        public SportsLighting()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Assigning new text to the AutoSize labels changes their widths, so layout that depends
        /// on those widths is affected.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Model_Name.Text = "Driver Model Name";
            lab_Fw_Rev.Text = "Firmware Version";
            lab_Channel_num.Text = "Channel Quantity";
            lab_DMX_CurRange_CH1.Text = "Settable Current Range";
            lab_DMX_VoRange_CH1.Text = "Output Voltage Range";
            lab_Set_Curr.Text = "Reset Current";
            lab_DMX_Max_Power.Text = "Max Output Power";
            write_dmx_items.Text = "Update DMX settings";
        }

        public void SwtLangChs()
        {
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Channel_num.Text = "输出通路数量";
            lab_DMX_CurRange_CH1.Text = "电流设定范围";
            lab_DMX_VoRange_CH1.Text = "输出电压范围";
            lab_Set_Curr.Text = "电流设定";
            lab_DMX_Max_Power.Text = "最大输出电压";
            write_dmx_items.Text = "写入DMX数据";
        }
        /// <summary>
        /// Flag_OK starts hidden and disabled, and this method only toggles its visibility, so it
        /// stays non-clickable.
        /// </summary>
        public void ShowFlagOK(bool ena)
        {
            Flag_OK.Visible = ena;
        }

        /// <summary>
        /// Reports whether the user ticked the "Update DMX settings" box; the form itself does
        /// nothing more with that state.
        /// </summary>
        public Boolean Get_Write_Sta()
        {
            return write_dmx_items.Checked;
        }
        /// <summary>
        /// drv_name is also read by Calculate_Voltage_Data, so a new model name only affects the
        /// voltage and power labels the next time a setpoint changes.
        /// </summary>
        public void SetDrvModel(string drv_model)
        {
            try
            {
                drv_name.Text = drv_model;
            }
            catch { }
        }
        /// <summary>
        /// Indexes outside 1..4 return the defaults 65535 and 0. The decimal-to-UInt16 casts
        /// truncate any fraction and throw OverflowException for values outside 0..65535.
        /// </summary>
        public void  GetSubIoutRang( UInt16 index,out UInt16 iout_max, out UInt16 iout_min)
        {
            iout_max = 65535;
            iout_min = 0;
            if (index == 1)
            {
                iout_max = (UInt16)dmx_Iout_set_sub_1.Maximum;
                iout_min = (UInt16)dmx_Iout_set_sub_1.Minimum;
            }
            if (index == 2)
            {
                iout_max = (UInt16)dmx_Iout_set_sub_2.Maximum;
                iout_min = (UInt16)dmx_Iout_set_sub_2.Minimum;
            }
            if (index == 3)
            {
                iout_max = (UInt16)dmx_Iout_set_sub_3.Maximum;
                iout_min = (UInt16)dmx_Iout_set_sub_3.Minimum;
            }
            if (index == 4)
            {
                iout_max = (UInt16)dmx_Iout_set_sub_4.Maximum;
                iout_min = (UInt16)dmx_Iout_set_sub_4.Minimum;
            }
        }

        /// <summary>
        /// Raising max to min guarantees max &gt;= min, so the final limits are the values passed
        /// in whichever limit the control adjusts first. Example: max 100, min 210 becomes a fixed
        /// 210 - 210 mA range.
        /// </summary>
        public void SetSubIoutRang(UInt16 index,UInt16 iout_max, UInt16 iout_min)
        {
            if (iout_max < iout_min) 
            {
                 iout_max = iout_min; 
             }
            if (index==1)
            {
                dmx_Iout_set_sub_1.Maximum = iout_max;
                dmx_Iout_set_sub_1.Minimum = iout_min;
                // The "min - max mA" format written here is exactly what DMX_Drv_Param_update
                // splits on '-' after removing "mA", so changing this text breaks that parse.
                dmx_Iout_Range_sub_1.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }
            if (index == 2)
            {
                dmx_Iout_set_sub_2.Maximum = iout_max;
                dmx_Iout_set_sub_2.Minimum = iout_min;
                dmx_Iout_Range_sub_2.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }
            if (index == 3)
            {
                dmx_Iout_set_sub_3.Maximum = iout_max;
                dmx_Iout_set_sub_3.Minimum = iout_min;
                dmx_Iout_Range_sub_3.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }
            if (index == 4)
            {

                dmx_Iout_set_sub_4.Maximum = iout_max;
                dmx_Iout_set_sub_4.Minimum = iout_min;
                dmx_Iout_Range_sub_4.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }
            // Re-centres all four columns regardless of index, because AutoSize labels change
            // width with their text. Example: lab_CH1 at Left 244, Width 40 gives mid_x 264, and a
            // 115-pixel range label is placed at Left 207.
            Int32 mid_x = (lab_CH1.Left + lab_CH1.Width / 2);
            dmx_Iout_Range_sub_1.Left = mid_x - dmx_Iout_Range_sub_1.Width / 2;
            Iout_set_sub_1.Left = mid_x - Iout_set_sub_1.Width / 2;

            mid_x = (lab_CH2.Left + lab_CH2.Width / 2);
            dmx_Iout_Range_sub_2.Left = mid_x - dmx_Iout_Range_sub_2.Width / 2;
            Iout_set_sub_2.Left = mid_x - Iout_set_sub_2.Width / 2;

            mid_x = (lab_CH3.Left + lab_CH3.Width / 2);
            dmx_Iout_Range_sub_3.Left = mid_x - dmx_Iout_Range_sub_3.Width / 2;
            Iout_set_sub_3.Left = mid_x - Iout_set_sub_3.Width / 2;

            mid_x = (lab_CH4.Left + lab_CH4.Width / 2);
            dmx_Iout_Range_sub_4.Left = mid_x - dmx_Iout_Range_sub_4.Width / 2;
            Iout_set_sub_4.Left = mid_x - Iout_set_sub_4.Width / 2;
         }

        /// <summary>
        /// Setting ch_qua.Text raises ch_qua_TextChanged, which shows or hides channel columns;
        /// passing the current value raises no event.
        /// </summary>
        public void SetSubEnaSta(byte ch_num)
        {
            ch_qua.Text = ch_num.ToString();
        }

        public string GetDrvModel() { return drv_name.Text; }

        /// <summary>
        /// Throws if the label text is not a number in 0..255.
        /// </summary>
        public byte GetChn_Qua() { return Convert.ToByte(ch_qua.Text); }

        public string GetFwRevision() { return lab_Fw_Revision.Text; }

        /// <summary>
        /// Making the label visible here is what reveals the revision text; any exception during
        /// the update is swallowed.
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

        /// <summary>
        /// Writing Value raises the channel's ValueChanged handler, which recomputes its voltage
        /// and power labels. Any exception from the assignment, for example a value outside the
        /// control's limits, is swallowed, and the caller receives no sign of failure.
        /// </summary>
        public void ResetSubIoutSet(Byte index, UInt16 iout_read)
        {
            try
            {
                if (index == 1)
                {
                    dmx_Iout_set_sub_1.Value = iout_read;
                }
                if (index == 2)
                {
                    dmx_Iout_set_sub_2.Value = iout_read;
                }
                if (index == 3)
                {
                    dmx_Iout_set_sub_3.Value = iout_read;
                }
                if (index == 4)
                {
                    dmx_Iout_set_sub_4.Value = iout_read;
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns 0 for an index outside 1..4. Convert.ToUInt16 rounds a fractional decimal to the
        /// nearest integer, with ties going to even: 1050.50 gives 1050 and 1051.50 gives 1052.
        /// </summary>
        public UInt16 GetSubIoutSet(UInt16 index)
        {
            UInt16 temp16 = 0;
            if (index == 1)
            {
                temp16 = Convert.ToUInt16(dmx_Iout_set_sub_1.Value);
            }
            if (index == 2)
            {
                temp16 = Convert.ToUInt16(dmx_Iout_set_sub_2.Value);
            }
            if (index == 3)
            {
                temp16 = Convert.ToUInt16(dmx_Iout_set_sub_3.Value);
            }
            if (index == 4)
            {
                temp16 = Convert.ToUInt16(dmx_Iout_set_sub_4.Value);
            }
            return temp16;
        }

        /// <summary>
        /// Produces the minimum and maximum output voltage and the rated power. Outputs are 0
        /// unless the model name contains "BLD-1K1", which sets a 250 W rating, and also 0 when
        /// uiIout is 0. Callers treat 0 as "not available".
        /// </summary>
        private void Calculate_Voltage_Data(uint uiIout, uint IoCCmin, uint IoCCmax, out uint Vomin, out uint Vomax, out uint PwrRating)
        {
            string strText = drv_name.Text;
            uint Vo_max_t = 0;
            uint Vo_min_t = 0;
            uint Po_nom_rating = 0;

            uint temp_Vomin = 0;
            uint temp_Vomax = 0;
            double temp_V_temp = 0;
            double temp_V_temp1 = 0;

            if (strText.Contains("BLD-1K1"))
            {
                Po_nom_rating = 250;
            }

            // Both branches share one rounding rule: truncate, then add 1 when the fractional part
            // exceeds 0.4. A value of 12.45 therefore becomes 13, while 12.4 stays 12.
            if ((uiIout > 0) && (Po_nom_rating > 0))
            {

                //Vomax
                if (uiIout >= IoCCmin)
                {
                    // Example: uiIout 2500 with IoCCmin 2100 gives 250 * 1000 / 2500 = 100, so
                    // Vo_max_t is 100.
                    double temp = (double)(Po_nom_rating * 1000) / uiIout;
                    Vo_max_t = (uint)temp;
                    if ((temp - Vo_max_t) > 0.4)
                    {
                        Vo_max_t = Vo_max_t + 1;
                    }

                    // The minimum depends only on IoCCmax. Example: 250 * 100 * 6 / 3000 = 50.
                    temp = (double)(Po_nom_rating * 100 * 6) / IoCCmax;
                    Vo_min_t = (uint)temp;
                    if ((temp - Vo_min_t) > 0.4)
                    {
                        Vo_min_t = Vo_min_t + 1;
                    }

                }
                else
                {
                    // Below IoCCmin, the maximum is fixed at the value for IoCCmin. Example: the
                    // default setpoint 1050 with IoCCmin 2100 gives 250000 / 2100 = 119.05, which
                    // rounds to 119, so the label reads "50-119 Vdc".
                    double temp = (((double)Po_nom_rating * 1000) / (IoCCmin));
                    Vo_max_t = (uint)temp;
                    if ((temp - Vo_max_t) > 0.4)
                    {
                        Vo_max_t = Vo_max_t + 1;
                    }

                    temp = (double)(Po_nom_rating * 100 * 6) / IoCCmax;
                    Vo_min_t = (uint)(temp);
                    if ((temp - Vo_min_t) > 0.4)
                    {
                        Vo_min_t = Vo_min_t + 1;
                    }

                }

                temp_V_temp = Vo_max_t * (double)uiIout / 1000;
                temp_Vomax = (uint)(temp_V_temp);
                if ((temp_V_temp - temp_Vomax) > 0.4)
                {
                    temp_Vomax = temp_Vomax + 1;
                }
                temp_V_temp1 = Vo_min_t * (double)uiIout / 1000;
                temp_Vomin = (uint)(temp_V_temp1);
                if ((temp_V_temp1 - temp_Vomin) > 0.4)
                {
                    temp_Vomin = temp_Vomin + 1;
                }
            }

            // Only Vo_min_t, Vo_max_t and the rating leave this method.
            Vomin = Vo_min_t;
            Vomax = Vo_max_t;
            PwrRating = Po_nom_rating;
        }
        /// <summary>
        /// Each index block repeats the same steps for its channel: parse the range label, compute,
        /// format the results with "**" for zero, then re-centre the changed labels under the
        /// channel header. An index outside 1..4 does nothing.
        /// </summary>
        private void DMX_Drv_Param_update(Byte index, UInt16 uiIout)
        {
            uint Value_Vomax = 0;
            uint Value_Vomin = 0;
            uint Value_PwrRating = 0;
            uint IoCCmin = 0;
            uint IoCCmax = 0;

            if (index == 1)
            {
                // "210 - 3000 mA" becomes "210 - 3000" and splits into two parts. Any other part
                // count leaves both limits at 0 before the calculation runs.
                string[] str_now = dmx_Iout_Range_sub_1.Text.Replace("mA", "").Trim().Split('-');
                if (str_now.Length == 2)
                {
                    // UInt16.Parse throws on non-numeric text, and nothing here catches it, so the
                    // exception reaches whoever changed the setpoint.
                    IoCCmin = UInt16.Parse(str_now[0].Trim());
                    // The parsed minimum is multiplied by 10 before use; 210 becomes 2100, the
                    // IoCCmin used in the 1118 example.
                    IoCCmin *= 10;

                    IoCCmax = UInt16.Parse(str_now[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, IoCCmin, IoCCmax, out Value_Vomin, out Value_Vomax, out Value_PwrRating);
                string sVomin = "**";
                string sVomax = "**";
                string sPwrRating = "**";
                if (Value_Vomin != 0)
                {
                    sVomin = Value_Vomin.ToString();
                }
                if (Value_Vomax != 0)
                {
                    sVomax = Value_Vomax.ToString();
                }
                if (Value_PwrRating != 0)
                {
                    sPwrRating = Value_PwrRating.ToString();
                }
                // Concatenated without spaces, giving for example "50-119 Vdc", or "**-** Vdc"
                // when no rating applies.
                Iout_set_sub_1.Text = sVomin+"-"+sVomax+" Vdc";
                lab_DMX_MaxP_sub_1.Text = sPwrRating + " Watt";
                Int32 mid_x = 0;
                mid_x = (lab_CH1.Left + lab_CH1.Width / 2);
                dmx_Iout_Range_sub_1.Left = mid_x - dmx_Iout_Range_sub_1.Width / 2;
                Iout_set_sub_1.Left = mid_x - Iout_set_sub_1.Width / 2;

                // Re-centring follows the text change because AutoSize widths are only correct
                // after the new text is set.
                lab_DMX_MaxP_sub_1.Left = mid_x - lab_DMX_MaxP_sub_1.Width / 2;
            }
            if (index == 2)
            {
                string[] str_now = dmx_Iout_Range_sub_2.Text.Replace("mA", "").Trim().Split('-');
                if (str_now.Length == 2)
                {
                    IoCCmin = UInt16.Parse(str_now[0].Trim());
                    IoCCmin *= 10;

                    IoCCmax = UInt16.Parse(str_now[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, IoCCmin, IoCCmax, out Value_Vomin, out Value_Vomax, out Value_PwrRating);
                string sVomin = "**";
                string sVomax = "**";
                string sPwrRating = "**";
                if (Value_Vomin != 0)
                {
                    sVomin = Value_Vomin.ToString();
                }
                if (Value_Vomax != 0)
                {
                    sVomax = Value_Vomax.ToString();
                }
                if (Value_PwrRating != 0)
                {
                    sPwrRating = Value_PwrRating.ToString();
                }

                Iout_set_sub_2.Text = sVomin + "-" + sVomax + " Vdc";
                lab_DMX_MaxP_sub_2.Text = sPwrRating + " Watt";
                Int32 mid_x = 0;
                mid_x = (lab_CH2.Left + lab_CH2.Width / 2);
                dmx_Iout_Range_sub_2.Left = mid_x - dmx_Iout_Range_sub_2.Width / 2;
                Iout_set_sub_2.Left = mid_x - Iout_set_sub_2.Width / 2;

                lab_DMX_MaxP_sub_2.Left = mid_x - lab_DMX_MaxP_sub_2.Width / 2;
            }
            if (index == 3)
            {
                string[] str_now = dmx_Iout_Range_sub_3.Text.Replace("mA", "").Trim().Split('-');
                if (str_now.Length == 2)
                {
                    IoCCmin = UInt16.Parse(str_now[0].Trim());
                    IoCCmin *= 10;
                    IoCCmax = UInt16.Parse(str_now[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, IoCCmin, IoCCmax, out Value_Vomin, out Value_Vomax, out Value_PwrRating);
                string sVomin = "**";
                string sVomax = "**";
                string sPwrRating = "**";
                if (Value_Vomin != 0)
                {
                    sVomin = Value_Vomin.ToString();
                }
                if (Value_Vomax != 0)
                {
                    sVomax = Value_Vomax.ToString();
                }
                if (Value_PwrRating != 0)
                {
                    sPwrRating = Value_PwrRating.ToString();
                }
                Iout_set_sub_3.Text = sVomin + "-" + sVomax + " Vdc";
                lab_DMX_MaxP_sub_3.Text = sPwrRating + " Watt";
                Int32 mid_x = 0;
                mid_x = (lab_CH3.Left + lab_CH3.Width / 2);
                dmx_Iout_Range_sub_3.Left = mid_x - dmx_Iout_Range_sub_3.Width / 2;
                Iout_set_sub_3.Left = mid_x - Iout_set_sub_3.Width / 2;

                lab_DMX_MaxP_sub_3.Left = mid_x - lab_DMX_MaxP_sub_3.Width / 2;
            }
            if (index == 4)
            {
                string[] str_now = dmx_Iout_Range_sub_4.Text.Replace("mA", "").Trim().Split('-');
                if (str_now.Length == 2)
                {
                    IoCCmin = UInt16.Parse(str_now[0].Trim());
                    IoCCmin*=10;
                    IoCCmax = UInt16.Parse(str_now[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, IoCCmin, IoCCmax, out Value_Vomin, out Value_Vomax, out Value_PwrRating);
                string sVomin = "**";
                string sVomax = "**";
                string sPwrRating = "**";
                if (Value_Vomin != 0)
                {
                    sVomin = Value_Vomin.ToString();
                }
                if (Value_Vomax != 0)
                {
                    sVomax = Value_Vomax.ToString();
                }
                if (Value_PwrRating != 0)
                {
                    sPwrRating = Value_PwrRating.ToString();
                }

                Iout_set_sub_4.Text = sVomin + "-" + sVomax + " Vdc";
                lab_DMX_MaxP_sub_4.Text = sPwrRating + " Watt";
                Int32 mid_x = 0;
                mid_x = (lab_CH4.Left + lab_CH4.Width / 2);
                dmx_Iout_Range_sub_4.Left = mid_x - dmx_Iout_Range_sub_4.Width / 2;
                Iout_set_sub_4.Left = mid_x - Iout_set_sub_4.Width / 2;

                lab_DMX_MaxP_sub_4.Left = mid_x - lab_DMX_MaxP_sub_4.Width / 2;
            }

        }

        /// <summary>
        /// Runs on every value change, including changes made in code through ResetSubIoutSet. The
        /// conversion rounds fractional values as GetSubIoutSet does.
        /// </summary>
        private void dmx_Iout_set_sub_1_ValueChanged(object sender, EventArgs e)
        {
            DMX_Drv_Param_update(1, Convert.ToUInt16(dmx_Iout_set_sub_1.Value));
        }

        private void dmx_Iout_set_sub_2_ValueChanged(object sender, EventArgs e)
        {
            DMX_Drv_Param_update(2, Convert.ToUInt16(dmx_Iout_set_sub_2.Value));
        }

        private void dmx_Iout_set_sub_3_ValueChanged(object sender, EventArgs e)
        {
            DMX_Drv_Param_update(3, Convert.ToUInt16(dmx_Iout_set_sub_3.Value));
        }

        private void dmx_Iout_set_sub_4_ValueChanged(object sender, EventArgs e)
        {
            DMX_Drv_Param_update(4, Convert.ToUInt16(dmx_Iout_set_sub_4.Value));
        }

        /// <summary>
        /// Each check compares against a threshold, so a count of n enables channels 1..n. For
        /// example, "2" shows channels 1 and 2, "0" hides all four, and anything above 4 shows all
        /// four. Convert.ToByte throws if the text is not a number in 0..255.
        /// </summary>
        private void ch_qua_TextChanged(object sender, EventArgs e)
        {
            Boolean sub_1_ena =false;
            Boolean sub_2_ena =false;
            Boolean sub_3_ena =false;
            Boolean sub_4_ena =false;
            
            // The designer sets ch_qua to "4" before attaching this handler, so the initial state
            // has every control visible without this method running.
            if (Convert.ToByte(ch_qua.Text) >= 4)
            {
                sub_4_ena = true;
            }
            if (Convert.ToByte(ch_qua.Text) >= 3)
            {
                sub_3_ena = true;
            }
            if (Convert.ToByte(ch_qua.Text) >= 2)
            {
                sub_2_ena = true;
            }
            if (Convert.ToByte(ch_qua.Text) >= 1)
            {
                sub_1_ena = true;
            }

            //channel 1
            lb_CH1.Visible = sub_1_ena;
            // Each channel column is seven controls: a divider line, two header labels, three info
            // labels and the setpoint box. Adding a control to a column means adding it to the
            // matching block here.
            lab_CH1.Visible = sub_1_ena;
            dmx_Iout_Range_sub_1.Visible = sub_1_ena;
            Iout_set_sub_1.Visible = sub_1_ena;
            lab_DMX_MaxP_sub_1.Visible = sub_1_ena;
            lab_CH1_b.Visible = sub_1_ena;
            dmx_Iout_set_sub_1.Visible = sub_1_ena;
            //channel 2
            lb_CH2.Visible = sub_2_ena;
            lab_CH2.Visible = sub_2_ena;
            dmx_Iout_Range_sub_2.Visible = sub_2_ena;
            Iout_set_sub_2.Visible = sub_2_ena;
            lab_DMX_MaxP_sub_2.Visible = sub_2_ena;
            lab_CH2_b.Visible = sub_2_ena;
            dmx_Iout_set_sub_2.Visible = sub_2_ena;
            //channel 3
            lb_CH3.Visible = sub_3_ena ;
            lab_CH3.Visible = sub_3_ena;
            dmx_Iout_Range_sub_3.Visible = sub_3_ena;
            Iout_set_sub_3.Visible = sub_3_ena;
            lab_DMX_MaxP_sub_3.Visible = sub_3_ena;
            lab_CH3_b.Visible = sub_3_ena;
            dmx_Iout_set_sub_3.Visible = sub_3_ena;
            //channel 4
            lb_CH4.Visible = sub_4_ena;
            lab_CH4.Visible = sub_4_ena;
            dmx_Iout_Range_sub_4.Visible = sub_4_ena;
            Iout_set_sub_4.Visible = sub_4_ena;
            lab_DMX_MaxP_sub_4.Visible = sub_4_ena;
            lab_CH4_b.Visible = sub_4_ena;
            dmx_Iout_set_sub_4.Visible = sub_4_ena;

        }

        /// <summary>
        /// Instance array created with each form. Its entries never decrease, run from 0 to 16000,
        /// and end with 16000 repeated.
        /// </summary>
        UInt16[] DMX_LogTable =
        { 
        0, 16, 16, 17, 17, 18, 18, 19, 19, 20, 20, 21, 22, 22, 23, 23, 24,
        25, 25, 26, 27, 28, 28, 29, 30, 31, 32, 33, 33, 34, 35, 36, 37, 38, 
        39, 40, 42, 43, 44, 45, 46, 48, 49, 50, 52, 53, 55, 56, 58, 59, 61,
        63, 64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 85, 87, 89, 92, 94, 97, 
        100, 102, 105, 108, 111, 114, 117, 121, 124, 127, 131, 135, 138, 142, 
        146, 150, 154, 159, 163, 167, 172, 177, 182, 187, 192, 197, 203, 208, 
        214, 220, 226, 232, 239, 245, 252, 259, 266, 274, 281, 289, 297, 305, 
        314, 322, 331, 341, 350, 360, 370, 380, 390, 401, 412, 424, 435, 447, 
        460, 473, 486, 499, 513, 527, 542, 557, 572, 588, 604, 621, 638, 656, 
        674, 693, 712, 731, 752, 773, 794, 816, 838, 862, 886, 910, 935, 961, 
        988, 1015, 1043, 1072, 1102, 1132, 1164, 1196, 1229, 1263, 1298, 1334, 
        1371, 1409, 1448, 1488, 1529, 1571, 1615, 1659, 1705, 1752, 1801, 1851, 
        1902, 1955, 2009, 2064, 2122, 2180, 2241, 2303, 2366, 2432, 2499, 2568, 
        2639, 2712, 2788, 2865, 2944, 3026, 3109, 3195, 3284, 3375, 3468, 3564, 
        3663, 3764, 3868, 3975, 4085, 4198, 4315, 4434, 4557, 4683, 4813, 4946, 
        5083, 5223, 5368, 5517, 5669, 5826, 5987, 6153, 6324, 6499, 6678, 6863, 
        7053, 7248, 7449, 7655, 7867, 8085, 8309, 8539, 8775, 9018, 9268, 9524, 
        9788, 10059, 10337, 10623, 10917, 11219, 11530, 11849, 12177, 12514, 12861, 
        13216, 13582, 13958, 14345, 14742, 15150, 15569, 16000, 16000 };


    }
}
