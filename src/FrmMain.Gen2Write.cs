/*
 * Programs an NFC tag through a state machine that runs one step per tick of tmr_nfc_v2_write,
 * with the step number kept in bStatus_NFC_Write_In_Process. Odd steps mostly request a block read
 * and wait nfv_v2_set_read_dly_ms. The next step consumes that read, builds the wanted bytes in
 * tbuf from the settings forms, writes them when any compared byte differs, and steps back to
 * reread until tag and image match. Visible forms and buttons pick each layout or skip a region.
 * read_fail_cnt, read_retry_times, write_operation and verify_after_write carry across ticks, and
 * the last step restarts the sequence so that writes are confirmed by a clean pass.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio.Properties;
using System.IO.Ports;




using System.Drawing.Printing;




using Telerik.WinControls;

using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
    {
    public  partial class FrmMain : Form
        {

        /// <summary>
        /// Runs exactly one step per tick. Every step that wants another tick restarts
        /// tmr_nfc_v2_write itself, so a tick that restarts nothing leaves this timer stopped.
        /// </summary>
        private void tmr_nfc_v2_write_Tick(object sender, EventArgs e)
            {
            // Stopping here and calling Start() at the end of each step makes the interval count
            // from the end of the step, not from the previous tick. tmr_Connect is also held off
            // while the write sequence runs.
            tmr_Connect.Stop();
            tmr_nfc_v2_write.Stop();
            // This is the default gap before the next step. Steps that have just sent a read or
            // write raise it to nfv_v2_set_read_dly_ms, so the reader has time to answer before
            // Read() is called.
            tmr_nfc_v2_write.Interval = 10;

            // If the reader is closed or was never found, the sequence is abandoned: state goes to
            // 0 and the STA button is enabled again. Returning before any Start() leaves the timer
            // stopped.
            if (!NFC_V2.IsOpen() || !nfc_v2_found)
                {
                bInform_NFC_Write_Stop = true;
                bStatus_NFC_Write_In_Process = 0;
                read_retry_times = 5;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);

                change_EnableSTA_Button(true);

                return;
                }
            // More than 30 failed Read() calls restart the sequence at the firmware read in state
            // 1 without ending it. The count carries across ticks and is cleared by any successful
            // read.
            if ((read_fail_cnt > 30))
                {
                read_fail_cnt = 0;
                bStatus_NFC_Write_In_Process = 1;
                }
            // A stop request does not return. It sets state 0, which matches none of the branches
            // below, so nothing restarts the timer and the sequence ends after this tick. Because
            // it runs after the failure check, a stop still wins when state was just reset to 1.
            if (bInform_NFC_Write_Stop)
                {
                read_retry_times = 5;
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
                }

            // State 1 asks for one block at address 96, which state 2 reads as the firmware
            // revision. From here on, each odd state mostly issues a read and the following even
            // state consumes it.
            if (1 == bStatus_NFC_Write_In_Process)
                {
                set_ok_flag(false);

                byte address = 96;

                NFC_V2.Read_NFC_blocks(address, 1);
                update_status_lab(str_Writing);
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();
                }
 
            else if (2 == bStatus_NFC_Write_In_Process)
                {
                // The firmware revision is best effort. Whether the read succeeds or fails, the
                // step advances to 3, and only read_fail_cnt records a failed read.
                if (NFC_V2.Read())
                    {
                    read_fail_cnt = 0;

                    byte buffer = NFC_V2.ReadBuffer[0];
                    byte buffer2 = NFC_V2.ReadBuffer[1];
                    // A 0xFF byte is replaced, the major part by 1 and the minor part by 0. So
                    // bytes 0xFF,0xFF give "1.0", while bytes 2,5 give "2.5".
                    if (buffer == 0xFF)
                        {
                        buffer = 1;
                        }
                    if (buffer2 == 0xFF)
                        {
                        buffer2 = 0;
                        }
                    string fwRevision = buffer.ToString() + "." + buffer2.ToString();
                    // The same revision string goes to all three home forms, whichever one is
                    // shown.
                    frmHomeCV.SetFwRevision(fwRevision);
                    frmHome.SetFwRevision(fwRevision);
                    frmMultRoad.SetFwRevision(fwRevision);
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                // The interval stays at the 10 ms set at the top, because no new read is pending.
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (3 == bStatus_NFC_Write_In_Process)
                {

                byte address = 16;

                // Eight blocks from address 16 give the 32 bytes checked in state 4. This first
                // read only extracts the hardware configuration byte.
                NFC_V2.Read_NFC_blocks(address, 8);

                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (4 == bStatus_NFC_Write_In_Process)
                {
                if (NFC_V2.Read())
                    {
                    // Every 32-byte region here uses one checksum convention: byte 31 holds
                    // GetChecksum of bytes 0 to 30, and a region read back counts as valid when
                    // GetChecksum over all 32 bytes is 0. If the data is bad, b_hw_cfg and
                    // str_hw_cfg keep their earlier values.
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                        b_hw_cfg = NFC_V2.ReadByteFromBuf(29);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                        }
                    }
                // The step advances whether or not the read and checksum succeeded. It neither
                // retries nor touches read_fail_cnt.
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (5 == bStatus_NFC_Write_In_Process)
                {
                byte address = 0;

                // The region at address 0 holds the model name, which state 6 uses to choose the
                // UI layout for the rest of the sequence.
                NFC_V2.Read_NFC_blocks(address, 8);

                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (6 == bStatus_NFC_Write_In_Process)
                {
                // The fallback text is what the layout change receives if the checksum keeps
                // failing.
                bool b_read_model_sta = false;
                string str_temp = "Invalid model name";
                if (NFC_V2.Read())
                    {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                        str_temp = BytesToAsciiString(NFC_V2.ReadBuffer);
                        b_read_model_sta = true;
                        }
                    else
                        {
                        // Bad checksums use up read_retry_times, not read_fail_cnt. Starting from
                        // 5, each of five bad reads returns to state 5; the sixth bad read accepts
                        // the fallback name and carries on.
                        if (read_retry_times > 0)
                            read_retry_times--;
                        else
                            {
                            b_read_model_sta = true;
                            }
                        }
                    // Any successful Read(), with a valid checksum or not, clears the count of
                    // failed reads.
                    read_fail_cnt = 0;
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_read_model_sta)
                    {
                    // Get_Hw_Cfg_Str is recomputed from b_hw_cfg, which holds whatever state 4
                    // last stored from a valid read. Accepting the name then resets the retry
                    // budget to 5 and reports 0%. Rejecting it steps back to 5, so the address-0
                    // read is issued again.
                    UI_change_by_ModuleNome_NFC(str_temp,Get_Hw_Cfg_Str(b_hw_cfg));//根据NFC读出的模块名字变更界面布局
                    read_retry_times = 5;
                    update_status_lab(str_Writing + "0%");
                    bStatus_NFC_Write_In_Process++;
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    }
                tmr_nfc_v2_write.Start();
                }


            else if (7 == bStatus_NFC_Write_In_Process)
                {
                byte address = 16;

                // The region at 16 is read again, now that the layout is chosen, to load the
                // output current ranges.
                NFC_V2.Read_NFC_blocks(address, 8);

                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (8 == bStatus_NFC_Write_In_Process)
                {
                bool b_read_cur_sta = false;
                if (NFC_V2.Read())
                    {

                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                        ushort b_1_bound, b_2_bound;
                        // isMultiChn picks the layout. The four channels each get a pair of words:
                        // channel 1 at bytes 0 and 2, channel 2 at 4 and 6, channel 3 at 12 and
                        // 14, channel 4 at 16 and 18. Every index is below 32, so the % 32 leaves
                        // it unchanged.
                        if (isMultiChn)
                            {
                            //电流范围
                            b_1_bound = NFC_V2.ReadWordFromBuf(0 % 32);
                            b_2_bound = NFC_V2.ReadWordFromBuf(2 % 32);

                            frmMultRoad.SetSubIoutRang(1, b_1_bound, b_2_bound);

                            b_1_bound = NFC_V2.ReadWordFromBuf(4 % 32);
                            b_2_bound = NFC_V2.ReadWordFromBuf(6 % 32);

                            frmMultRoad.SetSubIoutRang(2, b_1_bound, b_2_bound);

                            b_1_bound = NFC_V2.ReadWordFromBuf(12 % 32);
                            b_2_bound = NFC_V2.ReadWordFromBuf(14 % 32);

                            frmMultRoad.SetSubIoutRang(3, b_1_bound, b_2_bound);

                            b_1_bound = NFC_V2.ReadWordFromBuf(16 % 32);
                            b_2_bound = NFC_V2.ReadWordFromBuf(18 % 32);

                            frmMultRoad.SetSubIoutRang(4, b_1_bound, b_2_bound);
                            }

                        else
                            {
                            //电流范围
                            b_1_bound = NFC_V2.ReadWordFromBuf(0 % 32);
                            b_2_bound = NFC_V2.ReadWordFromBuf(2 % 32);
                            // Single-channel units use only the first pair of words, at bytes 0
                            // and 2.
                            frmHome.SetIoutRang(b_1_bound, b_2_bound);
                            }
                        
                        b_read_cur_sta = true;
                        }
                    else
                        {
                        // The retry rule is the same as in state 6. The budget starts at the 5
                        // that state 6 set on success.
                        if (read_retry_times > 0)
                            read_retry_times--;
                        else
                            {
                            b_read_cur_sta = true;
                            }
                        }
                    read_fail_cnt = 0;
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_read_cur_sta)
                    {
                    bStatus_NFC_Write_In_Process++;
                    // The dim-off check in state 10 gets only 3 retries, against 5 in the other
                    // checked steps.
                    read_retry_times = 3;
                    }
                else
                    {
                    // A failure here also clears the OK flag, then steps back so that state 7
                    // issues the read again.
                    set_ok_flag(false);
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    }
                tmr_nfc_v2_write.Start();
                }

            else if (9 == bStatus_NFC_Write_In_Process)
                {
                byte address = 16;

                NFC_V2.Read_NFC_blocks(address, 8);

                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (10 == bStatus_NFC_Write_In_Process)
                {
                // The dim-off patch applies only when the single-channel home form shows its
                // dim-off controls. Otherwise state 10 is skipped, with the retry budget reset to
                // 5 and no status change.
                if (frmHome.Visible && frmHome.GetDimOFFVisibe())
                    {
                    double DimOff_L = frmHome.GetDimOff_L();
                    double DimOff_H = frmHome.GetDimOff_H();
                    // The bounded values are written back to the form first, so the form shows the
                    // values that are then scaled for the tag.
                    AdjustDimOffBoundary(frmHome, ref DimOff_L, ref DimOff_H);
                    frmHome.SetDimOff_L((double)DimOff_L);
                    frmHome.SetDimOff_H((double)DimOff_H);
                    // Scaling multiplies by DIM_DIV_BASE. Math.Round with no mode rounds halves to
                    // even, so a product of 2.5 becomes 2 and 3.5 becomes 4.
                    DimOff_L = Math.Round(DimOff_L * DIM_DIV_BASE);
                    DimOff_H = Math.Round(DimOff_H * DIM_DIV_BASE);
                    
                    bool write_sta = false;
                    if (NFC_V2.Read())
                        {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                            {
                            ushort b_1_value, b_2_value;

                            b_1_value = NFC_V2.ReadWordFromBuf(0 % 32);
                            b_2_value = NFC_V2.ReadWordFromBuf(2 % 32);
                            // The current-range words from state 8 are pushed to the form again on
                            // every valid read of this region.
                            frmHome.SetIoutRang(b_1_value, b_2_value);
                            if (frmHome.GetDimOFFVisibe())
                                {
                                // The tag contents are copied first, so every byte other than the
                                // dim-off words keeps the value just read.
                                for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                                    {
                                    tbuf[cnt] = NFC_V2.ReadBuffer[cnt];
                                    }
                                byte add_cnt;

                                add_cnt = 8;
                                // Dim-off high then low, each a big-endian word after scaling by
                                // DIM_DIV_BASE and rounding.
                                tbuf[add_cnt++] = (byte)((UInt16)DimOff_H >> (8 * 1));
                                tbuf[add_cnt++] = (byte)(UInt16)DimOff_H;
                                tbuf[add_cnt++] = (byte)((UInt16)DimOff_L >> (8 * 1));
                                tbuf[add_cnt++] = (byte)(UInt16)DimOff_L;
                                // The checksum is recomputed over the patched image, so the region
                                // stays valid after the partial write.
                                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                                bool b_equal_sta = false;
                                // Only bytes 8 to 11 can differ from the read, so only they are
                                // compared. b_equal_sta is set when any of them differs.
                                for (byte cnt = 8; cnt < 12; cnt++)
                                    {
                                    if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                        {
                                        b_equal_sta = true;
                                        break;
                                        }
                                    }
                                if (b_equal_sta)
                                    {
                                    // Shifting the image down by eight bytes lines it up with
                                    // block 18. Eight blocks carry the 32 checked bytes, so each
                                    // block is four bytes, and block 18 starts at byte 8 of the
                                    // region read from 16. Six blocks then cover bytes 8 to 31:
                                    // the dim-off words and the new checksum.
                                    for (byte cnt = 0; cnt < 24; cnt++)
                                        {
                                        tbuf[cnt] = tbuf[cnt + 8];
                                        }
                                    NFC_V2.Write_NFC_blocks(18, 6, tbuf);
                                    // write_operation records that this sequence changed the tag,
                                    // which makes state 31 schedule a checking pass. write_sta
                                    // stays false, so the step falls back to 9 and rereads until
                                    // bytes 8 to 11 match.
                                    write_operation = true;
                                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                                    }
                                else
                                    {
                                    write_sta = true;
                                    }
                                }
                            else
                                {
                                write_sta = true;
                                }
                            }
                        else
                            {
                            // With the 3 retries from state 8, three bad checksums return to state
                            // 9, and the fourth gives up and moves on without patching.
                            if (read_retry_times > 0)
                                read_retry_times--;
                            else
                                {
                                write_sta = true;
                                }
                            }
                        read_fail_cnt = 0;
                        }
                    else
                        {
                        read_fail_cnt++;
                        }

                    if (write_sta)
                        {
                        read_retry_times = 5;
                        bStatus_NFC_Write_In_Process++;
                        update_status_lab(str_Writing + "10%");
                        }
                    else
                        {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                        }
                    }
                else
                    {
                    read_retry_times = 5;
                    bStatus_NFC_Write_In_Process++;
                    }
                tmr_nfc_v2_write.Start();
                }

            else if (11 == bStatus_NFC_Write_In_Process)
                {
                // The region at address 32 holds the main operating parameters, which state 12
                // builds from whichever home form is visible.
                byte address = 32;

                NFC_V2.Read_NFC_blocks(address, 8);

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                tmr_nfc_v2_write.Start();
                }

            else if (12 == bStatus_NFC_Write_In_Process)
                {
                // All inputs are gathered from every form before the read result is known,
                // although each layout below uses only some of them.
                ushort iout_val = frmHome.GetIoutSet();

                byte temp_timer = frmTmr.GetMidNight();

                byte dim_mode = frmHome.GetDimModeNFC();

                ushort dmx_addr = frmDMX.Get_ShortAddr();
                byte dim_curve = frmDMX.Get_DimCurve();
                byte dmx_typ = 0;
                byte dmx_level = 0xFF;
                ushort dmx_time = 0xFFFF;
                // Get_FailMode replaces the three fail-mode defaults through its out parameters.
                frmDMX.Get_FailMode(out dmx_typ, out dmx_level, out dmx_time);
                //FreqVal
                decimal decVoltVal = frmHomeCV.GetVoutSet();
                decimal decFreqVal = frmHomeCV.GetFreqSet();
                decimal decFadeInVal = frmHomeCV.GetFadeInSet();
                decimal decFadeOutVal = frmHomeCV.GetFadeOuSet();
                //FC_ON and FC_OFF
                ushort fc_on = 70;
                // fc_on and fc_off are fixed at 70 and 50. Only the constant-voltage layout uses
                // them, stored as the words 0x0046 and 0x0032.
                ushort fc_off = 50;
                bool b_write_sta = false;
                if (NFC_V2.Read())
                    {
                    // The image starts as all 0xFF, so any byte a layout does not set is written,
                    // and compared, as 0xFF.
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        tbuf[cnt] = 0xFF;
                        }
                    byte add_cnt;

                    add_cnt = 0;
                    // Layouts are tried in order: frmHome, then frmMultRoad, otherwise the
                    // constant-voltage form. Within frmHome, dim mode 0x14 with the DMX button
                    // visible gives the DMX layout, a saved mode of 0x0B gives the timer layout,
                    // and anything else gives the dim-off layout.
                    if (frmHome.Visible)
                        {
                        // With both the DMX and DAL buttons shown, curve codes 1 and 2 become 21
                        // and 20, and other codes pass through. The two checks run in sequence,
                        // but 21 does not equal 2, so a 1 is remapped only once.
                        if (tBtn_DMX.Visible && tBtn_DAL.Visible && dim_mode == 0x14)
                            {
                            if (dim_curve == 1)
                                {
                                dim_curve = 21;
                                }
                            if (dim_curve == 2)
                                {
                                dim_curve = 20;
                                }

                            // DMX layout, each word high byte first: bytes 0-1 current, 2 curve, 3
                            // 0xFF, 4-5 DMX address, 6 fail type, 7 fail level, 8-9 fail time.
                            tbuf[add_cnt++] = (byte)(iout_val >> 8);
                            tbuf[add_cnt++] = (byte)(iout_val >> 0);
                            tbuf[add_cnt++] = dim_curve;
                            tbuf[add_cnt++] = (0xFF);
                            tbuf[add_cnt++] = (byte)(dmx_addr >> 8);
                            tbuf[add_cnt++] = (byte)(dmx_addr >> 0);
                            tbuf[add_cnt++] = dmx_typ;
                            tbuf[add_cnt++] = dmx_level;
                            tbuf[add_cnt++] = (byte)(dmx_time >> 8);
                            tbuf[add_cnt++] = (byte)(dmx_time >> 0);
                            }
                        else if (tBtn_DMX.Visible && dim_mode == 0x14)
                            {
                            // This is the same DMX layout, without the curve remap.
                            tbuf[add_cnt++] = (byte)(iout_val >> 8);
                            tbuf[add_cnt++] = (byte)(iout_val >> 0);
                            tbuf[add_cnt++] = dim_curve;
                            tbuf[add_cnt++] = (0xFF);
                            tbuf[add_cnt++] = (byte)(dmx_addr >> 8);
                            tbuf[add_cnt++] = (byte)(dmx_addr >> 0);
                            tbuf[add_cnt++] = dmx_typ;
                            tbuf[add_cnt++] = dmx_level;
                            tbuf[add_cnt++] = (byte)(dmx_time >> 8);
                            tbuf[add_cnt++] = (byte)(dmx_time >> 0);
                            }
                        else if (frmHome.GetDimModeNFC() == 0x0B)//最后保存的参数如果是线控，则配置线控
                            {
                            // ProcessTimerDimParam receives dim_mode, TsDimLev, TsDimTim and
                            // TsSlewRate by ref, so the bytes below use whatever it leaves. The
                            // packed mode can therefore differ from the 0x0B tested above.
                            ProcessTimerDimParam(frmHome, frmTmr, ref dim_mode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                            // Timer layout: bytes 0-1 current, 2 mode, 3 0xFF, then level and time
                            // words for steps 0 to 4 at bytes 4 to 23, level 5 at 24-25 and slew
                            // rate at 26-27. Times are cast to ushort before shifting, keeping
                            // their low 16 bits.
                            tbuf[add_cnt++] = (byte)(iout_val >> 8);
                            tbuf[add_cnt++] = (byte)(iout_val >> 0);
                            tbuf[add_cnt++] = dim_mode;
                            tbuf[add_cnt++] = 0xFF;
                            tbuf[add_cnt++] = (byte)(TsDimLev[0] >> 8);
                            tbuf[add_cnt++] = (byte)(TsDimLev[0] >> 0);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[0] >> 8);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[0] >> 0);
                            tbuf[add_cnt++] = (byte)(TsDimLev[1] >> 8);
                            tbuf[add_cnt++] = (byte)(TsDimLev[1] >> 0);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[1] >> 8);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[1] >> 0);
                            tbuf[add_cnt++] = (byte)(TsDimLev[2] >> 8);
                            tbuf[add_cnt++] = (byte)(TsDimLev[2] >> 0);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[2] >> 8);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[2] >> 0);
                            tbuf[add_cnt++] = (byte)(TsDimLev[3] >> 8);
                            tbuf[add_cnt++] = (byte)(TsDimLev[3] >> 0);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[3] >> 8);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[3] >> 0);
                            tbuf[add_cnt++] = (byte)(TsDimLev[4] >> 8);
                            tbuf[add_cnt++] = (byte)(TsDimLev[4] >> 0);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[4] >> 8);
                            tbuf[add_cnt++] = (byte)((ushort)TsDimTim[4] >> 0);
                            tbuf[add_cnt++] = (byte)(TsDimLev[5] >> 8);
                            tbuf[add_cnt++] = (byte)(TsDimLev[5] >> 0);
                            tbuf[add_cnt++] = (byte)(TsSlewRate >> 8);
                            tbuf[add_cnt++] = (byte)(TsSlewRate >> 0);
                            // Byte 28 carries the midnight timer only when the resulting mode is
                            // 0x0F; otherwise it keeps the 0xFF fill.
                            if (dim_mode == 0x0f)
                                {
                                tbuf[add_cnt++] = temp_timer;
                                }
                            }
                        else
                            {
                            // The dim-off layout uses the same bounding and DIM_DIV_BASE scaling
                            // as state 10, then clamps each value to 4095, the largest 12-bit
                            // number.
                            double DimOff_L = frmHome.GetDimOff_L();
                            double DimOff_H = frmHome.GetDimOff_H();
                            AdjustDimOffBoundary(frmHome, ref DimOff_L, ref DimOff_H);
                            frmHome.SetDimOff_L((double)DimOff_L);
                            frmHome.SetDimOff_H((double)DimOff_H);
                            DimOff_L = Math.Round(DimOff_L * DIM_DIV_BASE);
                            DimOff_H = Math.Round(DimOff_H * DIM_DIV_BASE);
                            if (DimOff_L > 4095)
                                {
                                DimOff_L = 4095;
                                }
                            if (DimOff_H > 4095)
                                {
                                DimOff_H = 4095;
                                }
                            // OR-ing with 0xA000 sets bits 15 and 13 above the 12-bit value. For
                            // example, a scaled 300 (0x012C) is stored as 0xA12C, which is bytes
                            // 0xA1 and 0x2C.
                            ushort tmp_DimOff_H = (ushort)((ushort)DimOff_H | 0xA000);
                            ushort tmp_DimOff_L = (ushort)((ushort)DimOff_L | 0xA000);
                            tbuf[add_cnt++] = (byte)(iout_val >> 8);
                            tbuf[add_cnt++] = (byte)(iout_val >> 0);
                            tbuf[add_cnt++] = dim_mode;
                            tbuf[add_cnt++] = (0xFF);
                            // Bytes 4 to 7 are skipped and keep the 0xFF fill. The marked high and
                            // low dim-off words go to bytes 8-9 and 10-11, the same offsets state
                            // 10 patches in the region at 16.
                            add_cnt++;
                            add_cnt++;
                            add_cnt++;
                            add_cnt++;
                            tbuf[add_cnt++] = (byte)(tmp_DimOff_H >> 8);
                            tbuf[add_cnt++] = (byte)(tmp_DimOff_H);
                            tbuf[add_cnt++] = (byte)(tmp_DimOff_L >> 8);
                            tbuf[add_cnt++] = (byte)(tmp_DimOff_L);
                            }
                        // One checksum is set here for whichever frmHome layout was built.
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        }
                    else if (frmMultRoad.Visible)
                        {
                        // Multi-channel layout: channel currents 1 to 4 at bytes 0-1, 6-7, 8-9 and
                        // 10-11, with byte 2 as 0xFF, relay delay at 3 and DMX address at 4-5.
                        // Then come minimum level, sync mode, dim curve and fail mode at 12 to 15,
                        // 0xFF at 16 to 19, per-channel fail levels at 20 to 23 and the fail timer
                        // at 24-25.
                        ushort b_1_value = frmMultRoad.GetSubIoutSet(1);
                        ushort b_2_value = frmMultRoad.GetSubIoutSet(2);
                        ushort b_3_value = frmMultRoad.GetSubIoutSet(3);
                        ushort b_4_value = frmMultRoad.GetSubIoutSet(4);

                        byte b_1_fail = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                        byte b_2_fail = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                        byte b_3_fail = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                        byte b_4_fail = frmMultRoad_DMX.GetSubDmxFailLevel(4);

                        ushort multi_dmx_addr = frmMultRoad_DMX.GetDMXaddr();

                        byte min_level = frmMultRoad_DMX.GetDMXminLev();

                        ushort dmx_timer = frmMultRoad_DMX.GetDmxFailTime();

                        byte dim_cur = frmMultRoad_DMX.GetDMXdimCur();

                        // Sync mode and fail mode are booleans, stored as 0x01 or 0x00.
                        byte syn_mod = 0;

                        byte fail_mod = 0;

                        if (frmMultRoad_DMX.GetDMXsynMod())
                            syn_mod = 0x01;

                        if (frmMultRoad_DMX.GetDmxFailMod())
                            fail_mod = 0x01;

                        byte delay_time = frmMultRoad_DMX.GetRelayDelay();

                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            tbuf[cnt] = 0xFF;
                            }
                        tbuf[add_cnt++] = (byte)(b_1_value >> 8);
                        tbuf[add_cnt++] = (byte)(b_1_value >> 0);
                        tbuf[add_cnt++] = 0xFF;
                        tbuf[add_cnt++] = (byte)(delay_time >> 0);
                        tbuf[add_cnt++] = (byte)(multi_dmx_addr >> 8);
                        tbuf[add_cnt++] = (byte)(multi_dmx_addr >> 0);
                        tbuf[add_cnt++] = (byte)(b_2_value >> 8);
                        tbuf[add_cnt++] = (byte)(b_2_value >> 0);
                        tbuf[add_cnt++] = (byte)(b_3_value >> 8);
                        tbuf[add_cnt++] = (byte)(b_3_value >> 0);
                        tbuf[add_cnt++] = (byte)(b_4_value >> 8);
                        tbuf[add_cnt++] = (byte)(b_4_value >> 0);
                        tbuf[add_cnt++] = (min_level);
                        tbuf[add_cnt++] = (syn_mod);
                        tbuf[add_cnt++] = (dim_cur);
                        tbuf[add_cnt++] = (fail_mod);
                        tbuf[add_cnt++] = (0xFF);
                        tbuf[add_cnt++] = (0xFF);
                        tbuf[add_cnt++] = (0xFF);
                        tbuf[add_cnt++] = (0xFF);
                        tbuf[add_cnt++] = (b_1_fail);
                        tbuf[add_cnt++] = (b_2_fail);
                        tbuf[add_cnt++] = (b_3_fail);
                        tbuf[add_cnt++] = (b_4_fail);
                        tbuf[add_cnt++] = (byte)(dmx_timer >> 8);
                        tbuf[add_cnt++] = (byte)(dmx_timer >> 0);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        }
                    else
                        {
                        // Constant-voltage layout: the voltage is multiplied by 1024, divided by
                        // GetVoMode() and truncated to an integer. For example, 24 with a mode
                        // value of 48 gives 512, stored as 0x02 0x00.
                        decimal decVoltData = decVoltVal;
                        decVoltData *= 1024;
                        decVoltData /= frmHomeCV.GetVoMode();

                        tbuf[add_cnt++] = (byte)((UInt32)decVoltData >> (8 * 1));
                        tbuf[add_cnt++] = (byte)((UInt32)decVoltData >> (8 * 0));
                        // The frequency is truncated to an integer, and only its low 16 bits are
                        // stored.
                        tbuf[add_cnt++] = (byte)((UInt32)decFreqVal >> (8 * 1));
                        tbuf[add_cnt++] = (byte)((UInt32)decFreqVal >> (8 * 0));
                        tbuf[add_cnt++] = (byte)(fc_on >> (8 * 1));
                        tbuf[add_cnt++] = (byte)(fc_on >> (8 * 0));
                        tbuf[add_cnt++] = (byte)(fc_off >> (8 * 1));
                        tbuf[add_cnt++] = (byte)(fc_off >> (8 * 0));
                        // Fade in and fade out take one byte each, at bytes 8 and 9, after
                        // truncation.
                        tbuf[add_cnt++] = (byte)decFadeInVal;
                        tbuf[add_cnt++] = (byte)decFadeOutVal;
                        // The DMX address fills bytes 10-11 only when the DMX button is shown. In
                        // this layout byte 30 is set to 0x56.
                        if (tBtn_DMX.Visible)
                        {
                            tbuf[add_cnt++] = (byte)(dmx_addr >> 8);
                            tbuf[add_cnt++] = (byte)(dmx_addr >> 0);
                        }
                        tbuf[30] = 0x56;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        }
                    // b_equal_sta is set when any byte differs. A difference triggers the write,
                    // and a full match lets the step advance.
                    bool b_equal_sta = false;
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                            {
                            b_equal_sta = true;
                            break;
                            }
                        }
                    if (b_equal_sta)
                        {
                        // Eight blocks at 32 rewrite the whole region. Because b_write_sta stays
                        // false, the step falls back to 11 to reread and compare again.
                        NFC_V2.Write_NFC_blocks(32, 8, tbuf);//0x20;32
                        write_operation = true;
                        tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                        }
                    else
                        {
                        // Only a full match updates the form's display of what is on the tag.
                        b_write_sta = true;
                        if(frmHome.Visible)
                            {
                            frmHome.Set_Ioutlab(iout_val);
                            }
                        else if (frmMultRoad.Visible)
                            {
                            }
                        else
                            {
                            frmHomeCV.ResetVoutSet(decVoltVal);
                            frmHomeCV.SetFreqRead(decFreqVal);
                            frmHomeCV.SetFadeInRead(decFadeInVal);
                            frmHomeCV.SetFadeOuRead(decFadeOutVal);
                            // For the constant-voltage form, the state is set to 16 here and then
                            // incremented below to 17. This skips the NTC region at 40 and the CLO
                            // region at 48.
                            bStatus_NFC_Write_In_Process=16;
                            }
                        }
                    read_fail_cnt = 0;
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "20%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    // A mismatch, a failed read or a write just issued all step back to 11, which
                    // reissues the read.
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (13 == bStatus_NFC_Write_In_Process)
                {
                // The constant-voltage form skips the NTC region and the first CLO region, jumping
                // to 17 after 10 ms.
                if (frmHomeCV.Visible)
                    {
                    bStatus_NFC_Write_In_Process = 17;
                    tmr_nfc_v2_write.Interval = 10;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    byte address = 40;

                    NFC_V2.Read_NFC_blocks(address, 8);

                    bStatus_NFC_Write_In_Process++;

                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (14 == bStatus_NFC_Write_In_Process)
                {
                // Every field defaults to 0xFFFF or 0xFF. When NTC is off, the region becomes 0xFF
                // everywhere except the checksum in byte 31.
                ushort ntc_max_limit = 0xFFFF;
                ushort ntc_min_limit = 0xFFFF;
                ushort ntc_temp1 = 0xFFFF;
                ushort ntc_temp2 = 0xFFFF;
                ushort ntc_volt1 = 0xFFFF;
                ushort ntc_volt2 = 0xFFFF;
                ushort dim_adc = 0xFFFF;
                ushort dim_adc2 = 0xFFFF;
                ushort ext_res_val = 0xFFFF;
                ushort ext_res_adc = 0xFFFF;
                byte ntc_wr_cfg1_rd = 0xFF;
                byte ntc_wr_cfg2_rd = 0xFF;
                // GetNTCena returns the enable byte; any value below 0xFF turns the NTC settings
                // on.
                byte buff_val = frmOTP.GetNTCena(isMultiChn);
                if (buff_val < 0xFF)
                    {
                    // The limits and the external resistor value are multiplied by 10 before use,
                    // so a limit of 85 is stored as 850.
                    frmOTP.GetConfig(ref ntc_min_limit, ref ntc_max_limit, ref ntc_wr_cfg2_rd, ref ext_res_val);
                    ntc_min_limit *= 10;
                    ntc_max_limit *= 10;
                    ext_res_val *= 10;
                    // Both temperature words take the scaled maximum limit. Further down, both
                    // voltage words take dim_adc2, the conversion of that limit, and cfg1 copies
                    // cfg2.
                    ntc_temp1 = ntc_max_limit;
                    ntc_temp2 = ntc_max_limit;
                    // An enable byte of 0xE1, or 0xE0 on a single-channel unit, is converted with
                    // get_ntc_res_val. Any other enabled value goes through NTC_Res_2_ADC_Volt and
                    // is then scaled by ADC_MAX_VALUE / 330.
                    if (buff_val == (0x40 | 0x20 | 0x80 | 0x01) || (!isMultiChn && buff_val == (0x40 | 0x20 | 0x80)))
                        {
                        dim_adc = get_ntc_res_val(ntc_min_limit);
                        dim_adc2 = get_ntc_res_val(ntc_max_limit);
                        ext_res_adc = get_ntc_res_val(ext_res_val);
                        }
                    else
                        {
                        ushort temp_ntc_min = NTC_Res_2_ADC_Volt(ntc_min_limit);
                        ushort temp_ntc_max = NTC_Res_2_ADC_Volt(ntc_max_limit);
                        ushort temp_ext_res = NTC_Res_2_ADC_Volt(ext_res_val);
                        // The product is computed as a double and truncated back to ushort. For
                        // example, a converted value of 165 gives half of ADC_MAX_VALUE.
                        dim_adc = (ushort)((temp_ntc_min * ADC_MAX_VALUE) / 330d);
                        dim_adc2 = (ushort)((temp_ntc_max * ADC_MAX_VALUE) / 330d);
                        ext_res_adc = (ushort)((temp_ext_res * ADC_MAX_VALUE) / 330d);
                        }
                    ntc_volt2 = dim_adc2;
                    ntc_volt1 = dim_adc2;
                    ntc_wr_cfg1_rd = ntc_wr_cfg2_rd;
                    }
                bool b_write_sta = false;
                if (NFC_V2.Read())
                    {
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        tbuf[cnt] = 0xFF;
                        }
                    byte add_cnt;

                    add_cnt = 0;
                    // NTC layout, words high byte first: temperatures 1 and 2 at 0 to 3, maximum
                    // and minimum limit at 4 to 7, voltages 1 and 2 at 8 to 11, maximum then
                    // minimum conversion at 12 to 15, cfg1, cfg2 and the enable byte at 16 to 18,
                    // 0xFF at 19, and the external resistor value and its conversion at 20 to 23.
                    tbuf[add_cnt++] = (byte)(ntc_temp1 >> 8);
                    tbuf[add_cnt++] = (byte)(ntc_temp1 >> 0);
                    tbuf[add_cnt++] = (byte)(ntc_temp2 >> 8);
                    tbuf[add_cnt++] = (byte)(ntc_temp2 >> 0);
                    tbuf[add_cnt++] = (byte)(ntc_max_limit >> 8);
                    tbuf[add_cnt++] = (byte)(ntc_max_limit >> 0);
                    tbuf[add_cnt++] = (byte)(ntc_min_limit >> 8);
                    tbuf[add_cnt++] = (byte)(ntc_min_limit >> 0);
                    tbuf[add_cnt++] = (byte)(ntc_volt1 >> 8);
                    tbuf[add_cnt++] = (byte)(ntc_volt1 >> 0);
                    tbuf[add_cnt++] = (byte)(ntc_volt2 >> 8);
                    tbuf[add_cnt++] = (byte)(ntc_volt2 >> 0);
                    tbuf[add_cnt++] = (byte)(dim_adc2 >> 8);
                    tbuf[add_cnt++] = (byte)(dim_adc2 >> 0);
                    tbuf[add_cnt++] = (byte)(dim_adc >> 8);
                    tbuf[add_cnt++] = (byte)(dim_adc >> 0);
                    tbuf[add_cnt++] = (ntc_wr_cfg1_rd);
                    tbuf[add_cnt++] = (ntc_wr_cfg2_rd);
                    tbuf[add_cnt++] = (buff_val);
                    tbuf[add_cnt++] = 0xFF;
                    tbuf[add_cnt++] = (byte)(ext_res_val >> 8);
                    tbuf[add_cnt++] = (byte)(ext_res_val >> 0);
                    tbuf[add_cnt++] = (byte)(ext_res_adc >> 8);
                    tbuf[add_cnt++] = (byte)(ext_res_adc >> 0);
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    {
                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        // The write and step-back follow the pattern of state 12. On a mismatch
                        // the step returns to 13, which reads the region at 40 again.
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(40, 8, tbuf);//0x28;40
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "30%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (15 == bStatus_NFC_Write_In_Process)
                {
                byte address = 48;

                NFC_V2.Read_NFC_blocks(address, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                tmr_nfc_v2_write.Start();
                }

            else if (16 == bStatus_NFC_Write_In_Process)
                {
                // ProcessCLOParamForWrite runs on every pass of this step, before the read result
                // is checked. Entries 0 to 6 of CLO_DimLev and CLO_DimTim go to this region, and
                // entries 7 to 13 go to address 56 in state 18.
                ProcessCLOParamForWrite(frmCLO, CLO_DimLev, CLO_DimTim);

                bool b_write_sta = false;
                if (NFC_V2.Read())
                    {
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        tbuf[cnt] = 0xFF;
                        }
                    // Each entry takes four bytes: the level word at cnt*4 and the time word at
                    // cnt*4+2. Entry 6 therefore ends at byte 27, and bytes 28 and 29 keep 0xFF.
                    // Levels are cast to UInt16 first, keeping their low 16 bits.
                    for (byte cnt = 0; cnt < 7; cnt++)
                        {
                        tbuf[cnt * 4] = (byte)((UInt16)CLO_DimLev[cnt] >> (8 * 1));
                        tbuf[cnt * 4 + 1] = (byte)(UInt16)CLO_DimLev[cnt];

                        tbuf[cnt * 4 + 2] = (byte)(CLO_DimTim[cnt] >> (8 * 1));
                        tbuf[cnt * 4 + 3] = (byte)CLO_DimTim[cnt];
                        }

                    // When CLO is enabled, byte 30 becomes 0x40|0x80|0x20, which is 0xE0;
                    // otherwise the 0xFF fill remains.
                    if (frmCLO.GetCLOEna())
                        tbuf[30] = (0x40 | 0x80 | 0x20);

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    {
                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(48, 8, tbuf);//0x30;48
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "40%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (17 == bStatus_NFC_Write_In_Process)
                {
                // This is the second CLO region. On the constant-voltage path it is reached
                // straight from state 12 or 13, so ProcessCLOParamForWrite does not run in that
                // sequence, and the arrays keep their current contents.
                byte address = 56;

                NFC_V2.Read_NFC_blocks(address, 8);

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                tmr_nfc_v2_write.Start();
                }

            else if (18 == bStatus_NFC_Write_In_Process)
                {

                bool b_write_sta = false;
                if (NFC_V2.Read())
                    {
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        tbuf[cnt] = 0xFF;
                        }

                    // Entries 7 to 13 use the same four-byte packing as state 16, with no enable
                    // flag in byte 30.
                    for (byte cnt = 0; cnt < 7; cnt++)
                        {
                        tbuf[cnt * 4] = (byte)((UInt16)CLO_DimLev[cnt + 7] >> (8 * 1));
                        tbuf[cnt * 4 + 1] = (byte)(UInt16)CLO_DimLev[cnt + 7];

                        tbuf[cnt * 4 + 2] = (byte)(CLO_DimTim[cnt + 7] >> (8 * 1));
                        tbuf[cnt * 4 + 3] = (byte)CLO_DimTim[cnt + 7];
                        }

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    bool b_equal_sta = false;
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                            {
                            b_equal_sta = true;
                            break;
                            }
                        }
                    if (b_equal_sta)
                        {
                        NFC_V2.Write_NFC_blocks(56, 8, tbuf);//0x38;56
                        write_operation = true;
                        tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                        }
                    else
                        {
                        b_write_sta = true;
                        }
                    read_fail_cnt = 0;
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "50%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (19 == bStatus_NFC_Write_In_Process)
                {
                // Eight blocks are read from 97, but only the first three, 12 bytes, are compared
                // and written back.
                byte address = 97;

                NFC_V2.Read_NFC_blocks(address, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                tmr_nfc_v2_write.Start();
                }

            else if (20 == bStatus_NFC_Write_In_Process)
                {
                bool b_write_sta = false;
                if (NFC_V2.Read())
                    {
                    for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                        {
                        // The read is copied rather than filled with 0xFF, so any byte left alone
                        // below is written back as it was read.
                        tbuf[cnt] = NFC_V2.ReadBuffer[cnt];
                        }

                    // A timer reset clears bytes 0, 1, 8 and 9 to 0 and sets bytes 2 and 3 to
                    // 0xFF.
                    if (frmCLO.GetTmrResetSta())
                        {
                        //TimeOut_PWR,TimeOut_MidITM,TimeOut_PWR_Val,TimeOut_MidNght_Val
                        tbuf[0] = 0x00;
                        tbuf[1] = 0x00;
                        tbuf[2] = 0xFF;
                        tbuf[3] = 0xFF;
                        tbuf[8] = 0x00;
                        tbuf[9] = 0x00;
                        }
                    // A power-on hour other than 0xFF sets bytes 4-5 to 0xFF, bytes 6, 7 and 10 to
                    // the hour, and byte 11 to the byte sum of bytes 8, 9 and 10, which wraps at
                    // 256. After a reset, hour 12 gives 12; bytes 0xF0, 0x20 and 0x05 give 0x15.
                    byte time_hour = frmTmr.GetPwrOnTime();
                    if (time_hour != 0xFF)
                        {
                        tbuf[4] = 0xFF;
                        tbuf[5] = 0xFF;
                        tbuf[6] = time_hour;
                        tbuf[7] = time_hour;

                        tbuf[10] = time_hour;

                        tbuf[11] = tbuf[8];
                        tbuf[11] += tbuf[9];
                        tbuf[11] += tbuf[10];
                        }

                    bool b_equal_sta = false;
                    // No checksum is used here. Only the first 12 bytes are compared, matching the
                    // three four-byte blocks written from 97.
                    for (byte cnt = 0; cnt < 12; cnt++)
                        {
                        if (tbuf[cnt] != NFC_V2.ReadBuffer[cnt])
                            {
                            b_equal_sta = true;
                            break;
                            }
                        }
                    if (b_equal_sta)
                        {
                        NFC_V2.Write_NFC_blocks(97, 3, tbuf);
                        write_operation = true;
                        tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                        }
                    else
                        {
                        b_write_sta = true;
                        }
                    read_fail_cnt = 0;
                    }
                else
                    {
                    read_fail_cnt++;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "60%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (21 == bStatus_NFC_Write_In_Process)
                {
                // The region at 72 is read only when the DAL button or the constant-voltage form
                // is shown. Otherwise the next step follows in 10 ms with nothing pending.
                if (tBtn_DAL.Visible || frmHomeCV.Visible)
                    {
                    byte address = 72;

                    NFC_V2.Read_NFC_blocks(address, 8);

                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                    }
                else
                    {
                    tmr_nfc_v2_write.Interval = 10;
                    }
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
                }

            else if (22 == bStatus_NFC_Write_In_Process)
                {
                bool b_write_sta = false;
                // The DAL layout needs both the DAL button and frmDAL.Get_Write_Sta(). Bytes 0 to
                // 7 come from frmDAL, bytes 8 to 11 are zeroed, byte 28 holds its EOF value and
                // byte 30 is 0x55.
                if (tBtn_DAL.Visible && frmDAL.Get_Write_Sta())//DAL读写数据
                    {
                    if (NFC_V2.Read())
                        {
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            tbuf[cnt] = 0xFF;
                            }
                        tbuf[0] = frmDAL.Get_ShortAddr();
                        tbuf[1] = frmDAL.Get_DimmCurve();
                        tbuf[2] = frmDAL.Get_PowerOnLevel();
                        tbuf[3] = frmDAL.Get_SystemFailureLevel();
                        tbuf[4] = frmDAL.Get_MinimumLevel();
                        tbuf[5] = frmDAL.Get_MaximumLevel();
                        tbuf[6] = frmDAL.Get_FadeRate();
                        tbuf[7] = frmDAL.Get_FadeTime();
                        tbuf[8] = (0);
                        tbuf[9] = (0);
                        tbuf[10] = (0);
                        tbuf[11] = (0);
                        tbuf[28] = frmDAL.Get_EOF();
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(72, 8, tbuf);//0x48;72
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    else
                        {
                        read_fail_cnt++;
                        }
                    }
                else if (frmHomeCV.Visible)//恒压读写数据
                {
                    // The constant-voltage layout is built when the DMX button is shown or the DAL
                    // button is hidden. It sets only minimum and maximum level at bytes 4 and 5,
                    // zeros at 8 to 11 and 0x55 at byte 30. With DAL shown and DMX hidden, the
                    // region is left untouched.
                    if (tBtn_DMX.Visible || !tBtn_DAL.Visible)
                    {
                        if (NFC_V2.Read())
                        {
                            for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                                tbuf[cnt] = 0xFF;
                            }

                            tbuf[4] = (byte)frmHomeCV.GetMinLevSet();
                            tbuf[5] = (byte)frmHomeCV.GetMaxLevSet();
                            tbuf[8] = (0);
                            tbuf[9] = (0);

                            tbuf[10] = (0);
                            tbuf[11] = (0);
                            tbuf[30] = 0x55;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                            bool b_equal_sta = false;
                            for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                                if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                    b_equal_sta = true;
                                    break;
                                }
                            }
                            if (b_equal_sta)
                            {
                                NFC_V2.Write_NFC_blocks(72, 8, tbuf);//0x48;72
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                            else
                            {
                                b_write_sta = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else
                    {
                        b_write_sta = true;
                    }
                }
                else
                    {
                    // When neither case applies, the step counts as done without reading any
                    // result. This also covers the DAL button shown with Get_Write_Sta() false and
                    // no constant-voltage form.
                    b_write_sta = true;
                    }
                
                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "65%");
                    bStatus_NFC_Write_In_Process++;
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    }

                tmr_nfc_v2_write.Start();
                }

            else if (23 == bStatus_NFC_Write_In_Process)
                {
                //光源信息读取数据
                if (tBtn_LumInfo.Visible)
                    {
                    // The regions at 88, 104, 112 and 120 are handled only while the LumInfo
                    // button is visible; each skipped region moves on after 10 ms.
                    byte address = 88;

                    NFC_V2.Read_NFC_blocks(address, 8);

                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                    }
                else
                    {
                    tmr_nfc_v2_write.Interval = 10;
                    }
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
                }

            else if (24 == bStatus_NFC_Write_In_Process)
                {
                bool b_write_sta = false;
                if (tBtn_LumInfo.Visible)//LumInfo Write
                    {
                    if (NFC_V2.Read())
                        {
                        UInt64 GTIN;
                        UInt64 ID_NUM;
                        UInt16 Input_Power;
                        UInt16 Input_Power_Min;
                        UInt16 AC_Voltage_Min;
                        UInt16 AC_Voltage_Max;
                        UInt32 Light_Output;
                        byte Man_YY;
                        byte Man_WW;
                        byte CRI;
                        byte Rated_Life;
                        byte Rated_Temp;

                        // Every value comes from frmLumInfo; the packing below fixes how many
                        // bytes each one keeps.
                        GTIN = frmLumInfo.Get_GTIN();
                        ID_NUM = frmLumInfo.Get_ID_Number();
                        Input_Power = frmLumInfo.Get_InputPwr();
                        Input_Power_Min = frmLumInfo.Get_InputPwrMin();
                        AC_Voltage_Min = frmLumInfo.Get_AcVoltMin();
                        AC_Voltage_Max = frmLumInfo.Get_AcVoltMax();
                        Light_Output = frmLumInfo.Get_LightOutput();
                        Man_YY = frmLumInfo.Get_Man_YY();
                        Man_WW = frmLumInfo.Get_Man_WW();
                        CRI = frmLumInfo.Get_CRI();
                        Rated_Life = frmLumInfo.Get_Rated_Life();
                        Rated_Temp = frmLumInfo.Get_Rated_Temp();

                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            tbuf[cnt] = 0xFF;
                            }

                        // The GTIN keeps its low 48 bits, high byte first: 0x0123456789AB gives
                        // bytes 01 23 45 67 89 AB at positions 0 to 5.
                        tbuf[0] = (byte)(GTIN >> ((8 * 5)));
                        tbuf[1] = (byte)(GTIN >> ((8 * 4)));
                        tbuf[2] = (byte)(GTIN >> ((8 * 3)));
                        tbuf[3] = (byte)(GTIN >> ((8 * 2)));
                        tbuf[4] = (byte)(GTIN >> ((8 * 1)));
                        tbuf[5] = (byte)(GTIN >> ((8 * 0)));

                        // The ID number takes all eight of its bytes, positions 6 to 13, high byte
                        // first.
                        tbuf[6] = (byte)(ID_NUM >> ((8 * 7)));
                        tbuf[7] = (byte)(ID_NUM >> ((8 * 6)));
                        tbuf[8] = (byte)(ID_NUM >> ((8 * 5)));
                        tbuf[9] = (byte)(ID_NUM >> ((8 * 4)));
                        tbuf[10] = (byte)(ID_NUM >> ((8 * 3)));
                        tbuf[11] = (byte)(ID_NUM >> ((8 * 2)));
                        tbuf[12] = (byte)(ID_NUM >> ((8 * 1)));
                        tbuf[13] = (byte)(ID_NUM >> ((8 * 0)));

                        // Rated life, rated temperature and the manufacture year and week take one
                        // byte each, at 14 to 17.
                        tbuf[14] = Rated_Life;
                        tbuf[15] = Rated_Temp;
                        tbuf[16] = Man_YY;
                        tbuf[17] = Man_WW;
                        // Input power, minimum input power and the AC voltage limits are 16-bit
                        // words at 18 to 25.
                        tbuf[18] = (byte)(Input_Power >> ((8 * 1)));
                        tbuf[19] = (byte)(Input_Power >> ((8 * 0)));
                        tbuf[20] = (byte)(Input_Power_Min >> ((8 * 1)));
                        tbuf[21] = (byte)(Input_Power_Min >> ((8 * 0)));
                        tbuf[22] = (byte)(AC_Voltage_Min >> ((8 * 1)));
                        tbuf[23] = (byte)(AC_Voltage_Min >> ((8 * 0)));
                        tbuf[24] = (byte)(AC_Voltage_Max >> ((8 * 1)));
                        tbuf[25] = (byte)(AC_Voltage_Max >> ((8 * 0)));
                        // The light output keeps its low 24 bits, in bytes 26 to 28. CRI goes to
                        // byte 29 and the 0x55 marker to byte 30.
                        tbuf[26] = (byte)(Light_Output >> ((8 * 2)));
                        tbuf[27] = (byte)(Light_Output >> ((8 * 1)));
                        tbuf[28] = (byte)(Light_Output >> ((8 * 0)));
                        tbuf[29] = (CRI);
                        tbuf[30] = 0x55;

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(88, 8, tbuf);//0x58;88
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    else
                        {
                        read_fail_cnt++;
                        }
                    }
                else
                    {
                    b_write_sta = true;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "70%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (25 == bStatus_NFC_Write_In_Process)
                {
                if (tBtn_LumInfo.Visible)//LumInfo Read
                    {
                    byte address = 104;

                    NFC_V2.Read_NFC_blocks(address, 8);

                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                    }
                else
                    {
                    tmr_nfc_v2_write.Interval = 10;
                    }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_write.Start();
                }

            else if (26 == bStatus_NFC_Write_In_Process)
                {

                bool b_write_sta = false;
                if (tBtn_LumInfo.Visible)
                    {
                    if (NFC_V2.Read())
                        {
                        UInt16 color_tempeture_set = frmLumInfo.Get_CCT();
                        UInt16 Start_Count_Set = frmLumInfo.Get_Rated_Starts();
                        byte dis_type = frmLumInfo.Get_DisTyp();
                        byte dps_sta = frmDPS.Get_DPS_Sta();
                        string color_str = frmLumInfo.Get_Color();
                        // The colour text is encoded with Encoding.Default into a 24-byte field
                        // that starts zeroed. Text longer than 24 bytes is cut, and shorter text
                        // is padded with zeros.
                        byte[] bytes = new byte[24];
                        // If GetBytes throws, for example on a null string, the empty catch leaves
                        // the field as all zeros.
                        try
                            {
                            byte[] buff = Encoding.Default.GetBytes(color_str);
                            int strLength = Math.Min(buff.Length, bytes.Length);
                            Array.Copy(buff, bytes, strLength);
                            }
                        catch
                            {

                            }
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            tbuf[cnt] = 0xFF;
                            }

                        // Layout: CCT word at 0-1, distribution type at 2, colour text at 3 to 26,
                        // rated starts at 27-28, DPS status at 29 and 0x55 at 30.
                        tbuf[0] = (byte)(color_tempeture_set >> ((8 * 1)));
                        tbuf[1] = (byte)(color_tempeture_set >> ((8 * 0)));
                        tbuf[2] = dis_type;
                        for (byte i = 0; i < 24; i++)
                            {
                            tbuf[i + 3] = bytes[i];
                            }
                        tbuf[27] = (byte)(Start_Count_Set >> ((8 * 1)));
                        tbuf[28] = (byte)(Start_Count_Set >> ((8 * 0)));
                        tbuf[29] = dps_sta;
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(104, 8, tbuf);//0x68;104
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    else
                        {
                        read_fail_cnt++;
                        }
                    }
                else
                    {
                    b_write_sta = true;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "80%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (27 == bStatus_NFC_Write_In_Process)
                {
                if (tBtn_LumInfo.Visible)//LumInfo Read
                    {
                    byte address = 112;

                    NFC_V2.Read_NFC_blocks(address, 8);

                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                    }
                else
                    {
                    tmr_nfc_v2_write.Interval = 10;
                    }
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
                }

            else if (28 == bStatus_NFC_Write_In_Process)
                {
                bool b_write_sta = false;
                if (tBtn_LumInfo.Visible)
                    {
                    if (NFC_V2.Read())
                        {
                        string ID_String = frmLumInfo.Get_ID_String();
                        // The ID string is split across two regions. Up to 60 bytes are encoded;
                        // bytes 0 to 29 go to address 112 here, and bytes 30 to 59 go to address
                        // 120 in state 30. Anything past 60 bytes is dropped, and shorter text is
                        // padded with zeros.
                        byte[] bytes = new byte[60];
                        try
                            {
                            byte[] buff = Encoding.Default.GetBytes(ID_String);
                            int strLength = Math.Min(buff.Length, bytes.Length);
                            Array.Copy(buff, bytes, strLength);
                            }
                        catch
                            {

                            }
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            tbuf[cnt] = 0xFF;
                            }
                        for (byte i = 0; i < 30; i++)
                            tbuf[i] = bytes[i];
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(112, 8, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    else
                        {
                        read_fail_cnt++;
                        }
                    }
                else
                    {
                    b_write_sta = true;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "85%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (29 == bStatus_NFC_Write_In_Process)
                {
                if (tBtn_LumInfo.Visible)//LumInfo Read
                    {
                    byte address = 120;

                    NFC_V2.Read_NFC_blocks(address, 8);

                    tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;

                    }
                else
                    {
                    tmr_nfc_v2_write.Interval = 10;
                    }
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
                }

            else if (30 == bStatus_NFC_Write_In_Process)
                {
                bool b_write_sta = false;
                if (tBtn_LumInfo.Visible)//LumInfo Write
                    {
                    if (NFC_V2.Read())
                        {
                        string ID_String = frmLumInfo.Get_ID_String();
                        byte[] bytes = new byte[60];
                        try
                            {
                            byte[] buff = Encoding.Default.GetBytes(ID_String);
                            int strLength = Math.Min(buff.Length, bytes.Length);
                            Array.Copy(buff, bytes, strLength);
                            }
                        catch
                            {

                            }
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            tbuf[cnt] = 0xFF;
                            }
                        // This is the second half of the same 60-byte encoding, built again from
                        // Get_ID_String().
                        for (byte i = 0; i < 30; i++)
                            tbuf[i] = bytes[i + 30];
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        bool b_equal_sta = false;
                        for (byte cnt = 0; cnt < tbuf.Length; cnt++)
                            {
                            if (NFC_V2.ReadBuffer[cnt] != tbuf[cnt])
                                {
                                b_equal_sta = true;
                                break;
                                }
                            }
                        if (b_equal_sta)
                            {
                            NFC_V2.Write_NFC_blocks(120, 8, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
                            }
                        else
                            {
                            b_write_sta = true;
                            }
                        read_fail_cnt = 0;
                        }
                    else
                        {
                        read_fail_cnt++;
                        }
                    }
                else
                    {
                    b_write_sta = true;
                    }

                if (b_write_sta)
                    {
                    update_status_lab(str_Writing + "90%");
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                    }
                else
                    {
                    update_status_lab(str_Search);
                    bStatus_NFC_Write_In_Process--;
                    tmr_nfc_v2_write.Start();
                    }
                }

            else if (31 == bStatus_NFC_Write_In_Process)
                {
                // In the final step, a sequence that wrote anything is followed after 100 ms by a
                // new sequence from state 1, with verify_after_write set.
                if (write_operation)
                {
                    // If the checking sequence itself writes, write_operation is set again and
                    // another checking sequence follows. Success is reported only once a full
                    // sequence finds every region already matching.
                    write_operation = false;
                    verify_after_write = true; // 接下来要验证
                    tmr_nfc_v2_write.Interval = 100; 

                }
                else
                {
                    // A sequence with no writes that follows a writing sequence confirms the tag:
                    // write_ok_times goes up by one and the OK flag is set. A sequence with no
                    // writes and no writing sequence before it reports str_Write_Abort instead, so
                    // a tag that already matched is not counted as written.
                    if (verify_after_write)
                    {
                        // 验证
                        verify_after_write = false;
                        write_ok_times += 1;
                        update_write_Cycle(true, (write_ok_times).ToString() + str_Write_OK_Times);
                        update_status_lab(str_Write_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        update_status_lab(str_Write_Abort);
                        set_ok_flag(false);
                    }
                    // A 2500 ms pause follows before the sequence starts over.
                    tmr_nfc_v2_write.Interval = 2500;
                }
                // State 1 restarts the whole sequence. The loop ends only through the stop flag or
                // the reader check at the top of the handler.
                bStatus_NFC_Write_In_Process = 1;
                tmr_nfc_v2_write.Start();
                }
            }
        }
    }
