/*
 * Wraps a settings form for a driver with up to four output channels, exposing per-channel setters
 * and getters that other code calls to push values in or read edits back. Channel index 0 maps to
 * the CH1 controls and indexes 1 to 3 map to the sub_2 to sub_4 controls, and any other index is
 * ignored. Setting the channel count rewrites the ch_qua label, whose TextChanged handler shows or
 * hides the CH2 to CH4 columns. Voltages sit on the spinners in volts but cross this interface in
 * tenths of a volt. The current setpoint methods can also look up the driver model in an XML table
 * loaded when the form opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication_TalraVio
{
    public partial class AgricultureLighting : Form
    {
        /// <summary>
        /// Stays empty if the load in AgricultureLighting_Load fails, in which case
        /// Driver_Info_update finds no "name" elements and does nothing.
        /// </summary>
        XmlDocument xmlDocModelData = new XmlDocument();
        //读取驱动型号数据
        public AgricultureLighting()
        {
            InitializeComponent();
        }

        private void AgricultureLighting_Load(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the process working directory. Any load
                // error is swallowed, so the form still opens without the table.
                xmlDocModelData.Load(@"DriverDataBase.xml");
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Relabels only these ten captions. The notes, tips and channel headers keep whatever text
        /// they already have.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Model_Name.Text = "Driver Model Name";
             lab_Fw_Rev.Text = "Firmware Version";
             lab_Channel_num.Text = "Channel Quantity";
             lab_Set_Cur.Text = "Reset Current";
             lab_SetCur_CH1.Text = "Reset Current";
             lab_VoMin_CH1.Text = "min. LED Voltage";
            lab_VoMax_CH1.Text = "max. LED Voltage";
            lab_Pwr_Tran.Text = "Power Transfer";
            lab_CurRange_CH1.Text = "Settable Current Range";
            lab_Dim_Off.Text = "Dim OFF Voltage";
        }
        public void SwtLangChs()
        {
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Channel_num.Text = "输出通路数量";
            lab_Set_Cur.Text = "电流设定";
            lab_SetCur_CH1.Text = "电流设定";
            lab_VoMin_CH1.Text = "最小灯电压";
            lab_VoMax_CH1.Text = "最大灯电压";
            lab_Pwr_Tran.Text = "功率转移";
            lab_CurRange_CH1.Text = "电流设定范围";
            lab_Dim_Off.Text = "关断电压";
        }
        public void ShowFlagOK(bool ena)
        {
            // Only visibility changes here. The designer leaves the button disabled, so it acts as
            // an indicator, not a clickable control.
            Flag_OK.Visible = ena;
        }

        /// <summary>
        /// Returns the low dim-off spinner value in volts, never above that spinner's Maximum.
        /// </summary>
        public double GetDimOff_L()
        {
            double tmp_max = 0, dim_off = 0;
            try
            {
                tmp_max = Convert.ToDouble(dim_volt_Lo.Maximum);
                dim_off = Convert.ToDouble(dim_volt_Lo.Value);
            }
            catch(Exception ex)
            {
                // Fallback used if reading the control throws. The finally block still runs after
                // this, and 0.5 is under the 0.7 cap, so 0.5 is returned.
                tmp_max = 0.7; dim_off = 0.5;
            }
            finally
            {
                // Runs on both the normal path and the fallback path. For example, a value of 4.5
                // against a Maximum of 4 returns 4.
                if (dim_off > tmp_max) dim_off = tmp_max;
            }
            return dim_off;
        }
        /// <summary>
        /// Same read, fallback and cap as GetDimOff_L, applied to the high spinner.
        /// </summary>
        public double GetDimOff_H()
        {
            double tmp_max = 0, dim_off = 0;
            try
            {
                tmp_max = Convert.ToDouble(dim_volt_Hi.Maximum);
                dim_off = Convert.ToDouble(dim_volt_Hi.Value);
            }
            catch (Exception ex)
            {
                tmp_max = 0.7; dim_off = 0.5;
            }
            finally
            {
                if (dim_off > tmp_max) dim_off = tmp_max;
            }
            return dim_off;
        }
        public void SetDimOff_L(double dim_off)
        {
            decimal tmp_val = (decimal)dim_off;
            // Any positive value switches the dim-off toggle on; zero or a negative value switches
            // it off. If setting the toggle raises its ValueChanged, the handler resets both
            // spinners to defaults, so the clamped value must be written after this line, as it
            // is.
            if (tmp_val > 0) rTS_DIM_OFF_EN.Value = true;
            else             rTS_DIM_OFF_EN.Value = false;
            // Clamps into the spinner's range, which the designer sets to 0 to 4. For example, 5.2
            // becomes 4 and -1 becomes 0.
            if (tmp_val > dim_volt_Lo.Maximum)
                tmp_val = dim_volt_Lo.Maximum;
            if (tmp_val < dim_volt_Lo.Minimum)
                tmp_val = dim_volt_Lo.Minimum;
            dim_volt_Lo.Value = tmp_val;
        }
        /// <summary>
        /// Leaves the toggle alone. If SetDimOff_L flips the toggle, the handler overwrites this
        /// spinner, so call this method after SetDimOff_L.
        /// </summary>
        public void SetDimOff_H(double dim_off)
        {
            decimal tmp_val = (decimal)dim_off;
            if (tmp_val > dim_volt_Hi.Maximum)
                tmp_val = dim_volt_Hi.Maximum;
            if (tmp_val < dim_volt_Hi.Minimum)
                tmp_val = dim_volt_Hi.Minimum;
            dim_volt_Hi.Value = tmp_val;
        }
        public void SetDrvModel(string drv_model)
        {
            try
            {
                // This text is also the key that Driver_Info_update compares against the XML
                // names.
                drv_name.Text = drv_model;
            }
            catch { }
        }
        public string GetDrvModel()
        {
            return drv_name.Text;
        }
        public void SetNotes(ushort pwr)
        {
            // Example: pwr 800 yields the same sentence the designer puts in, ending "exceed 800W
            // when power transfer is disabled."
            lab_Notes_2.Text = "Please make sure the total power of CH1+CH2+CH3+CH4 does not exceed " + pwr.ToString()+ "W when power transfer is disabled.";
        }
        public void SetTips(string str,string warn)
        {
            lab_Tips.Text = str;
            lab_Tips.Visible = true;
            lab_Warn.Text = warn;
            lab_Warn.Visible = true;

            // Positions the tip immediately to the right of the warning. lab_Warn is AutoSize, so
            // its Width already reflects the text set above.
            Point p = lab_Warn.Location;
            p.X += lab_Warn.Width;
            lab_Tips.Location =p;
        }
        ///---------------------负载电流范围 START-----------------
        public void GetSubIoutRang(byte index, out ushort iout_max, out ushort iout_min)
        {
            // Defaults returned for an index outside 0 to 3.
            iout_max = 0xffff;
            iout_min = 0;
            if (index == 0)
            {
                // Casts the decimal bounds to ushort. The designer bounds of 1 and 65535 fit in
                // that type.
                iout_max = (ushort)Iout_set.Maximum;
                iout_min = (ushort)Iout_set.Minimum;
            }

            if (index == 1)
            {
                iout_max = (ushort)agi_Iout_set_sub_2.Maximum;
                iout_min = (ushort)agi_Iout_set_sub_2.Minimum;
            }

            if (index == 2)
            {
                iout_max = (ushort)agi_Iout_set_sub_3.Maximum;
                iout_min = (ushort)agi_Iout_set_sub_3.Minimum;
            }

            if (index == 3)
            {
                iout_max = (ushort)agi_Iout_set_sub_4.Maximum;
                iout_min = (ushort)agi_Iout_set_sub_4.Minimum;
            }
        }

        public void SetSubIoutRang(ushort index, ushort iout_max, ushort iout_min)
        {
            // An inverted range collapses to a single value. For example, max 100 with min 200
            // becomes 200-200.
            if (iout_max < iout_min) iout_max = iout_min;

            if (index == 0)
            {
                // Maximum is written before Minimum.
                Iout_set.Maximum = iout_max;
                Iout_set.Minimum = iout_min;
                label_Iout_Range.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }
            if (index == 1)
            {
                agi_Iout_set_sub_2.Maximum = iout_max;
                agi_Iout_set_sub_2.Minimum = iout_min;
                Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }
            if (index == 2)
           {
                agi_Iout_set_sub_3.Maximum = iout_max;
                agi_Iout_set_sub_3.Minimum = iout_min;
                Iout_Range_sub_3.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }
            if (index == 3)
            {
                agi_Iout_set_sub_4.Maximum = iout_max;
                agi_Iout_set_sub_4.Minimum = iout_min;
                Iout_Range_sub_4.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }

            // Centres the range and setpoint labels under each channel header. For CH1, Left 244
            // plus Width 40/2 gives a centre of 264. A range label 133 wide then gets Left 264 -
            // 66 = 198, using integer division.
            int pot_center_x = label_CH1.Left + label_CH1.Width / 2;
            label_Iout_Range.Left = pot_center_x - label_Iout_Range.Width / 2;
            Iout_set_sub.Left = pot_center_x - Iout_set_sub.Width / 2;

            pot_center_x = label_CH2.Left + label_CH2.Width / 2;
            Iout_Range_sub_2.Left = pot_center_x - Iout_Range_sub_2.Width / 2;
            Iout_set_sub_2.Left = pot_center_x - Iout_set_sub_2.Width / 2;

            pot_center_x = label_CH3.Left + label_CH3.Width / 2;
            Iout_Range_sub_3.Left = pot_center_x - Iout_Range_sub_3.Width / 2;
            Iout_set_sub_3.Left = pot_center_x - Iout_set_sub_3.Width / 2;

            pot_center_x = label_CH4.Left + label_CH4.Width / 2;
            Iout_Range_sub_4.Left = pot_center_x - Iout_Range_sub_4.Width / 2;
            Iout_set_sub_4.Left = pot_center_x - Iout_set_sub_4.Width / 2;


        }

       
        public void SetSubEnaSta(byte ch_num)
        {
            // Writing the text fires ch_qua_TextChanged, which shows or hides the channel columns.
            ch_qua.Text = ch_num.ToString();
        }

        public bool GetSubEnaSta(ushort index)
        {
           // True only when the index is one less than the channel count. With "4", index 3 is
           // true and indexes 1 and 2 are false. Index 0 is always false.
           if (index == 1 && ch_qua.Text== "2") return true;
           if (index == 2 && ch_qua.Text == "3") return true;
           if (index == 3 && ch_qua.Text == "4") return true;
            return false;
        }
        public bool GetMultMode( )
        {
            return rTS_Mult_Compensate.Value;
        }
        public void SetMultMode(bool val)
        {
            rTS_Mult_Compensate.Value=val;
        }
        public byte GetChn_Qua( )
        {
            // Parses the label text. Convert.ToByte throws FormatException if the text is not a
            // number.
            return Convert.ToByte(ch_qua.Text);
        }

        public void SetFwRevision(string fw_ver) 
        {
            try
            {
                // Also makes the label visible, in case other code has hidden it.
                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch { }
        }
        public string GetFwRevision()
        {
            return lab_Fw_Revision.Text;
        }
        public void ResetSubIoutSet(byte index,ushort iout_read)
        {
            try
            {
                // The value is assigned before the label text. If the assignment throws, the catch
                // below swallows it and the label keeps its old text.
                if (index == 0)
                {
                    Iout_set.Value = iout_read;
                    Iout_set_sub.Text = iout_read.ToString() + " mA";
                }

                if (index == 1)
                {
                    agi_Iout_set_sub_2.Value = iout_read;
                    Iout_set_sub_2.Text = iout_read.ToString() + " mA";
                }

                if (index == 2)
                {
                    agi_Iout_set_sub_3.Value = iout_read;
                    Iout_set_sub_3.Text = iout_read.ToString() + " mA";
                }

                if (index == 3)
                {
                    agi_Iout_set_sub_4.Value = iout_read;
                    Iout_set_sub_4.Text = iout_read.ToString() + " mA";
                }
            }
            catch { }
        }
        public ushort GetSubIoutSet(ushort index)
        {
            ushort iout_read = 0;
            // Convert.ToUInt16 rounds a decimal to the nearest whole number, with halves going to
            // the even neighbour. For example, 2000.5 gives 2000 and 2001.5 gives 2002. Any other
            // index returns 0.
            if (index == 0) iout_read = Convert.ToUInt16(Iout_set.Value);
            if (index == 1) iout_read = Convert.ToUInt16(agi_Iout_set_sub_2.Value);
            if (index == 2) iout_read = Convert.ToUInt16(agi_Iout_set_sub_3.Value);
            if (index == 3) iout_read = Convert.ToUInt16(agi_Iout_set_sub_4.Value);
            return iout_read;
        }
        ///---------------------负载电流范围 END-----------------

        ///--------------最小灯电压 START---------------
        public void SetVoMin(ushort index, decimal VoMin)
        {
            // Converts tenths of a volt to volts. For example, 520 becomes 52.0 V on the spinner.
            // Unlike SetDimOff_L, no clamping is done here.
            VoMin /= 10;
            if (index == 0) Vout_Min_1.Value = VoMin;
            if (index == 1) Vout_Min_2.Value = VoMin;
            if (index == 2) Vout_Min_3.Value = VoMin;
            if (index == 3) Vout_Min_4.Value = VoMin;
        }
        public ushort GetVoMin(ushort index)
        {
            decimal val = 0;
            if (index == 0) val = Vout_Min_1.Value;
            if (index == 1) val = Vout_Min_2.Value;
            if (index == 2) val = Vout_Min_3.Value;
            if (index == 3) val = Vout_Min_4.Value;
            // Converts back to tenths. The ushort cast truncates, so 52.05 V becomes 520.5 and
            // then 520.
            val *= 10;
            return (ushort)val;
        }
        ///---------------最小灯电压 END ---------------

        ///--------------最大灯电压 START---------------
        public ushort GetVoMax(ushort index)
        {
            decimal val = 0;
            if (index == 0) val = Vout_Max_1.Value;
            if (index == 1) val = Vout_Max_2.Value;
            if (index == 2) val = Vout_Max_3.Value;
            if (index == 3) val = Vout_Max_4.Value;
            // Same tenths conversion and truncation as GetVoMin. The designer default of 60 V
            // returns 600.
            val *= 10;
            return (ushort)val;
        }
        public void SetVoMax(ushort index, decimal VoMax)
        {
            // Tenths in, volts out, with no range check. For example, 440 sets 44.0 V.
            VoMax /= 10;
            if (index == 0) Vout_Max_1.Value = VoMax;
            if (index == 1) Vout_Max_2.Value = VoMax;
            if (index == 2) Vout_Max_3.Value = VoMax;
            if (index == 3) Vout_Max_4.Value = VoMax;
        }
        ///---------------最大灯电压 END ---------------

        ///--------------功率转移 START----------------
        public ushort GetPoMax( )
        {
            // The cast truncates the fraction, so 1000.75 W returns 1000.
            return (ushort)Pout_Max.Value;
        }
        public ushort GetPoMin()
        {
            return (ushort)Pout_Min.Value;
        }

        public void SetPoMax(decimal PoMax)
        {
            // Caps only the upper end. A value equal to Maximum takes the else branch and gets the
            // same result. Values below Minimum are passed straight through.
            if (PoMax < Pout_Max.Maximum) Pout_Max.Value = PoMax;
            else Pout_Max.Value = Pout_Max.Maximum;
        }

        public void SetPoMin(decimal PoMin)
        {
            if (PoMin < Pout_Min.Maximum) Pout_Min.Value = PoMin;
            else Pout_Min.Value = Pout_Min.Maximum;
        }
        ///--------------功率转移 END-----------------

        ///--------------迭代步进范围 START------------
        public ushort GetIoutSet()
        {
            ushort iout_read = 0;
            ushort iout_max = 0;
            ushort iout_min = 0;
            bool clamped = false;
            try
            {
                // All three reads convert with rounding to the nearest whole number, as in
                // GetSubIoutSet.
                iout_max = Convert.ToUInt16(Iout_set.Maximum);
                iout_min = Convert.ToUInt16(Iout_set.Minimum);
                iout_read = Convert.ToUInt16(Iout_set.Value);
            }
            catch
            {
                // Fallback if any read or conversion throws: the range becomes 1 to 40000 and the
                // reading becomes the top of that range.
                iout_max = 40000;
                iout_min = 1;
                iout_read = iout_max;
            }
            finally
            {
                clamped = false;
                // Example: with Maximum 18000, a reading of 20000 becomes 18000 and is marked as
                // clamped.
                if (iout_read > iout_max) { iout_read = iout_max; clamped = true; }
                if (iout_read < iout_min) { iout_read = iout_min; clamped = true; }
            }
            // Writes back and consults the model table only when a correction was made. An
            // in-range value is returned untouched.
            if (clamped)
            {
                Iout_set.Value = iout_read;
                Driver_Info_update(iout_read);
            }
            return iout_read;
        }

        public void ResetIoutSet(ushort iout_read)
        {
            // Compares a ushort with the decimal bounds and casts the bound back to ushort, so the
            // spinner value is always within range before it is assigned.
            if (iout_read > Iout_set.Maximum) iout_read = (ushort)Iout_set.Maximum;
            if (iout_read < Iout_set.Minimum) iout_read = (ushort)Iout_set.Minimum;
            try
            {
                Iout_set.Value = iout_read;
                Iout_set_sub.Text = iout_read.ToString() + " mA";
                // Runs after the spinner and label are updated. Any exception in these three steps
                // is swallowed.
                Driver_Info_update(iout_read);
            }
            catch { }
        }

        private void Driver_Info_update(ushort uiIout)
        {
            // Scans every "name" element in the loaded table. An empty document yields no matches.
            XmlNodeList xnl1 = xmlDocModelData.GetElementsByTagName("name");
            XmlNode xn = null, xn1 = null, xn2 = null;
            foreach (XmlNode xn3 in xnl1)
            {
                string smodel1 = xn3.InnerXml;
                // Both names are normalised the same way: drop the first 4 characters, then keep
                // at most the next 8. For example, "ABCDEFGHIJKLMN" becomes "EFGHIJKL". Names of 4
                // characters or fewer are compared whole.
                if (smodel1.Length > 4) smodel1 = smodel1.Remove(0, 4);
                if (smodel1.Length > 8) smodel1 = smodel1.Remove(8, smodel1.Length - 8);
                string smodel2 = drv_name.Text;
                if (smodel2.Length > 4) smodel2 = smodel2.Remove(0, 4);
                if (smodel2.Length > 8) smodel2 = smodel2.Remove(8, smodel2.Length - 8);
                if (smodel1 == smodel2)
                {
                    // On the first match, the next three sibling nodes of that name element are
                    // taken, in document order.
                    xn = xn3.NextSibling;
                    xn1 = xn.NextSibling;
                    xn2 = xn1.NextSibling;
                    break;
                }
            }
            if (xn != null && xn1 != null && xn2 != null)
            {
                try
                {
                    // Parse failures in the three sibling texts are swallowed.
                    uint min = Convert.ToUInt32(xn.InnerXml);
                    uint low = Convert.ToUInt32(xn1.InnerXml);
                    uint max = Convert.ToUInt32(xn2.InnerXml);
                }
                catch
                {
                }
            }
        }
        


        ///--------------迭代步进范围 END-------------

        private void ch_qua_TextChanged(object sender, EventArgs e)
        {
            // Each threshold controls one column. A count of 2 shows CH2 and hides CH3 and CH4,
            // and CH1 is never hidden. Non-numeric text makes Convert.ToByte throw.
            if (Convert.ToByte(ch_qua.Text) >= 4)
            {
                lb_CH4.Visible = true;
                this.label_CH4.Visible = true;
                this.Iout_Range_sub_4.Visible = true;
                this.Iout_set_sub_4.Visible = true;
                this.label_CHN4.Visible = true;
                this.agi_Iout_set_sub_4.Visible = true;
                this.Vout_Max_4.Visible = true;
                this.Vout_Min_4.Visible = true;
             }
            else
            {
                lb_CH4.Visible = false;
                this.label_CH4.Visible = false;
                this.Iout_Range_sub_4.Visible = false;
                this.Iout_set_sub_4.Visible = false;
                this.label_CHN4.Visible = false;
                this.agi_Iout_set_sub_4.Visible = false;
                this.Vout_Max_4.Visible = false;
                this.Vout_Min_4.Visible = false;
            }
            if (Convert.ToByte(ch_qua.Text) >= 3)
            {
                lb_CH3.Visible = true;
                this.label_CH3.Visible = true;
                this.Iout_Range_sub_3.Visible = true;
                this.Iout_set_sub_3.Visible = true;
                this.label_CHN3.Visible = true;
                this.agi_Iout_set_sub_3.Visible = true;
                this.Vout_Max_3.Visible = true;
                this.Vout_Min_3.Visible = true;
            }
            else
            {
                lb_CH3.Visible = false;
                this.label_CH3.Visible = false;
                this.Iout_Range_sub_3.Visible = false;
                this.Iout_set_sub_3.Visible = false;
                this.label_CHN3.Visible = false;
                this.agi_Iout_set_sub_3.Visible = false;
                this.Vout_Max_3.Visible = false;
                this.Vout_Min_3.Visible = false;
            }
            if (Convert.ToByte(ch_qua.Text) >= 2)
            {
                lb_CH2.Visible = true;
                this.label_CH2.Visible = true;
                this.Iout_Range_sub_2.Visible = true;
                this.Iout_set_sub_2.Visible = true;
                this.label_CHN2.Visible = true;
                this.agi_Iout_set_sub_2.Visible = true;
                this.Vout_Max_2.Visible = true;
                this.Vout_Min_2.Visible = true;
            }
            else
            {
                lb_CH2.Visible = false;
                this.label_CH2.Visible = false;
                this.Iout_Range_sub_2.Visible = false;
                this.Iout_set_sub_2.Visible = false;
                this.label_CHN2.Visible = false;
                this.agi_Iout_set_sub_2.Visible = false;
                this.Vout_Max_2.Visible = false;
                this.Vout_Min_2.Visible = false;
            }
        }

        private void rBt_DimOFF_ENA_CheckedChanged(object sender, EventArgs e)
        {
            // Each flip overwrites both spinners. Enabling gives 0.5 V low and 0.7 V high, while
            // disabling greys them out at 0.0 V and 0.2 V. Any user-entered values are lost.
            bool en = rTS_DIM_OFF_EN.Value;
            this.dim_volt_Lo.Enabled = en;
            this.dim_volt_Hi.Enabled = en;
            this.dim_volt_Lo.Value = en ? 0.5M : 0.0M;
            this.dim_volt_Hi.Value = en ? 0.7M : 0.2M;
        }
    }

}
