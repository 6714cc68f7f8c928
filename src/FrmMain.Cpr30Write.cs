/*
 * Programs an NFC tag through the CPR30 USB reader, one step per tick of tmr_nfc_cpr30_write. The
 * step number bStatus_NFC_Write_In_Process, tbuf, read_retry_times, write_operation and
 * verify_after_write carry state from one tick to the next. Steps 1-2 connect and find a tag, and
 * steps 3-4 read model, firmware and current-range data into the forms. Steps 5-17 each read a tag
 * block, rebuild its expected image from form values and write only when the bytes differ. A write
 * leaves the step unchanged, so the next tick rereads the same block and moves on only once it
 * matches. Step 18 either starts a second verification pass or reports the result, then returns to
 * step 2 for the next tag.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The timer is stopped first and only the step branches start it again, so a step value
        /// with no branch leaves the timer stopped and ends the sequence; 0 after a stop request is
        /// such a value. In most writing steps a failed read shows the search status, clears the OK
        /// flag and leaves the step unchanged, so the same step is retried on the next tick.
        /// </summary>
        private void tmr_nfc_cpr30_write_Tick(object sender, EventArgs e)
        {
            // Both timers are halted so no tick overlaps the USB and tag I/O below;
            // tmr_nfc_cpr30_write is started again at the end of whichever step branch runs.
            tmr_Connect.Stop();
            tmr_nfc_cpr30_write.Stop();
            // Default pause before the next tick. Step 1 raises it to 500 ms while connecting and
            // step 18 sets its own value, and both of those assignments come after this one.
            tmr_nfc_cpr30_write.Interval = 100;
            // With the step set to 0, none of the step branches below match, so the timer is not
            // restarted and nothing further runs.
            if (bInform_NFC_Write_Stop)
            {//終止程序
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
            }
            else if (NFC_CPR30.USBHandlecheck()) //此構建如偵測到給電保持連線 NFC
            {
                // This check runs on every tick that is not stopping, so whenever USBHandlecheck
                // reports true the sequence goes back to step 1, however far it had got; later
                // steps run only on ticks where it reports false.
                bStatus_NFC_Write_In_Process = 1;
            }

            //connect USB
            if (1 == bStatus_NFC_Write_In_Process)
            {
                // Step 1 stays put with a 500 ms interval while USBHandlecheck reports true,
                // calling USBconnect each time; the first tick on which it reports false moves on
                // to tag search.
                if (NFC_CPR30.USBHandlecheck())
                {
                    NFC_CPR30.USBconnect();
                    update_status_lab(str_Connect);
                    tmr_nfc_cpr30_write.Interval = 500;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //Find Tag 
            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // A found tag resets the retry budget used by the checksum checks in steps 3-5.
                // With no tag the step drops back to 1, so an empty reader alternates between the
                // USB check and inventory at the default 100 ms interval.
                if (NFC_CPR30.Inventory())
                {
                    read_retry_times = 3;
                    bStatus_NFC_Write_In_Process++;
                }
                else  //Fail
                {
                    set_ok_flag(false);
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //Read Moudle Name
            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // Cleared first so that a failed read or a bad checksum of block 16 leaves
                // hardware configuration 0 for the model lookup below.
                b_hw_cfg = 0;
                if (NFC_CPR30.ReadBlock(16))
                {
                    // A block is accepted when GetChecksum over all 32 bytes, its stored checksum
                    // byte included, returns 0; the writing steps store GetChecksum of bytes 0-30
                    // in byte 31.
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        // Byte 29 of the block-16 image holds the hardware configuration code; it
                        // is turned into text here and again when the UI is updated below.
                        b_hw_cfg = NFC_CPR30.ReadByteFromBuf(29);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                    }
                }

                // found gates the move to the next step; when block 0 never passes its checksum,
                // the default text is what reaches the UI.
                bool found = false;
                string str = "Invalid model name";
                if (NFC_CPR30.ReadBlock(0))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        str = BytesToAsciiString(NFC_CPR30.rspDataRDMBLOCK);
                        found = true;
                    }
                    else if (read_retry_times > 0)
                    {
                        // A bad checksum uses up one retry and repeats this step. Starting from 3,
                        // three bad reads count down to 0 and the fourth gives up with found set
                        // and the default model text, so the sequence still moves on.
                        read_retry_times--;
                    }
                    else
                    {
                        found = true;
                    }
                    // The writing status appears as soon as block 0 can be read, whatever its
                    // checksum.
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    // An unreadable block 0 keeps the step unchanged, so the read is retried on
                    // the next tick while the search status is shown.
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }

                if (found)
                {
                    // The forms are refreshed from the model text and hardware configuration, then
                    // the retry budget is restored for step 4.
                    UI_change_by_ModuleNome_NFC(str, Get_Hw_Cfg_Str(b_hw_cfg));
                    read_retry_times = 3;
                    bStatus_NFC_Write_In_Process++;
                    //Add 2024.3.30
                    if (frmHomeCV.Visible)
                    {
                        // Jumping straight to 6 also skips the dim-off handling of step 5, which
                        // only applies to the single-channel home form.
                        bStatus_NFC_Write_In_Process = 6;   //跳过Iout读取步骤
                    }
                }
                tmr_nfc_cpr30_write.Start();
            }
            //Read SW_Version
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                bool ret;
                // Bytes 0 and 1 of block 96 give the firmware major and minor numbers, and an
                // erased 0xff is shown as 1 and 0. An unprogrammed tag reads "1.0" and bytes 0x02,
                // 0x05 read "2.5". This read is not checksummed and does not decide whether the
                // step advances.
                if (NFC_CPR30.ReadBlock(96))
                {
                    if (NFC_CPR30.rspDataRDMBLOCK != null && NFC_CPR30.rspDataRDMBLOCK.Length >= 3)
                    {
                        byte fw_main = NFC_CPR30.rspDataRDMBLOCK[0];
                        byte fw_minor = NFC_CPR30.rspDataRDMBLOCK[1];
                        if (fw_main == 0xff)
                            fw_main = 1;
                        if (fw_minor == 0xff)
                            fw_minor = 0;

                        string str = fw_main.ToString() + "." + fw_minor.ToString();
                        // The same revision text goes to all three home forms, whichever one is
                        // showing.
                        frmHomeCV.SetFwRevision(str);
                        frmHome.SetFwRevision(str);
                        frmMultRoad.SetFwRevision(str);
                    }
                }

                // ret decides whether to advance. It follows the same retry rule as step 3, so a
                // block 16 that keeps failing its checksum is passed over once the retries are
                // used up.
                ret = false;
                if (NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        if (isMultiChn)
                        {
                            ushort min, max;
                            // Channel ranges are read as pairs of 16-bit words: channel 1 at bytes
                            // 0-3, channel 2 at 4-7, channel 3 at 12-15 and channel 4 at 16-19.
                            // Bytes 8-11 are left out; step 5 writes the dim-off values there.
                            min = NFC_CPR30.ReadWordFromBuf(0);
                            max = NFC_CPR30.ReadWordFromBuf(2);
                            frmMultRoad.SetSubIoutRang(1, min, max);

                            min = NFC_CPR30.ReadWordFromBuf(4);
                            max = NFC_CPR30.ReadWordFromBuf(6);
                            frmMultRoad.SetSubIoutRang(2, min, max);

                            min = NFC_CPR30.ReadWordFromBuf(12);
                            max = NFC_CPR30.ReadWordFromBuf(14);
                            frmMultRoad.SetSubIoutRang(3, min, max);
                            
                            min = NFC_CPR30.ReadWordFromBuf(16);
                            max = NFC_CPR30.ReadWordFromBuf(18);
                            frmMultRoad.SetSubIoutRang(4, min, max);
                        }
                        else
                        {
                            ushort min, max;
                            min = NFC_CPR30.ReadWordFromBuf(0);
                            max = NFC_CPR30.ReadWordFromBuf(2);
                            // Single-channel tags keep one min/max pair at the start of block 16.
                            frmHome.SetIoutRang(min, max);
                        }
                        ret = true;  //如讀不到IOUT 直接 跳過不影響正常流程
                    }
                    else if (read_retry_times > 0)
                    {
                        read_retry_times--;
                    }
                    else
                    {
                        ret = true;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                if (ret)
                {
                    // Advancing restores the retry budget for the checksum check of step 5.
                    read_retry_times = 3;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //PWM Read
            else if (5 == bStatus_NFC_Write_In_Process)
            {
                // Only the single-channel home form with its dim-off controls showing uses this
                // step; otherwise it passes straight to step 6 without touching the tag.
                if (frmHome.Visible && frmHome.GetDimOFFVisibe())
                {
                    double div_l = frmHome.GetDimOff_L();
                    double div_h = frmHome.GetDimOff_H();
                    // The boundary adjustment may change the entered values, so they are written
                    // back to the form before being scaled by DIM_DIV_BASE and rounded to whole
                    // counts for the tag.
                    AdjustDimOffBoundary(frmHome, ref div_l, ref div_h);
                    frmHome.SetDimOff_L(div_l);
                    frmHome.SetDimOff_H(div_h);
                    div_l = Math.Round(div_l * DIM_DIV_BASE);
                    div_h = Math.Round(div_h * DIM_DIV_BASE);
                    if (NFC_CPR30.ReadBlock(16))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            byte i = 0;
                            bool write_flag;
                            // The read block is copied into tbuf so every byte except the dim-off
                            // words keeps the tag's current value.
                            for (byte j = 0; j < tbuf.Length; j++)
                            {
                                tbuf[j] = NFC_CPR30.rspDataRDMBLOCK[j];
                            }

                            // Bytes 8-9 take the high value and bytes 10-11 the low value,
                            // big-endian; a high value of 300 (0x012C) becomes 0x01, 0x2C.
                            i = 8;
                            tbuf[i++] = (byte)((ushort)div_h >> 8);
                            tbuf[i++] = (byte)((ushort)div_h >> 00);
                            tbuf[i++] = (byte)((ushort)div_l >> 8);
                            tbuf[i++] = (byte)((ushort)div_l >> 00);
                            // The checksum is recomputed because bytes 8-11 changed; byte 31 is
                            // part of the 24 bytes sent below.
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                            write_flag = false;
                            // Only the four dim-off bytes decide whether to write; a difference
                            // elsewhere in block 16 does not trigger a write.
                            for (byte j = 8; j < 12; j++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                                {
                                    write_flag = true;
                                    break;
                                }
                            }
                            if (write_flag)
                            {
                                // tbuf[8..31] is sent to block 18. Block numbers in this method
                                // step by 8 for each 32-byte read, so block 18 corresponds to byte
                                // 8 of the block-16 image, and this write also replaces the
                                // checksum byte.
                                byte[] temp_buf = new byte[24];
                                for (byte j = 0; j < 24; j++)
                                {
                                    temp_buf[j] = tbuf[j + 8];
                                }

                                NFC_CPR30.WriteBlock(18, temp_buf);

                                // The step is not advanced after a write; the next tick rereads
                                // block 16 and moves on only once bytes 8-11 match.
                                write_operation = true;
                            }
                            else
                            {
                                bStatus_NFC_Write_In_Process++;
                                read_retry_times = 3;
                            }
                        }
                        else if (read_retry_times > 0)
                        {
                            // Same retry rule as steps 3 and 4: three bad checksums repeat the
                            // step, and the fourth skips the dim-off write altogether.
                            read_retry_times--;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                            read_retry_times = 3;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //PWM Write
            else if (6 == bStatus_NFC_Write_In_Process)
            {
                // Every value is gathered from the forms before the read, including ones the
                // chosen layout does not use; Get_FailMode overwrites the three DMX defaults
                // through its out parameters.
                ushort iout_set = frmHome.GetIoutSet();
                byte midnight_hrs = frmTmr.GetMidNight();

                byte pwm_cur_set = frmHome.GetDimModeNFC();


                ushort dmx_short_add = frmDMX.Get_ShortAddr();
                byte dmx_pwm_cur = frmDMX.Get_DimCurve();
                byte dmx_min_level = 0;
                byte dmx_fail_level = 255;
                ushort dmx_fail_time = 0xFFFF;
                frmDMX.Get_FailMode(out dmx_min_level, out dmx_fail_level, out dmx_fail_time);

                decimal cv_vout = frmHomeCV.GetVoutSet();
                decimal cv_freq = frmHomeCV.GetFreqSet();
                decimal cv_fadein = frmHomeCV.GetFadeInSet();
                decimal cv_fadeout = frmHomeCV.GetFadeOuSet();
                // Fixed minimum output voltage and current words, placed in bytes 4-7 of the CV
                // layout.
                ushort cv_minVout = 70;
                ushort cv_minIout = 50;

                if (NFC_CPR30.ReadBlock(32))
                {
                    byte i = 0;
                    bool write_flag;
                    // Bytes not set by the chosen layout stay 0xff. The comparison below covers
                    // all 32 bytes, so the tag must hold 0xff there too for the step to advance.
                    for (byte j = 0; j < tbuf.Length; j++)
                    {
                        tbuf[j] = 0xff;
                    }
                    i = 0;

                    // The layout of block 32 depends on which home form is showing: the
                    // single-channel form, the multi-channel form, or otherwise the CV form.
                    if (frmHome.Visible)
                    {
                        if (tBtn_DMX.Visible && tBtn_DAL.Visible && pwm_cur_set == 20) //兩者同存在 且pwm mode=20
                        {
                            // For this combined layout the DMX curve code is remapped: 1 becomes
                            // 21 and 2 becomes 20. The second test cannot undo the first because
                            // 21 is not 2, and other codes pass through unchanged.
                            if (dmx_pwm_cur == 1)
                                dmx_pwm_cur = 21;
                            if (dmx_pwm_cur == 2)
                                dmx_pwm_cur = 20;
                            // Bytes 0-1 hold the output current big-endian, so 700 (0x02BC) gives
                            // 0x02, 0xBC. Byte 2 holds the curve, byte 3 is 0xff, bytes 4-5 the
                            // DMX address, 6 the minimum level, 7 the fail level and 8-9 the fail
                            // time.
                            tbuf[i++] = (byte)(iout_set >> 8);
                            tbuf[i++] = (byte)(iout_set >> 0);
                            tbuf[i++] = dmx_pwm_cur;
                            tbuf[i++] = 0xff;
                            tbuf[i++] = (byte)(dmx_short_add >> 8);
                            tbuf[i++] = (byte)(dmx_short_add >> 0);
                            tbuf[i++] = dmx_min_level;
                            tbuf[i++] = dmx_fail_level;
                            tbuf[i++] = (byte)(dmx_fail_time >> 8);
                            tbuf[i++] = (byte)(dmx_fail_time >> 0);
                        }
                        else if (tBtn_DMX.Visible && pwm_cur_set == 20)  //DMX+Night狀態 不走原走DALI , 須保留DIMregister原值
                        {
                            // Same DMX layout as the branch above, but the curve code is written
                            // exactly as the form gives it.
                            tbuf[i++] = (byte)(iout_set >> 8);
                            tbuf[i++] = (byte)(iout_set >> 0);
                            tbuf[i++] = dmx_pwm_cur;
                            tbuf[i++] = 0xff;
                            tbuf[i++] = (byte)(dmx_short_add >> 8);
                            tbuf[i++] = (byte)(dmx_short_add >> 0);
                            tbuf[i++] = dmx_min_level;
                            tbuf[i++] = dmx_fail_level;
                            tbuf[i++] = (byte)(dmx_fail_time >> 8);
                            tbuf[i++] = (byte)(dmx_fail_time >> 0);
                        }
                        //2024.08.17 更新增加night mode TS data , 在tmw mode改為 C
                        else if (frmHome.GetDimModeNFC() == 11)
                        {
                            // ProcessTimerDimParam may replace the mode byte and fills the stage
                            // levels, times and slew rate through ref; the mode test further down
                            // uses the replaced value.
                            ProcessTimerDimParam(frmHome, frmTmr, ref pwm_cur_set, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                            // Bytes 0-3 match the other modes. Five level/time word pairs follow
                            // at bytes 4-23, then the sixth level at 24-25 and the slew rate at
                            // 26-27, all big-endian; times are cast to 16 bits.
                            tbuf[i++] = (byte)(iout_set >> 8);
                            tbuf[i++] = (byte)(iout_set >> 0);
                            tbuf[i++] = pwm_cur_set;
                            tbuf[i++] = 0xff;
                            tbuf[i++] = (byte)(TsDimLev[0] >> 8);
                            tbuf[i++] = (byte)(TsDimLev[0] >> 0);
                            tbuf[i++] = (byte)((ushort)TsDimTim[0] >> 8);
                            tbuf[i++] = (byte)((ushort)TsDimTim[0] >> 0);
                            tbuf[i++] = (byte)(TsDimLev[1] >> 8);
                            tbuf[i++] = (byte)(TsDimLev[1] >> 0);
                            tbuf[i++] = (byte)((ushort)TsDimTim[1] >> 8);
                            tbuf[i++] = (byte)((ushort)TsDimTim[1] >> 0);
                            tbuf[i++] = (byte)(TsDimLev[2] >> 8);
                            tbuf[i++] = (byte)(TsDimLev[2] >> 0);
                            tbuf[i++] = (byte)((ushort)TsDimTim[2] >> 8);
                            tbuf[i++] = (byte)((ushort)TsDimTim[2] >> 0);
                            tbuf[i++] = (byte)(TsDimLev[3] >> 8);
                            tbuf[i++] = (byte)(TsDimLev[3] >> 0);
                            tbuf[i++] = (byte)((ushort)TsDimTim[3] >> 8);
                            tbuf[i++] = (byte)((ushort)TsDimTim[3] >> 0);
                            tbuf[i++] = (byte)(TsDimLev[4] >> 8);
                            tbuf[i++] = (byte)(TsDimLev[4] >> 0);
                            tbuf[i++] = (byte)((ushort)TsDimTim[4] >> 8);
                            tbuf[i++] = (byte)((ushort)TsDimTim[4] >> 0);
                            tbuf[i++] = (byte)(TsDimLev[5] >> 8);
                            tbuf[i++] = (byte)(TsDimLev[5] >> 0);
                            tbuf[i++] = (byte)(TsSlewRate >> 8);
                            tbuf[i++] = (byte)(TsSlewRate >> 0);
                            // Byte 28 holds the midnight hours only when the processed mode is 15;
                            // otherwise it stays 0xff.
                            if (pwm_cur_set == 15)
                                tbuf[i++] = midnight_hrs;
                        }
                        else
                        {
                            // Other modes carry the dim-off window as step 5 does, after the same
                            // boundary adjustment, scaling and rounding.
                            double div_l = frmHome.GetDimOff_L();
                            double div_h = frmHome.GetDimOff_H();
                            AdjustDimOffBoundary(frmHome, ref div_l, ref div_h);
                            frmHome.SetDimOff_L(div_l);
                            frmHome.SetDimOff_H(div_h);
                            div_l = Math.Round(div_l * DIM_DIV_BASE);
                            div_h = Math.Round(div_h * DIM_DIV_BASE);
                            // Clamping to 0xFFF keeps the value inside 12 bits, so OR-ing in
                            // 0xA000 below leaves the top nibble at 0xA. A value of 300 becomes
                            // 0xA12C, and anything above 4095 becomes 0xAFFF.
                            if (div_l > 0xfff)
                                div_l = 0xfff;
                            if (div_h > 0xfff)
                                div_h = 0xfff;
                            // High goes to bytes 8-9 and low to bytes 10-11, the same order state
                            // 5 writes into block 16.
                            ushort div_h_tmp = (ushort)((ushort)div_h | 0xA000);
                            ushort div_l_tmp = (ushort)((ushort)div_l | 0xA000);

                            tbuf[i++] = (byte)(iout_set >> 8);
                            tbuf[i++] = (byte)(iout_set >> 0);
                            tbuf[i++] = pwm_cur_set;
                            tbuf[i++] = 0xff;
                            // Bytes 4-7 are skipped and keep the 0xff fill.
                            i++;
                            i++;
                            i++;
                            i++;
                            tbuf[i++] = (byte)(div_h_tmp >> 8);
                            tbuf[i++] = (byte)(div_h_tmp >> 0);
                            tbuf[i++] = (byte)(div_l_tmp >> 8);
                            tbuf[i++] = (byte)(div_l_tmp >> 0);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else if (frmMultRoad.Visible)
                    {
                        ushort iout1 = frmMultRoad.GetSubIoutSet(1);
                        ushort iout2 = frmMultRoad.GetSubIoutSet(2);
                        ushort iout3 = frmMultRoad.GetSubIoutSet(3);
                        ushort iout4 = frmMultRoad.GetSubIoutSet(4);

                        byte subFail1 = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                        byte subFail2 = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                        byte subFail3 = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                        byte subFail4 = frmMultRoad_DMX.GetSubDmxFailLevel(4);

                        {
                            dmx_short_add = frmMultRoad_DMX.GetDMXaddr();
                            dmx_min_level = frmMultRoad_DMX.GetDMXminLev();
                            dmx_fail_time = frmMultRoad_DMX.GetDmxFailTime();
                            dmx_pwm_cur = frmMultRoad_DMX.GetDMXdimCur();
                            // The sync and fail-mode settings are stored as 1 when set and 0 when
                            // clear.
                            byte dmx_sync_sta = 0;
                            if (frmMultRoad_DMX.GetDMXsynMod())
                                dmx_sync_sta = 1;
                            byte fail_mode = 0;
                            if (frmMultRoad_DMX.GetDmxFailMod())
                                fail_mode = 1;

                            byte relayDelay = frmMultRoad_DMX.GetRelayDelay();

                            // The buffer is refilled with 0xff so that bytes 26-30, which this
                            // layout does not set, stay erased.
                            for (byte j = 0; j < tbuf.Length; j++)
                            {
                                tbuf[j] = 0xff;
                            }
                            i = 0;
                            // Multi-channel layout: bytes 0-1 hold channel 1 current, 2 is 0xff, 3
                            // the relay delay and 4-5 the DMX address. Bytes 6-11 hold the
                            // currents of channels 2-4, then 12 the minimum level, 13 the sync
                            // flag, 14 the curve and 15 the fail mode. Bytes 16-19 are 0xff, 20-23
                            // the per-channel fail levels and 24-25 the fail time.
                            tbuf[i++] = (byte)(iout1 >> 8);
                            tbuf[i++] = (byte)(iout1 >> 0);
                            tbuf[i++] = 0xff;   //byte-2
                            tbuf[i++] = relayDelay;  //byte-3 RELAY DELAY
                            tbuf[i++] = (byte)(dmx_short_add >> 8);
                            tbuf[i++] = (byte)(dmx_short_add >> 0);
                            tbuf[i++] = (byte)(iout2 >> 8);
                            tbuf[i++] = (byte)(iout2 >> 0);

                            tbuf[i++] = (byte)(iout3 >> 8);
                            tbuf[i++] = (byte)(iout3 >> 0);
                            tbuf[i++] = (byte)(iout4 >> 8);
                            tbuf[i++] = (byte)(iout4 >> 0);
                            tbuf[i++] = dmx_min_level;
                            tbuf[i++] = dmx_sync_sta;

                            tbuf[i++] = dmx_pwm_cur;
                            tbuf[i++] = fail_mode;

                            tbuf[i++] = 0xff;
                            tbuf[i++] = 0xff;
                            tbuf[i++] = 0xff;
                            tbuf[i++] = 0xff;
                            tbuf[i++] = subFail1;
                            tbuf[i++] = subFail2;
                            tbuf[i++] = subFail3;
                            tbuf[i++] = subFail4;

                            tbuf[i++] = (byte)(dmx_fail_time >> 8);
                            tbuf[i++] = (byte)(dmx_fail_time >> 0);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else
                    {
                        decimal vout = cv_vout;

                        // The output voltage is scaled by 1024, divided by GetVoMode and truncated
                        // to a 16-bit word: 24 with a mode value of 48 gives 512, stored as 0x02,
                        // 0x00. A mode value of 0 makes the decimal division throw
                        // DivideByZeroException.
                        vout *= 1024;
                        vout /= frmHomeCV.GetVoMode();
                        tbuf[i++] = (byte)((uint)vout >> 8);
                        tbuf[i++] = (byte)(uint)vout;
                        // Frequency takes bytes 2-3 and the fixed minimums bytes 4-7; fade-in and
                        // fade-out take one truncated byte each at 8 and 9.
                        tbuf[i++] = (byte)((uint)cv_freq >> 8);
                        tbuf[i++] = (byte)(uint)cv_freq;
                        tbuf[i++] = (byte)(cv_minVout >> 8);
                        tbuf[i++] = (byte)cv_minVout;
                        tbuf[i++] = (byte)(cv_minIout >> 8);
                        tbuf[i++] = (byte)cv_minIout;
                        tbuf[i++] = (byte)cv_fadein;
                        tbuf[i++] = (byte)cv_fadeout;
                        // Bytes 10-11 carry the DMX address only when the DMX tab is shown;
                        // otherwise they stay 0xff.
                        if (tBtn_DMX.Visible)
                        {
                            tbuf[i++] = (byte)(dmx_short_add >> 8);
                            tbuf[i++] = (byte)dmx_short_add;
                        }
                        // Byte 30 of the CV layout is fixed at 0x56, while blocks 72, 88, 104, 112
                        // and 120 use 0x55 there.
                        tbuf[30] = 0x56;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }

                    write_flag = false;
                    // Unlike step 5, every byte of the 32-byte image is compared, so any
                    // difference on the tag triggers a rewrite of the whole block.
                    for (byte j = 0; j < tbuf.Length; j++)
                    {
                        if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                        {
                            write_flag = true;
                            break;
                        }
                    }
                    if (write_flag)
                    {
                        // After the write the step stays at 6, so the next tick rebuilds the
                        // image, rereads block 32 and advances only when the two match.
                        NFC_CPR30.WriteBlock(32, tbuf);

                        write_operation = true;
                    }
                    else
                    {
                        // Once the tag matches, the forms are updated to the stored values. The CV
                        // path jumps to 13, skipping the NTC, CLO and timer blocks of steps 7-12.
                        if (frmHome.Visible)
                        {
                            frmHome.Set_Ioutlab(iout_set);
                            bStatus_NFC_Write_In_Process++;
                        }
                        else if (frmMultRoad.Visible)
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        else
                        {
                            frmHomeCV.ResetVoutSet(cv_vout);
                            frmHomeCV.SetFreqRead(cv_freq);
                            frmHomeCV.SetFadeInRead(cv_fadein);
                            frmHomeCV.SetFadeOuRead(cv_fadeout);
                            bStatus_NFC_Write_In_Process = 13;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            //NTC Read
            else if (7 == bStatus_NFC_Write_In_Process)
            {
                // These defaults of 0xffff and 0xff are what get written when NTC is disabled, so
                // the whole block then becomes 0xff apart from its checksum.
                ushort ntc1r = 0xffff;
                ushort ntc2r = 0xffff;
                ushort ntc3r = 0xffff;
                ushort ntc4r = 0xffff;
                ushort ntc1 = 0xffff;
                ushort ntc2 = 0xffff;
                ushort ntc3 = 0xffff;
                ushort OTP_Start_Temp = 0xffff;
                ushort OTP_Goal_Temp = 0xffff;
                ushort OTP_Tr_Temp = 0xffff;
                byte temp_fun_sta = 0xff;
                byte temp_fun_mod = 0xff;
                byte ntc_ena = frmOTP.GetNTCena(isMultiChn);
                // A value of 0xff from GetNTCena skips all the conversion below and leaves every
                // field at its erased default.
                if (ntc_ena < 0xff)
                {
                    // Temperatures are multiplied by 10 before use, so a setting of 85 is handled
                    // and stored as 850.
                    frmOTP.GetConfig(ref OTP_Start_Temp, ref OTP_Goal_Temp, ref temp_fun_sta, ref OTP_Tr_Temp);
                    OTP_Start_Temp *= 10;
                    OTP_Goal_Temp *= 10;
                    OTP_Tr_Temp *= 10;
                    // The first two reference words hold the scaled goal temperature; the third
                    // and fourth take the converted goal value further down.
                    ntc2r = OTP_Goal_Temp;
                    ntc1r = OTP_Goal_Temp;

                    // Enable code 0xE1, or 0xE0 on a single-channel unit, stores NTC resistance
                    // values; any other enabled code stores ADC counts.
                    if (ntc_ena == 0xe1 || (!isMultiChn && ntc_ena == 0xe0))
                    {
                        ntc1 = get_ntc_res_val(OTP_Start_Temp);
                        ntc2 = get_ntc_res_val(OTP_Goal_Temp);
                        ntc3 = get_ntc_res_val(OTP_Tr_Temp);
                    }
                    else
                    {
                        ushort m1 = NTC_Res_2_ADC_Volt(OTP_Start_Temp);
                        ushort m2 = NTC_Res_2_ADC_Volt(OTP_Goal_Temp);
                        ushort m3 = NTC_Res_2_ADC_Volt(OTP_Tr_Temp);
                        // The converted value is scaled from a full scale of 330 to ADC_MAX_VALUE
                        // and truncated, so m1 = 165 gives half of ADC_MAX_VALUE, rounded down.
                        ntc1 = (ushort)((m1 * ADC_MAX_VALUE) / 330.0);
                        ntc2 = (ushort)((m2 * ADC_MAX_VALUE) / 330.0);
                        ntc3 = (ushort)((m3 * ADC_MAX_VALUE) / 330.0);
                    }
                    ntc4r = ntc2;
                    ntc3r = ntc2;
                    temp_fun_mod = temp_fun_sta;
                }
                if (NFC_CPR30.ReadBlock(40))
                {
                    byte i = 0;
                    bool write_flag;
                    for (byte j = 0; j < tbuf.Length; j++)
                    {
                        tbuf[j] = 255; //0xff;
                    }
                    i = 0;
                    // Block 40 layout: reference words at 0-3, goal and start temperatures at 4-7,
                    // two more reference words at 8-11, converted goal and start values at 12-15.
                    // Then come the mode, state and enable bytes at 16-18, 0xff at 19, OTP_Tr_Temp
                    // at 20-21 and its converted value at 22-23.
                    tbuf[i++] = (byte)(ntc1r >> 8);
                    tbuf[i++] = (byte)(ntc1r >> 0);
                    tbuf[i++] = (byte)(ntc2r >> 8);
                    tbuf[i++] = (byte)(ntc2r >> 0);
                    tbuf[i++] = (byte)(OTP_Goal_Temp >> 8);
                    tbuf[i++] = (byte)(OTP_Goal_Temp >> 0);
                    tbuf[i++] = (byte)(OTP_Start_Temp >> 8);
                    tbuf[i++] = (byte)(OTP_Start_Temp >> 0);
                    tbuf[i++] = (byte)(ntc3r >> 8);
                    tbuf[i++] = (byte)(ntc3r >> 0);
                    tbuf[i++] = (byte)(ntc4r >> 8);
                    tbuf[i++] = (byte)(ntc4r >> 0);
                    tbuf[i++] = (byte)(ntc2 >> 8);
                    tbuf[i++] = (byte)(ntc2 >> 0);
                    tbuf[i++] = (byte)(ntc1 >> 8);
                    tbuf[i++] = (byte)(ntc1 >> 0);
                    tbuf[i++] = temp_fun_mod;
                    tbuf[i++] = temp_fun_sta;
                    tbuf[i++] = ntc_ena;
                    tbuf[i++] = 0xff;
                    tbuf[i++] = (byte)(OTP_Tr_Temp >> 8);
                    tbuf[i++] = (byte)(OTP_Tr_Temp >> 0);
                    tbuf[i++] = (byte)(ntc3 >> 8);
                    tbuf[i++] = (byte)(ntc3 >> 0);
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    write_flag = false;
                    for (byte j = 0; j < tbuf.Length; j++)
                    {
                        if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                        {
                            write_flag = true;
                            break;
                        }
                    }
                    if (write_flag)
                    {
                        NFC_CPR30.WriteBlock(40, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            //CLO
            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // ProcessCLOParamForWrite prepares CLO_DimLev and CLO_DimTim on every tick of this
                // step. Entries 0-6 go to block 48 here, and entries 7-13 go to block 56 in step
                // 9.
                ProcessCLOParamForWrite(frmCLO, CLO_DimLev, CLO_DimTim);
                if (NFC_CPR30.ReadBlock(48))
                {
                    bool write_flag;
                    for (byte k = 0; k < tbuf.Length; k++)
                    {
                        tbuf[k] = 255; // 0xff;
                    }

                    // Each entry takes four bytes, a level word then a time word, both big-endian.
                    // Entry k occupies bytes 4k to 4k+3, so entry 2 sits at bytes 8-11, and bytes
                    // 28-29 stay 0xff.
                    for (byte k = 0; k < 7; k++)
                    {
                        tbuf[k * 4] = (byte)(((ushort)CLO_DimLev[k]) >> 8);
                        tbuf[(k * 4) + 1] = (byte)(((ushort)CLO_DimLev[k]) >> 0);
                        tbuf[(k * 4) + 2] = (byte)((CLO_DimTim[k]) >> 8);
                        tbuf[(k * 4) + 3] = (byte)((CLO_DimTim[k]) >> 0);
                    }

                    // Byte 30 of block 48 is the enable marker: 0xE0 when CLO is on and 0xff when
                    // it is off. Block 56 has no such marker.
                    if (frmCLO.GetCLOEna())
                        tbuf[30] = 0xE0;
                    else
                        tbuf[30] = 0xff;

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    write_flag = false;
                    for (byte k = 0; k < tbuf.Length; k++)
                    {
                        if (NFC_CPR30.rspDataRDMBLOCK[k] != tbuf[k])
                        {
                            write_flag = true;
                            break;
                        }
                    }
                    if (write_flag)
                    {
                        NFC_CPR30.WriteBlock(48, tbuf);

                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            //CLO2
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // The second CLO block is written only when CLO is enabled; when it is disabled,
                // block 56 is left as it is on the tag.
                if (frmCLO.GetCLOEna())
                {
                    if (NFC_CPR30.ReadBlock(56))
                    {
                        bool write_flag;
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255; // 0xff;
                        }

                        for (byte k = 0; k < 7; k++)
                        {
                            tbuf[k * 4] = (byte)(((ushort)CLO_DimLev[k + 7]) >> 8);
                            tbuf[(k * 4) + 1] = (byte)(((ushort)CLO_DimLev[k + 7]) >> 0);
                            tbuf[(k * 4) + 2] = (byte)((CLO_DimTim[k + 7]) >> 8);
                            tbuf[(k * 4) + 3] = (byte)((CLO_DimTim[k + 7]) >> 0);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_flag = false;
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[k] != tbuf[k])
                            {
                                write_flag = true;
                                break;
                            }
                        }
                        if (write_flag)
                        {
                            NFC_CPR30.WriteBlock(56, tbuf);

                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //TMR Reset Sta
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Block 97 receives the four bytes 00 00 FF FF only when a timer reset is
                // requested; the current contents are compared byte by byte through
                // ReadByteFromBuf.
                if (frmCLO.GetTmrResetSta())
                {
                    // If the read fails, nothing is shown and the step stays at 10, so it is
                    // retried on the next tick.
                    if (NFC_CPR30.ReadBlock(97))
                    {
                        byte[] temp_buf = new byte[4];
                        temp_buf[0] = 0;
                        temp_buf[1] = 0;
                        temp_buf[2] = 0xff;
                        temp_buf[3] = 0xff;
                        if ((temp_buf[0] != NFC_CPR30.ReadByteFromBuf(0)) || (temp_buf[1] != NFC_CPR30.ReadByteFromBuf(1)) || (temp_buf[2] != NFC_CPR30.ReadByteFromBuf(2)) || (temp_buf[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(97, temp_buf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //TMR PwrOnTime
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // A power-on time of 0xff means none is set and the step is skipped; otherwise
                // block 98 gets FF FF followed by the time twice.
                byte cmd = frmTmr.GetPwrOnTime();
                bool cmd_ena = false;
                if (cmd != 0xff)
                    cmd_ena = true;
                if (cmd_ena)
                {
                    if (NFC_CPR30.ReadBlock(98))
                    {
                        byte[] temp_buf = new byte[4];
                        temp_buf[0] = 0xff;
                        temp_buf[1] = 0xff;
                        temp_buf[2] = cmd;
                        temp_buf[3] = temp_buf[2];
                        if ((temp_buf[0] != NFC_CPR30.ReadByteFromBuf(0)) || (temp_buf[1] != NFC_CPR30.ReadByteFromBuf(1)) || (temp_buf[2] != NFC_CPR30.ReadByteFromBuf(2)) || (temp_buf[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(98, temp_buf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //TMR Reset/PwrOnTime Sta
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                // Block 99 combines both settings: bytes 0-1 are 00 when a reset is requested and
                // FF otherwise, and byte 2 is the power-on time. The block is written if either
                // setting is present.
                byte[] temp_buf = new byte[4];
                temp_buf[0] = 0xff;
                temp_buf[1] = 0xff;
                temp_buf[2] = 0xff;
                bool write_flag = false;
                if (frmCLO.GetTmrResetSta())
                {
                    write_flag = true;
                    temp_buf[0] = 00;
                    temp_buf[1] = 00;
                }
                temp_buf[2] = frmTmr.GetPwrOnTime();
                if (temp_buf[2] != 0xff)
                {
                    write_flag = true;
                }
                if (write_flag)
                {
                    if (NFC_CPR30.ReadBlock(99))
                    {
                        // Byte 3 is the byte sum of bytes 0-2 with wrap-around. Reset on with time
                        // 5 gives 00 00 05 05, and reset off with time 5 gives FF FF 05 03.
                        temp_buf[3] = temp_buf[0];
                        temp_buf[3] += temp_buf[1];
                        temp_buf[3] += temp_buf[2];
                        if ((temp_buf[0] != NFC_CPR30.ReadByteFromBuf(0)) || (temp_buf[1] != NFC_CPR30.ReadByteFromBuf(1)) || (temp_buf[2] != NFC_CPR30.ReadByteFromBuf(2)) || (temp_buf[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(99, temp_buf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //DALI
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                // The DALI layout is written only when the DALI tab is shown and its form asks for
                // a write; otherwise block 72 may still receive the CV level layout below.
                if (tBtn_DAL.Visible && frmDAL.Get_Write_Sta())
                {
                    if (NFC_CPR30.ReadBlock(72))
                    {
                        byte i = 0;
                        bool write_flag;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            tbuf[j] = 0xff;
                        }
                        i = 0;
                        // Bytes 0-7 hold the eight DALI settings in order and 8-11 are zeroed,
                        // while 12-27 stay 0xff. Byte 28 takes Get_EOF, 29 stays 0xff and byte 30
                        // is the 0x55 marker.
                        tbuf[i++] = frmDAL.Get_ShortAddr();
                        tbuf[i++] = frmDAL.Get_DimmCurve();
                        tbuf[i++] = frmDAL.Get_PowerOnLevel();
                        tbuf[i++] = frmDAL.Get_SystemFailureLevel();
                        tbuf[i++] = frmDAL.Get_MinimumLevel();
                        tbuf[i++] = frmDAL.Get_MaximumLevel();
                        tbuf[i++] = frmDAL.Get_FadeRate();
                        tbuf[i++] = frmDAL.Get_FadeTime();
                        tbuf[i++] = 0x00;
                        tbuf[i++] = 0x00;
                        tbuf[i++] = 0x00;
                        tbuf[i++] = 0x00;

                        i = 28;
                        tbuf[i++] = frmDAL.Get_EOF();
                        i = 30;
                        tbuf[i++] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_flag = false;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                            {
                                write_flag = true;
                                break;
                            }
                        }
                        if (write_flag)
                        {
                            NFC_CPR30.WriteBlock(72, tbuf);

                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    //CV or DMX
                    if (frmHomeCV.Visible == true)
                    {
                        // With the CV form shown, block 72 is written when the DMX tab is shown or
                        // the DALI tab is hidden. It carries only the minimum and maximum levels
                        // at bytes 4-5, the zeroed bytes 8-11 and the 0x55 marker.
                        if (tBtn_DMX.Visible || !tBtn_DAL.Visible)
                        {
                            // A failed read here leaves the status label unchanged and retries
                            // step 13 on the next tick.
                            if (NFC_CPR30.ReadBlock(72))
                            {
                                bool write_flag;
                                for (byte j = 0; j < tbuf.Length; j++)
                                {
                                    tbuf[j] = 0xff;
                                }
                                tbuf[4] = (byte)frmHomeCV.GetMinLevSet();
                                tbuf[5] = (byte)frmHomeCV.GetMaxLevSet();
                                tbuf[8] = 0x00;
                                tbuf[9] = 0x00;
                                tbuf[10] = 0x00;
                                tbuf[11] = 0x00;
                                tbuf[30] = 0x55;
                                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                                write_flag = false;
                                for (byte j = 0; j < tbuf.Length; j++)
                                {
                                    if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                                    {
                                        write_flag = true;
                                        break;
                                    }
                                }
                                if (write_flag)
                                {
                                    NFC_CPR30.WriteBlock(72, tbuf);

                                    write_operation = true;
                                }
                                else
                                {
                                    bStatus_NFC_Write_In_Process++;
                                }
                                update_status_lab(str_WriteInProgreess);
                            }
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                }
                tmr_nfc_cpr30_write.Start();
            }
            //Light Information
            else if (14 == bStatus_NFC_Write_In_Process)
            {
                // Steps 14-17 run only when the luminaire-information tab is shown; otherwise each
                // one passes straight through.
                if (tBtn_LumInfo.Visible)
                {
                    ulong GTIN = frmLumInfo.Get_GTIN();
                    ulong ID = frmLumInfo.Get_ID_Number();
                    ushort inpwr = frmLumInfo.Get_InputPwr();
                    ushort inpwrmin = frmLumInfo.Get_InputPwrMin();
                    ushort actmin = frmLumInfo.Get_AcVoltMin();
                    ushort actmax = frmLumInfo.Get_AcVoltMax();
                    uint outlumin = frmLumInfo.Get_LightOutput();
                    byte year = frmLumInfo.Get_Man_YY();
                    byte week = frmLumInfo.Get_Man_WW();
                    byte cri = frmLumInfo.Get_CRI();
                    byte life = frmLumInfo.Get_Rated_Life();
                    byte temimax = frmLumInfo.Get_Rated_Temp();

                    if (NFC_CPR30.ReadBlock(88))
                    {
                        byte i = 0;
                        bool write_flag;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            tbuf[j] = 0xff;
                        }
                        i = 0;
                        // The GTIN takes bytes 0-5, so only its low 48 bits are stored; the ID
                        // number takes all 8 bytes at 6-13. Both are big-endian.
                        tbuf[i++] = (byte)(GTIN >> 40); //6bytes
                        tbuf[i++] = (byte)(GTIN >> 32);
                        tbuf[i++] = (byte)(GTIN >> 24);
                        tbuf[i++] = (byte)(GTIN >> 16);
                        tbuf[i++] = (byte)(GTIN >> 8);
                        tbuf[i++] = (byte)GTIN;

                        tbuf[i++] = (byte)(ID >> 56); //8bytes
                        tbuf[i++] = (byte)(ID >> 48);
                        tbuf[i++] = (byte)(ID >> 40);
                        tbuf[i++] = (byte)(ID >> 32);
                        tbuf[i++] = (byte)(ID >> 24);
                        tbuf[i++] = (byte)(ID >> 16);
                        tbuf[i++] = (byte)(ID >> 8);
                        tbuf[i++] = (byte)ID;

                        // Life, temperature, year and week fill bytes 14-17, and the four 16-bit
                        // power and voltage values fill 18-25.
                        tbuf[i++] = life;
                        tbuf[i++] = temimax;
                        tbuf[i++] = year;
                        tbuf[i++] = week;

                        tbuf[i++] = (byte)(inpwr >> 8);//2bytes
                        tbuf[i++] = (byte)inpwr;
                        tbuf[i++] = (byte)(inpwrmin >> 8);
                        tbuf[i++] = (byte)inpwrmin;
                        tbuf[i++] = (byte)(actmin >> 8);
                        tbuf[i++] = (byte)actmin;
                        tbuf[i++] = (byte)(actmax >> 8);
                        tbuf[i++] = (byte)actmax;

                        //light out
                        tbuf[26] = (byte)(outlumin >> 16);
                        tbuf[27] = (byte)(outlumin >> 8);
                        tbuf[28] = (byte)outlumin;

                        // Bytes 26-28 just above keep only the low 24 bits of the light output;
                        // CRI takes byte 29, just before the 0x55 marker.
                        tbuf[29] = cri;  //CRI

                        i = 30;
                        tbuf[i++] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_flag = false;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                            {
                                write_flag = true;
                                break;
                            }
                        }
                        if (write_flag)
                        {
                            NFC_CPR30.WriteBlock(88, tbuf);

                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //Light Information2
            else if (15 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    ushort CCT = frmLumInfo.Get_CCT();
                    ushort rated_start = frmLumInfo.Get_Rated_Starts();
                    byte diatyp = frmLumInfo.Get_DisTyp();
                    byte dpsena = frmDPS.Get_DPS_Sta();

                    // The colour text is encoded with Encoding.Default into a zeroed 24-byte
                    // buffer, so shorter text is padded with zeros and longer text is cut at 24
                    // bytes. If encoding throws, for example on a null string, the buffer stays
                    // all zero.
                    string c = frmLumInfo.Get_Color();
                    byte[] write_buf = new byte[24];
                    try
                    {
                        byte[] buf = System.Text.Encoding.Default.GetBytes(c);
                        int len = Math.Min(buf.Length, write_buf.Length);
                        Array.Copy(buf, write_buf, len);
                    }
                    catch { }
                    if (NFC_CPR30.ReadBlock(104))
                    {
                        byte i = 0;
                        bool write_flag;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            tbuf[j] = 0xff;
                        }
                        i = 0;
                        // Block 104 layout: CCT at 0-1, distribution type at 2, colour bytes at
                        // 3-26, rated starts at 27-28, DPS state at 29 and 0x55 at 30.
                        tbuf[i++] = (byte)(CCT >> 8); //2bytes 
                        tbuf[i++] = (byte)CCT;
                        tbuf[i++] = diatyp;  //distype

                        for (byte j = 0; j < 24; j++)
                        {
                            tbuf[i + j] = write_buf[j];
                        }
                        i += 24;

                        tbuf[27] = (byte)(rated_start >> 8);
                        tbuf[28] = (byte)rated_start;
                        tbuf[29] = dpsena;

                        i = 30;
                        tbuf[i++] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_flag = false;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                            {
                                write_flag = true;
                                break;
                            }
                        }
                        if (write_flag)
                        {
                            NFC_CPR30.WriteBlock(104, tbuf);

                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //PID ID1
            else if (16 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // The ID string is encoded into a zeroed 60-byte buffer and split across two
                    // blocks: bytes 0-29 go to block 112 here and bytes 30-59 to block 120 in step
                    // 17. Text past 60 bytes is dropped, and short text leaves zeros rather than
                    // 0xff.
                    string d = frmLumInfo.Get_ID_String();
                    byte[] write_buf = new byte[60];
                    try
                    {
                        byte[] buf = System.Text.Encoding.Default.GetBytes(d);
                        int len = Math.Min(buf.Length, write_buf.Length);
                        Array.Copy(buf, write_buf, len);
                    }
                    catch { }
                    if (NFC_CPR30.ReadBlock(112))
                    {
                        byte i = 0;
                        bool write_flag;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            tbuf[j] = 0xff;
                        }
                        for (byte j = 0; j < 30; j++)
                        {
                            tbuf[j] = write_buf[j];
                        }

                        // Bytes 30 and 31 hold the marker and checksum, which is why each block
                        // carries only 30 bytes of text.
                        i = 30;
                        tbuf[i++] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_flag = false;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                            {
                                write_flag = true;
                                break;
                            }
                        }
                        if (write_flag)
                        {
                            NFC_CPR30.WriteBlock(112, tbuf);

                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            //PID ID2
            else if (17 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // The string is encoded again on this tick, and the second half is taken from
                    // the same 60-byte buffer layout as in step 16.
                    string str_id = frmLumInfo.Get_ID_String();
                    byte[] write_buf = new byte[60];
                    try
                    {
                        byte[] buf = System.Text.Encoding.Default.GetBytes(str_id);
                        int len = Math.Min(buf.Length, write_buf.Length);
                        Array.Copy(buf, write_buf, len);
                    }
                    catch { }
                    if (NFC_CPR30.ReadBlock(120))
                    {
                        byte i = 0;
                        bool write_flag;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            tbuf[j] = 0xff;
                        }
                        for (byte j = 0; j < 30; j++)
                        {
                            // Copies bytes 30-59 of the encoded ID, zeros included.
                            tbuf[j] = write_buf[j + 30];
                        }

                        i = 30;
                        tbuf[i++] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_flag = false;
                        for (byte j = 0; j < tbuf.Length; j++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[j] != tbuf[j])
                            {
                                write_flag = true;
                                break;
                            }
                        }
                        if (write_flag)
                        {
                            NFC_CPR30.WriteBlock(120, tbuf);

                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }


            //Write End
            else if (18 == bStatus_NFC_Write_In_Process)
            {
                // write_operation is set by any step that sent a block during this pass. It turns
                // the next pass into a verification pass, which starts at step 2 after 100 ms.
                if (write_operation)
                {
                    write_operation = false;
                    verify_after_write = true;
                    tmr_nfc_cpr30_write.Interval = 100;
                }
                else
                {
                    // A pass with no writes that follows a pass with writes means every block now
                    // matches, so the success count rises and OK is shown. A pass with no writes
                    // and no earlier write shows the abort status instead.
                    if (verify_after_write)
                    {
                        verify_after_write = false;
                        write_ok_times++;
                        update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                        update_status_lab(str_Write_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        update_status_lab(str_Write_Abort);
                        set_ok_flag(false);
                    }
                    // After reporting, the next tag search starts 2.5 s later.
                    tmr_nfc_cpr30_write.Interval = 2500;
                }
                // Every outcome returns to tag search, so the sequence keeps cycling through tags
                // until the step is set to 0.
                bStatus_NFC_Write_In_Process = 2;
                tmr_nfc_cpr30_write.Start();
            }
        }

        
    }
}
