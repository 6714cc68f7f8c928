/*
 * Runs a timer-driven state machine that connects to an NFC reader, identifies the module on the
 * tag, and then writes its configuration one 32-byte block or 4-byte word per tick, using the
 * values currently shown on the application's forms. Each tick stops the timers, runs the single
 * step selected by bStatus_NFC_Write_In_Process and restarts tmr_nfc_Write, so the next step runs
 * after the interval chosen during this tick. Each writing step reads its block, builds the wanted
 * contents in the shared tbuf and writes only if they differ. After a write it stays on the same
 * step, so the following read confirms the data before the step advances. write_operation records
 * that some write happened during a pass, and step 18 turns that into a verify pass and then a
 * success or abort report before looping back to step 3.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;

using System.Threading;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Tick handler for tmr_nfc_Write. The else-if chain runs at most one step per call. A
        /// value of bStatus_NFC_Write_In_Process that matches no branch, such as 0 with a
        /// non-positive handle check, runs nothing and leaves the timer stopped.
        /// </summary>
        private void timer_nfc_Write_Tick(Object sender, EventArgs e)
        {
            // Both timers are stopped first, and each step branch restarts tmr_nfc_Write at its
            // end, so the interval is counted from the end of this step. Nothing in this handler
            // restarts tmr_Connect, so it stays stopped while this cycle runs.
            tmr_Connect.Stop();
            tmr_nfc_Write.Stop();
            // The interval is set back to 100 ms on every tick. Step 1 and step 18 may set a
            // longer one afterwards, and that value applies only to the next tick, because this
            // line restores 100 on the tick after.
            tmr_nfc_Write.Interval = 100;

            #region ...檢查USB_if和RF_Link的狀態...
            // A stop request takes priority over every step. The field is turned off, the step is
            // reset to 0, and the handler returns without restarting tmr_nfc_Write, so the machine
            // stays idle until the timer is started again from elsewhere. The stop flag itself is
            // not cleared here.
            if (bInform_NFC_Write_Stop == true)
            {//強制停止
                NFC_V1.FieldOff();//解除電磁場
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);              
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
                return;
            }
            else if (NFC_V1.USBHandlecheck() > 0)
            {//保持連线
                bStatus_NFC_Write_In_Process = 1;
            }

            // Step 1 calls USBconnect only while the handle check is still positive, and then
            // waits 500 ms before step 2. When the check is no longer positive it goes straight to
            // step 2 without connecting.
            if (1 == bStatus_NFC_Write_In_Process)
            {//檢查所有的USBHandle是否都沒有被使用，釋放並連接RF Link
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect();
                    this.tmr_nfc_Write.Interval = 500;
                    update_status_lab(str_Connect);
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (2 == bStatus_NFC_Write_In_Process)
            {//檢查RF Link是否已被連接，是且被選取至RF Module                
                // A positive Select result clears the OK flag and sends the machine back to step 1
                // to connect again. Any other result moves on to step 3 with a fresh budget of
                // three checksum retries.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    update_status_lab(str_Connect);
                    bStatus_NFC_Write_In_Process--;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                    read_retry_times = 3;
                }
                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...檢查硬體規格...
            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // b_hw_cfg stays 0 unless block 0x10 reads back with a good checksum; in that case
                // byte 0x1D of that block is taken and converted to text. A failed read or a bad
                // checksum here does not stop the step.
                b_hw_cfg = 0;           //顯示用 0x05/硬體規格
                if (NFC_V1.ReadBlock(0x10) == true)
                {
                    // A block counts as valid when GetChecksum over all 32 of its bytes returns 0.
                    // Every block built in this handler stores GetChecksum of bytes 0..30 in byte
                    // 31, and steps 4 and 5 apply the same test to block 0x10.
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        b_hw_cfg = NFC_V1.ReadByteFromBuffer(0x1D);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                    }
                }

                bool b_process_valid = false;
                // Default name that is passed on when the model block keeps failing its checksum
                // and the retry budget runs out.
                String str_moudle_name = "Invalid model name";

                // Block 0x00 is decoded as ASCII text to get the model name. A read that fails
                // outright takes the else path: it clears the OK flag, consumes no retry, and
                // leaves the step at 3, so a missing tag is polled every 100 ms with no limit.
                if (NFC_V1.ReadBlock(0x00) == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        str_moudle_name = BytesToAsciiString(NFC_V1.g_aryAnswer);
                        b_process_valid = true;
                    }
                    else
                    {
                        // Trace with the budget at 3: three bad checksums count it down 3, 2, 1, 0
                        // without advancing. The fourth bad read sets b_process_valid and goes on
                        // with the default name.
                        if (read_retry_times > 0) {     //增加讀取次數，避免偶發性的CRC錯誤
                            read_retry_times--;
                        }else {
                            b_process_valid = true;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }

                // On success the retry budget is refilled for step 4. When frmHomeCV is visible
                // the machine jumps straight to step 6, passing over the revision and
                // current-range read in step 4 and the dim-off write in step 5.
                if (b_process_valid)
                {
                    // This runs on every pass through step 3, including each loop back from step
                    // 18. The form layout is therefore refreshed from the tag before any of the
                    // later write steps read their values from the forms.
                    UI_change_by_ModuleNome_NFC(str_moudle_name, Get_Hw_Cfg_Str(b_hw_cfg));
                    read_retry_times = 3;
                    bStatus_NFC_Write_In_Process++;

                    if (frmHomeCV.Visible)
                    {
                        bStatus_NFC_Write_In_Process = 6;//...跳過某些項目...
                    }
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...FW Rev. 調試窗口讀檔完成應用...
            else if (4 == bStatus_NFC_Write_In_Process)
            {//FW Ver.               
                // Bytes 0 and 1 of block 0x60 become the major and minor revision text. An erased
                // 0xFF byte is shown as 1 for the major part and 0 for the minor part, so bytes 02
                // 05 give "2.5" and FF FF give "1.0". The text goes to all three home forms
                // whichever is visible, and a failed read is simply skipped.
                if (NFC_V1.ReadBlock(0x60) == true)
                {
                    byte high_dd = NFC_V1.g_aryAnswer[0];
                    byte low_dd = NFC_V1.g_aryAnswer[1];

                    if (high_dd == 255) high_dd = 1;
                    if (low_dd == 255) low_dd = 0;

                    String str_fw_rev = high_dd.ToString() + "." + low_dd.ToString();
                    frmHomeCV.SetFwRevision(str_fw_rev);
                    frmHome.SetFwRevision(str_fw_rev);        //退回主窗口顯示 FW Ver.    
                    frmMultRoad.SetFwRevision(str_fw_rev);
                }

                bool b_process_valid = false;
                // Block 0x10 is read a second time for the output-current ranges, as word pairs
                // taken with ReadWordFromBuffer at byte offsets. A bad checksum uses the same
                // retry budget and countdown as step 3.
                if (NFC_V1.ReadBlock(0x10) == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        if (isMultiChn)
                        {//多路輸出...
                            ushort read_mid = NFC_V1.ReadWordFromBuffer(0x00);
                            ushort read_mad = NFC_V1.ReadWordFromBuffer(0x02);
                            frmMultRoad.SetSubIoutRang(1, read_mid, read_mad);
                            read_mid = NFC_V1.ReadWordFromBuffer(0x04);
                            read_mad = NFC_V1.ReadWordFromBuffer(0x06);
                            frmMultRoad.SetSubIoutRang(2, read_mid, read_mad);
                            read_mid = NFC_V1.ReadWordFromBuffer(0x0C);
                            read_mad = NFC_V1.ReadWordFromBuffer(0x0E);
                            frmMultRoad.SetSubIoutRang(3, read_mid, read_mad);
                            read_mid = NFC_V1.ReadWordFromBuffer(0x10);
                            read_mad = NFC_V1.ReadWordFromBuffer(0x12);
                            frmMultRoad.SetSubIoutRang(4, read_mid, read_mad);
                        }
                        else
                        {//單路輸出...
                            // A single-channel model uses only the first pair, at offsets 0 and 2.
                            ushort read_mid = NFC_V1.ReadWordFromBuffer(0x00);
                            ushort read_mad = NFC_V1.ReadWordFromBuffer(0x02);
                            frmHome.SetIoutRang(read_mid, read_mad);
                        }

                        b_process_valid = true;
                    }
                    else
                    {
                        if (read_retry_times > 0) {     //增加讀取次數，避免偶發性的CRC錯誤
                            read_retry_times--;
                        }else {
                            b_process_valid = true;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }

                // The step advances only on a good block or once the retry budget is spent. A
                // failed read leaves the step at 4 and clears the OK flag.
                if (b_process_valid)
                {
                    read_retry_times = 3;
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region  ...DIM OFF模式讀檔完成應用...
            else if (5 == bStatus_NFC_Write_In_Process)
            {//DIM OFF模式讀檔完成應用
                // Step 5 acts only when frmHome and its dim-off controls are both visible.
                // Otherwise it passes straight to step 6 without touching the tag.
                if ((frmHome.Visible == true) && (frmHome.GetDimOFFVisibe() == true))
                {
                    double d_dimoff_L = frmHome.GetDimOff_L();
                    double d_dimoff_H = frmHome.GetDimOff_H();

                    // The bounds are adjusted first and written back to the form, so the screen
                    // shows the same values that are scaled and stored below.
                    AdjustDimOffBoundary(frmHome, ref d_dimoff_L, ref d_dimoff_H);
                    frmHome.SetDimOff_L(d_dimoff_L);
                    frmHome.SetDimOff_H(d_dimoff_H);

                    // Scaling by DIM_DIV_BASE uses the default midpoint rule of Math.Round, which
                    // rounds halves to even: 1234.5 becomes 1234 and 1235.5 becomes 1236.
                    d_dimoff_L = Math.Round(d_dimoff_L * DIM_DIV_BASE);
                    d_dimoff_H = Math.Round(d_dimoff_H * DIM_DIV_BASE);

                    if (NFC_V1.ReadBlock(0x10))
                    {
                        if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                        {
                            // tbuf starts as a copy of the block just read, so every byte outside
                            // 8..11 is carried over unchanged. tbuf is shared by all steps. It
                            // must hold at least 32 bytes, and no more than 255 so that these
                            // byte-counted loops end, and g_aryAnswer must be at least as long.
                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = NFC_V1.g_aryAnswer[i];

                            // Bytes 8..11 take the high dim-off value, then the low one, each
                            // big-endian: 1234 is written as 0x04 0xD2.
                            byte index = 8;
                            tbuf[index++] = (byte)((ushort)d_dimoff_H >> 8);//...write HALF...
                            tbuf[index++] = (byte)((ushort)d_dimoff_H & 0x00FF);
                            tbuf[index++] = (byte)((ushort)d_dimoff_L >> 8);//...write OFF...
                            tbuf[index++] = (byte)((ushort)d_dimoff_L & 0x00FF);
                            // The checksum over bytes 0..30 is recomputed after the change, so
                            // byte 31 changes whenever bytes 8..11 do.
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            // Only bytes 8..11 decide whether to write. The other bytes were
                            // copied from the tag, and the new checksum follows from these four.
                            bool b_needtowrite = false;
                            for (byte i = 8; i < 12; i++)
                            {
                                if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                                {
                                    b_needtowrite = true;
                                    break;
                                }
                            }

                            if (b_needtowrite)
                            {
                                // The write sends the 0x18 bytes tbuf[8..31] to address 0x12
                                // rather than the whole block to 0x10. The first eight bytes of
                                // the buffer are left out of the write.
                                byte[] buf = new byte[0x18];
                                for (byte i = 0; i < 0x18; i++) buf[i] = tbuf[i + 8];
                                NFC_V1.WriteBlock(0x12, buf);

                                // The step does not advance after a write. The next tick reads
                                // block 0x10 again, and it moves on only when bytes 8..11 then
                                // match; this is how each write in this handler is confirmed.
                                // write_operation stays set until step 18 reads it.
                                write_operation = true;
                            }
                            else
                            {
                                bStatus_NFC_Write_In_Process++;
                                read_retry_times = 3;
                            }
                        }
                        else
                        {
                            // After the retry budget is spent on bad checksums, the dim-off write
                            // is given up and the machine moves on to step 6 with a refilled
                            // budget.
                            if (read_retry_times > 0) read_retry_times--;
                            else
                            {
                                bStatus_NFC_Write_In_Process++;
                                read_retry_times = 3;
                            }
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

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...電源線推輸入韌體部分寫檔...
            else if (6 == bStatus_NFC_Write_In_Process)
            {//Constant Light Output
                #region(讀入資料)
                // Step 6 collects every value that any of its three layouts might use before the
                // tag is read. Each layout then takes only the values it needs.
                ushort iout_set = frmHome.GetIoutSet();
                byte act_type = frmTmr.GetMidNight();
                byte pwr_on_level = frmHome.GetDimModeNFC();
                ushort dmx_saddr = frmDMX.Get_ShortAddr();
                byte dim_curve = frmDMX.Get_DimCurve();  
                byte safe_mode = 0x00;
                byte safe_level = 255;
                ushort fade_time = 0xFFFF;

                frmDMX.Get_FailMode(out safe_mode, out safe_level, out fade_time);

                decimal vout_set = frmHomeCV.GetVoutSet();
                decimal freq_set = frmHomeCV.GetFreqSet();
                decimal fade_in_set = frmHomeCV.GetFadeInSet();
                decimal fade_ou_set = frmHomeCV.GetFadeOuSet();

                // These two fixed values are used only by the layout for neither frmHome nor
                // frmMultRoad, where they fill bytes 4..7.
                ushort minlev_set = 70;
                ushort maxlev_set = 50;
                #endregion

                #region(寫入資料)
                #region(讀檔)
                // Block 0x20 is read only so it can be compared with the new contents. The buffer
                // is rebuilt from 0xFF rather than copied, so every byte that a layout leaves
                // unset is stored as 0xFF.
                if (NFC_V1.ReadBlock(0x20))
                {
                    #region(緩存清為DEF)
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }
                    #endregion

                    #region(整理緩存)
                    byte index = 0;
                    // Three layouts share block 0x20, chosen by which form is visible: frmHome
                    // first, then frmMultRoad, and otherwise the one built from frmHomeCV values.
                    // Within frmHome the first matching branch below wins.
                    if (frmHome.Visible == true)
                    {
                        // With both the DMX and DALI buttons visible and a power-on level of 0x14,
                        // dim-curve values 1 and 2 are replaced by 0x15 and 0x14. The second test
                        // cannot undo the first, because 0x15 is not 2. Layout: bytes 0-1 current,
                        // 2 curve, 3 0xFF, 4-5 DMX address, 6 fail mode, 7 fail level, 8-9 fade
                        // time, each word high byte first.
                        if ((tBtn_DMX.Visible == true) && (tBtn_DAL.Visible == true) && (pwr_on_level == 0x14))
                        {//DMX / DALI異動...
                            if (dim_curve == 0x01)
                            {
                                dim_curve = 0x15;
                            }
                            if (dim_curve == 0x02)
                            {
                                dim_curve = 0x14;
                            }
                            tbuf[index++] = (byte)(iout_set >> 8);
                            tbuf[index++] = (byte)(iout_set & 0x00FF);
                            tbuf[index++] = dim_curve;
                            tbuf[index++] = 0xFF;
                            tbuf[index++] = (byte)(dmx_saddr >> 8);
                            tbuf[index++] = (byte)(dmx_saddr & 0x00FF);
                            tbuf[index++] = safe_mode;
                            tbuf[index++] = safe_level;
                            tbuf[index++] = (byte)(fade_time >> 8);
                            tbuf[index++] = (byte)(fade_time & 0x00FF);
                        }
                        else if ((tBtn_DMX.Visible == true) && (pwr_on_level == 0x14))
                        {//DMX...
                            // Same ten-byte layout as the branch above, but the curve value from
                            // frmDMX is stored without being replaced.
                            tbuf[index++] = (byte)(iout_set >> 8);
                            tbuf[index++] = (byte)(iout_set & 0x00FF);
                            tbuf[index++] = dim_curve;
                            tbuf[index++] = 0xFF;
                            tbuf[index++] = (byte)(dmx_saddr >> 8);
                            tbuf[index++] = (byte)(dmx_saddr & 0x00FF);
                            tbuf[index++] = safe_mode;
                            tbuf[index++] = safe_level;
                            tbuf[index++] = (byte)(fade_time >> 8);
                            tbuf[index++] = (byte)(fade_time & 0x00FF);
                        }
                        else if (frmHome.GetDimModeNFC() == 0x0B)
                        {//TL...                            
                            // ProcessTimerDimParam takes pwr_on_level by ref, so byte 2 holds the
                            // value as it stands after this call, and the test for 15 further down
                            // also uses that value.
                            ProcessTimerDimParam(frmHome, frmTmr, ref pwr_on_level, ref TsDimLev, ref TsDimTim, ref TsSlewRate);

                            // Timer layout: bytes 0-1 current, 2 level, 3 0xFF, then five level
                            // and time word pairs at bytes 4..23, the sixth level at 24-25 and the
                            // slew rate at 26-27, all high byte first.
                            tbuf[index++] = (byte)(iout_set >> 8);
                            tbuf[index++] = (byte)(iout_set & 0x00FF);
                            tbuf[index++] = pwr_on_level;
                            tbuf[index++] = 0xFF;
                            tbuf[index++] = (byte)(TsDimLev[0] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[0] & 0x00FF);
                            tbuf[index++] = (byte)((ushort)((ushort)TsDimTim[0] >> 8));
                            tbuf[index++] = (byte)((ushort)TsDimTim[0] & 0x00FF);
                            tbuf[index++] = (byte)(TsDimLev[1] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[1] & 0x00FF);
                            tbuf[index++] = (byte)((ushort)((ushort)TsDimTim[1] >> 8));
                            tbuf[index++] = (byte)((ushort)TsDimTim[1] & 0x00FF);
                            tbuf[index++] = (byte)(TsDimLev[2] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[2] & 0x00FF);
                            tbuf[index++] = (byte)((ushort)((ushort)TsDimTim[2] >> 8));
                            tbuf[index++] = (byte)((ushort)TsDimTim[2] & 0x00FF);
                            tbuf[index++] = (byte)(TsDimLev[3] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[3] & 0x00FF);
                            tbuf[index++] = (byte)((ushort)((ushort)TsDimTim[3] >> 8));
                            tbuf[index++] = (byte)((ushort)TsDimTim[3] & 0x00FF);
                            tbuf[index++] = (byte)(TsDimLev[4] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[4] & 0x00FF);
                            tbuf[index++] = (byte)((ushort)((ushort)TsDimTim[4] >> 8));
                            tbuf[index++] = (byte)((ushort)TsDimTim[4] & 0x00FF);
                            tbuf[index++] = (byte)(TsDimLev[5] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[5] & 0x00FF);
                            tbuf[index++] = (byte)(TsSlewRate >> 8);
                            tbuf[index++] = (byte)(TsSlewRate & 0x00FF);

                            // act_type, taken from frmTmr.GetMidNight, is added at byte 28 only
                            // when the level is 15. Otherwise bytes 28..30 stay 0xFF.
                            if (pwr_on_level == 15)
                            {//...Start-up Dim模式的Slew Rate
                                tbuf[index++] = act_type;
                            }
                        }
                        else
                        {
                            // Fallback layout: the dim-off values are adjusted and scaled as in
                            // step 5, then capped at 4095 so they fit the twelve bits below the
                            // 0xA000 bits. A scaled value of 5000 is stored as 4095.
                            double d_dimoff_L = frmHome.GetDimOff_L();
                            double d_dimoff_H = frmHome.GetDimOff_H();

                            AdjustDimOffBoundary(frmHome, ref d_dimoff_L, ref d_dimoff_H);
                            frmHome.SetDimOff_L(d_dimoff_L);
                            frmHome.SetDimOff_H(d_dimoff_H);

                            d_dimoff_L = Math.Round(d_dimoff_L * DIM_DIV_BASE);
                            d_dimoff_H = Math.Round(d_dimoff_H * DIM_DIV_BASE);

                            if (d_dimoff_L > 4095)
                            {
                                d_dimoff_L = 4095;
                            }
                            if (d_dimoff_H > 4095)
                            {
                                d_dimoff_H = 4095;
                            }

                            // Both words carry 0xA000 in the top bits. A scaled value of 2048
                            // becomes 0xA800, and a value capped at 4095 becomes 0xAFFF.
                            ushort wdata_H = (ushort)((ushort)d_dimoff_H | 0xA000);
                            ushort wdata_L = (ushort)((ushort)d_dimoff_L | 0xA000);

                            // Bytes 0..3 follow the other frmHome layouts. Bytes 4..7 are skipped
                            // and stay 0xFF, and the two flagged words go to bytes 8..11, the high
                            // value first.
                            tbuf[index++] = (byte)(iout_set >> 8);
                            tbuf[index++] = (byte)(iout_set & 0x00FF);
                            tbuf[index++] = pwr_on_level;
                            tbuf[index++] = 0xFF;
                            index += 4;
                            tbuf[index++] = (byte)(wdata_H >> 8);
                            tbuf[index++] = (byte)(wdata_H & 0x00FF);
                            tbuf[index++] = (byte)(wdata_L >> 8);
                            tbuf[index++] = (byte)(wdata_L & 0x00FF);
                        }
                        // Only the frmHome layouts get their checksum here; the other two layouts
                        // set byte 31 themselves.
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else if (frmMultRoad.Visible == true)
                    {//MUTIL WORK...
                        #region ...CH1~CH4訊輸出參數...
                        ushort mlt_curr_set1 = frmMultRoad.GetSubIoutSet(1);
                        ushort mlt_curr_set2 = frmMultRoad.GetSubIoutSet(2);
                        ushort mlt_curr_set3 = frmMultRoad.GetSubIoutSet(3);
                        ushort mlt_curr_set4 = frmMultRoad.GetSubIoutSet(4);
                        #endregion

                        #region ...CH1~CH4安全模式參數...
                        byte dmx_c10v_mult1 = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                        byte dmx_c10v_mult2 = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                        byte dmx_c10v_mult3 = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                        byte dmx_c10v_mult4 = frmMultRoad_DMX.GetSubDmxFailLevel(4);
                        ushort dmx_s2_addrs = frmMultRoad_DMX.GetDMXaddr();
                        byte dmx_s3_minlevel = frmMultRoad_DMX.GetDMXminLev();
                        ushort dmx_fail_time = frmMultRoad_DMX.GetDmxFailTime();
                        byte dmx_s4_dimcurve = frmMultRoad_DMX.GetDMXdimCur();

                        byte dmx_s3_sync = 0;//... 0=(None Sync);1=(Sync);
                        if (frmMultRoad_DMX.GetDMXsynMod() == true)
                        {
                            dmx_s3_sync = 1;
                        }

                        byte dmx_s5_mod = 0;//... 0=(Use Fail Safe Settings);1=(Stay at current level);
                        if (frmMultRoad_DMX.GetDmxFailMod() == true)
                        {
                            dmx_s5_mod = 1;
                        }
                        #endregion

                        byte mid_relay_delay = frmMultRoad_DMX.GetRelayDelay();

                        #region ...整理緩存...
                        // Multi-channel layout: 0-1 CH1 current, 2 0xFF, 3 relay delay, 4-5 DMX
                        // address, 6..11 CH2 to CH4 currents, 12 minimum level, 13 sync flag, 14
                        // dim curve, 15 fail-mode flag, 16..19 0xFF, 20..23 CH1 to CH4 failure
                        // levels, 24-25 failure time, and 26..30 0xFF.
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        tbuf[index++] = (byte)(mlt_curr_set1 >> 8);
                        tbuf[index++] = (byte)(mlt_curr_set1 & 0x00FF);
                        tbuf[index++] = 0xFF;
                        tbuf[index++] = mid_relay_delay;    //...Relay Delay time...

                        tbuf[index++] = (byte)(dmx_s2_addrs >> 8);//"DMX address          "
                        tbuf[index++] = (byte)(dmx_s2_addrs & 0x00FF);                        
                        
                        tbuf[index++] = (byte)(mlt_curr_set2 >> 8);
                        tbuf[index++] = (byte)(mlt_curr_set2 & 0x00FF);

                        tbuf[index++] = (byte)(mlt_curr_set3 >> 8);
                        tbuf[index++] = (byte)(mlt_curr_set3 & 0x00FF);

                        tbuf[index++] = (byte)(mlt_curr_set4 >> 8);
                        tbuf[index++] = (byte)(mlt_curr_set4 & 0x00FF);

                        tbuf[index++] = dmx_s3_minlevel;    //"Dimming Min. Level    "

                        tbuf[index++] = dmx_s3_sync;//"Synchronous Mode"
                        tbuf[index++] = dmx_s4_dimcurve;    //"Base Dimming Curve    "
                        tbuf[index++] = dmx_s5_mod;//"Fail Mode             "

                        tbuf[index++] = 0xFF;
                        tbuf[index++] = 0xFF;
                        tbuf[index++] = 0xFF;
                        tbuf[index++] = 0xFF;

                        tbuf[index++] = dmx_c10v_mult1;           //"CH1 5:Failure level    "
                        tbuf[index++] = dmx_c10v_mult2;           //"CH2 4:Failure level    "
                        tbuf[index++] = dmx_c10v_mult3;           //"CH3 3:Failure level    "
                        tbuf[index++] = dmx_c10v_mult4;           //"CH4 2:Failure level    "

                        tbuf[index++] = (byte)(dmx_fail_time >> 8);   //"Failure fall time      "
                        tbuf[index++] = (byte)(dmx_fail_time & 0x00FF);

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        #endregion
                    }
                    else
                    {                        
                        #region 電壓常數
                        // The voltage is multiplied by 1024, divided by GetVoMode and truncated:
                        // 24 with a mode of 48 gives 512, stored as 0x02 0x00. GetVoMode must not
                        // return 0, because decimal division by zero throws DivideByZeroException.
                        // A negative or oversized result makes the uint cast throw
                        // OverflowException.
                        decimal dc_voltage = vout_set;
                        dc_voltage *= 1024;
                        dc_voltage /= frmHomeCV.GetVoMode();                        
                        tbuf[index++] = (byte)((uint)dc_voltage >> 8); 
                        tbuf[index++] = (byte)((uint)dc_voltage & 0x000000FF);

                        // The frequency is truncated to a whole number, and only its low 16 bits
                        // reach bytes 2-3, high byte first.
                        decimal ac_frequency = freq_set;
                        tbuf[index++] = (byte)((uint)ac_frequency >> 8);
                        tbuf[index++] = (byte)((uint)ac_frequency & 0x000000FF);

                        tbuf[index++] = (byte)(minlev_set >> 8);
                        tbuf[index++] = (byte)(minlev_set & 0x00FF);

                        tbuf[index++] = (byte)(maxlev_set >> 8);
                        tbuf[index++] = (byte)(maxlev_set & 0x00FF);

                        // The fade values are cast from decimal straight to byte, so they must lie
                        // between 0 and 255. A value outside that range throws OverflowException
                        // instead of wrapping.
                        tbuf[index++] = (byte)fade_in_set;
                        tbuf[index++] = (byte)fade_ou_set;
                        #endregion

                        // The DMX address takes bytes 10-11 only when the DMX button is visible.
                        // Otherwise those bytes stay 0xFF.
                        if (tBtn_DMX.Visible == true)
                        {
                            tbuf[index++] = (byte)(dmx_saddr >> 8);
                            tbuf[index++] = (byte)(dmx_saddr & 0x00FF);
                        }

                        tbuf[30] = 0x56;    //"C Voltage"
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }

                    #region...檢查緩存寫入...
                    // All 32 bytes are compared with the block read at the top of step 6, the
                    // checksum included. A write keeps the step at 6, so the next tick reads and
                    // compares the block again.
                    bool b_needtowrite = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            b_needtowrite = true;
                            break;
                        }
                    }

                    if ((b_needtowrite))
                    {
                        NFC_V1.WriteBlock(0x20, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        // Once the block matches, each layout commits its results to its form.
                        // frmHome shows the stored current and moves to step 7. The multi-channel
                        // view just advances. The frmHomeCV branch updates its read-back fields
                        // and jumps to 3 + 0x0A = 13, which skips the NTC, CLO and timer steps 7
                        // to 12.
                        if (frmHome.Visible == true)
                        {
                            frmHome.Set_Ioutlab(iout_set);
                            bStatus_NFC_Write_In_Process++;
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        else
                        {
                            frmHomeCV.ResetVoutSet(vout_set);
                            frmHomeCV.SetFreqRead(freq_set);
                            frmHomeCV.SetFadeInRead(fade_in_set);
                            frmHomeCV.SetFadeOuRead(fade_ou_set);

                            bStatus_NFC_Write_In_Process = 3 + 0x0A;
                        }
                    }
                    #endregion
                    #endregion
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                #endregion

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...NTC保護部分寫檔...
            else if (7 == bStatus_NFC_Write_In_Process)
            {
                #region ...NTC初值區域...
                // Every NTC word starts at 0xFFFF and both enable bytes at 0xFF. When GetNTCena
                // returns 0xFF none of them change, and since byte 18 then stores that 0xFF too,
                // bytes 0..30 of the built block are all 0xFF.
                ushort ntc_P_amb = 0xFFFF;
                ushort ntc_P_val = 0xFFFF;
                ushort ntc_I_val = 0xFFFF;
                ushort ntc_I_amb = 0xFFFF;
                ushort ntc_I_threshold = 0xFFFF;
                ushort ntc_P_limitres_cfg = 0xFFFF;
                ushort ntc_P_bandgap_cfg = 0xFFFF;
                ushort ntc_I_bandgap_cfg = 0xFFFF;
                ushort ntc_I_limitres_cfg = 0xFFFF;
                ushort ntc_threshold_cfg = 0xFFFF;

                byte ntc_i_en = 0xFF;
                byte ntc_p_en = 0xFF;
                byte ena = frmOTP.GetNTCena(isMultiChn);

                if (ena < 0xFF)
                {
                    frmOTP.GetConfig(ref ntc_I_amb, ref ntc_I_val, ref ntc_p_en, ref ntc_I_threshold);

                    //----------...[注意]：EEprom中的數值為實際溫度的值，而NTC硬體固定取1/10位值...---------------------
                    ntc_I_amb *= 10;
                    ntc_I_val *= 10;
                    ntc_I_threshold *= 10;

                    ntc_P_val = ntc_I_val;
                    ntc_P_amb = ntc_I_val;

                    // An enable value of 225, or 224 on a single-channel model, selects conversion
                    // through get_ntc_res_val. Any other enable below 0xFF goes through
                    // NTC_Res_2_ADC_Volt and is scaled to ADC counts.
                    if ((ena == 225) || ((isMultiChn == false) && (ena == 224)))
                    {//...Bit5(225)与Bit6(224)的用途区分...
                        ntc_I_limitres_cfg = get_ntc_res_val(ntc_I_amb);      //...熱保的[NTC_RLIMIT_CFG]...
                        ntc_I_bandgap_cfg = get_ntc_res_val(ntc_I_val);       //...熱保的[NTC_VBANDGAP_CFG]...
                        ntc_threshold_cfg = get_ntc_res_val(ntc_I_threshold);
                    }
                    else
                    {//...按電壓值進行換算...
                        ushort vol_val = NTC_Res_2_ADC_Volt(ntc_I_amb);
                        ushort vol_gap = NTC_Res_2_ADC_Volt(ntc_I_val);
                        ushort vol_th = NTC_Res_2_ADC_Volt(ntc_I_threshold);

                        // The scaling divides by 330.0 in floating point and truncates on the
                        // ushort cast, so a converted value of 165 maps to half of ADC_MAX_VALUE,
                        // rounded down.
                        ntc_I_limitres_cfg = (ushort)((vol_val * ADC_MAX_VALUE) / 330.0);
                        ntc_I_bandgap_cfg = (ushort)((vol_gap * ADC_MAX_VALUE) / 330.0);
                        ntc_threshold_cfg = (ushort)((vol_th * ADC_MAX_VALUE) / 330.0);
                    }

                    ntc_P_bandgap_cfg = ntc_I_bandgap_cfg;     // P區域取[NTC_VBANDGAP_CFG]值;
                    ntc_P_limitres_cfg = ntc_I_bandgap_cfg;

                    ntc_i_en = ntc_p_en;
                }
                #endregion

                if (NFC_V1.ReadBlock(0x28))
                {
                    #region(緩存清為DEF)
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }
                    #endregion

                    byte index = 0;

                    #region P區域常數
                    tbuf[index++] = (byte)(ntc_P_amb >> 8);
                    tbuf[index++] = (byte)(ntc_P_amb & 0x00FF);
                    tbuf[index++] = (byte)(ntc_P_val >> 8);
                    tbuf[index++] = (byte)(ntc_P_val & 0x00FF);
                    #endregion

                    #region I區域常數
                    tbuf[index++] = (byte)(ntc_I_val >> 8);
                    tbuf[index++] = (byte)(ntc_I_val & 0x00FF);

                    tbuf[index++] = (byte)(ntc_I_amb >> 8);
                    tbuf[index++] = (byte)(ntc_I_amb & 0x00FF);
                    #endregion

                    tbuf[index++] = (byte)(ntc_P_limitres_cfg >> 8);
                    tbuf[index++] = (byte)(ntc_P_limitres_cfg & 0x00FF);

                    tbuf[index++] = (byte)(ntc_P_bandgap_cfg >> 8);
                    tbuf[index++] = (byte)(ntc_P_bandgap_cfg & 0x00FF);

                    tbuf[index++] = (byte)(ntc_I_bandgap_cfg >> 8);
                    tbuf[index++] = (byte)(ntc_I_bandgap_cfg & 0x00FF);

                    tbuf[index++] = (byte)(ntc_I_limitres_cfg >> 8);
                    tbuf[index++] = (byte)(ntc_I_limitres_cfg & 0x00FF);

                    tbuf[index++] = ntc_i_en;
                    tbuf[index++] = ntc_p_en;
                    tbuf[index++] = ena;
                    tbuf[index++] = 0xFF;

                    tbuf[index++] = (byte)(ntc_I_threshold >> 8);
                    tbuf[index++] = (byte)(ntc_I_threshold & 0x00FF);

                    tbuf[index++] = (byte)(ntc_threshold_cfg >> 8);
                    tbuf[index++] = (byte)(ntc_threshold_cfg & 0x00FF);

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    #region...檢查緩存寫入...
                    bool b_needtowrite = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            b_needtowrite = true;
                            break;
                        }
                    }

                    if ((b_needtowrite))
                    {
                        NFC_V1.WriteBlock(0x28, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    #endregion

                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...CLO 參數寫檔...
            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // ProcessCLOParamForWrite runs before the read on every tick of step 8, including
                // the ticks that confirm a write. CLO_DimLev and CLO_DimTim are then read by both
                // step 8 and step 9.
                ProcessCLOParamForWrite(frmCLO, CLO_DimLev, CLO_DimTim);

                if (NFC_V1.ReadBlock(0x30))
                {
                    #region(緩存清為DEF)
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }
                    #endregion

                    #region(整理緩存)
                    // Entries 0..6 fill bytes 0..27 as level and time word pairs, four bytes per
                    // entry, so entry 2 lands at bytes 8..11. Bytes 28 and 29 stay 0xFF.
                    for (byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4 + 0] = (byte)((ushort)CLO_DimLev[i] >> 8);
                        tbuf[i * 4 + 1] = (byte)((ushort)CLO_DimLev[i] & 0x00FF);
                        tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                        tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i] & 0x00FF);
                    }

                    // Byte 30 is 0xE0 when CLO is enabled and stays 0xFF otherwise, so switching
                    // the option alone changes the block and causes a write.
                    if (frmCLO.GetCLOEna() == true)
                    {//...extcode and switch enable...
                        tbuf[30] = 0xE0;
                    }

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    #endregion

                    #region...檢查緩存寫入...
                    bool b_needtowrite = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            b_needtowrite = true;
                            break;
                        }
                    }

                    if ((b_needtowrite))
                    {
                        NFC_V1.WriteBlock(0x30, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    #endregion

                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...CLO2 參數寫檔...
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // The second CLO block holds entries 7..13 in the same four-byte layout at block
                // 0x38. It is written only when CLO is enabled; when CLO is off, whatever that
                // block holds on the tag is left as it is.
                if (frmCLO.GetCLOEna() == true)
                {//...extcode and switch enable...
                    if (NFC_V1.ReadBlock(0x38))
                    {
                        #region(緩存清為DEF)
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }
                        #endregion

                        #region(整理緩存)
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[i * 4 + 0] = (byte)((ushort)CLO_DimLev[i + 7] >> 8);
                            tbuf[i * 4 + 1] = (byte)((ushort)CLO_DimLev[i + 7] & 0x00FF);
                            tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                            tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i + 7] & 0x00FF);
                        }

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        #endregion

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_needtowrite = true;
                                break;
                            }
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteBlock(0x38, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {//...No operation...
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...LED::重新上電180sec的保留Startup Start Timer::0x2602/0x2603...
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Step 10 writes the 4-byte word at 0x61 with WriteWord instead of a full block,
                // and compares only the first four bytes of the read. With the timer-reset option
                // on, the wanted word is 00 00 FF FF. A failed read leaves the step and the status
                // text unchanged, so the step is simply tried again on the next tick.
                if (frmCLO.GetTmrResetSta() == true)
                {
                    if (NFC_V1.ReadBlock(0x61))
                    {
                        #region ...整理緩存...
                        byte[] tmp_buf = new byte[4];

                        tmp_buf[0] = 0;
                        tmp_buf[1] = 0;
                        tmp_buf[2] = 0xFF;
                        tmp_buf[3] = 0xFF;
                        #endregion

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        if (tmp_buf[0] != NFC_V1.g_aryAnswer[0] ||
                            tmp_buf[1] != NFC_V1.g_aryAnswer[1] ||
                            tmp_buf[2] != NFC_V1.g_aryAnswer[2] ||
                            tmp_buf[3] != NFC_V1.g_aryAnswer[3])
                        {
                            b_needtowrite = true;
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteWord(0x61, tmp_buf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...LED::關燈180sec/Mid Night Hour的Startup Start Timer...::0x2610/0x2611
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // Step 11 runs only when a power-on time is set, meaning it is not 0xFF. It stores
                // FF FF followed by the time twice, so a time of 3 gives FF FF 03 03. A failed
                // read repeats the step without a status change.
                byte pwr_on_tmr = frmTmr.GetPwrOnTime();
                bool b_process_stare = false;

                if (pwr_on_tmr != 0xFF)
                {
                    b_process_stare = true;
                }

                if (b_process_stare)
                {
                    if (NFC_V1.ReadBlock(0x62))
                    {
                        #region ...整理緩存...
                        byte[] tmp_buf = new byte[4];

                        tmp_buf[0] = 0xFF;
                        tmp_buf[1] = 0xFF;
                        tmp_buf[2] = pwr_on_tmr;
                        tmp_buf[3] = tmp_buf[2];
                        #endregion

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        if (tmp_buf[0] != NFC_V1.g_aryAnswer[0] ||
                            tmp_buf[1] != NFC_V1.g_aryAnswer[1] ||
                            tmp_buf[2] != NFC_V1.g_aryAnswer[2] ||
                            tmp_buf[3] != NFC_V1.g_aryAnswer[3])
                        {
                            b_needtowrite = true;
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteWord(0x62, tmp_buf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {//...No operation...
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...EDVER檢查重啟動執行程式碼...FFF8/0x2063
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                // Word 0x63 combines the settings of steps 10 and 11. Bytes 0-1 are 00 00 when
                // timer reset is on and FF FF otherwise, byte 2 is the power-on time, and byte 3
                // is their byte sum.
                byte[] tmp_buf = new byte[4];

                tmp_buf[0] = 0xFF;
                tmp_buf[1] = 0xFF;
                tmp_buf[2] = 0xFF;

                bool b_process_stare = false;

                if (frmCLO.GetTmrResetSta() == true)
                {
                    b_process_stare = true;

                    tmp_buf[0] = 0;
                    tmp_buf[1] = 0;
                }

                tmp_buf[2] = frmTmr.GetPwrOnTime();

                if (tmp_buf[2] != 255)
                {
                    b_process_stare = true;
                }

                // Either option being active makes this step run. With reset off and a time of
                // 0xFF it is skipped.
                if (b_process_stare)
                {
                    if (NFC_V1.ReadBlock(0x63))
                    {
                        // In the default unchecked context, byte += wraps instead of throwing: 00
                        // 00 05 gives 0x05, while FF FF 05 sums to 0x203 and stores 0x03.
                        tmp_buf[3] = tmp_buf[0];
                        tmp_buf[3] += tmp_buf[1];
                        tmp_buf[3] += tmp_buf[2];

                        #region ...檢查緩存寫入...
                        bool b_needtowrite = false;
                        if (tmp_buf[0] != NFC_V1.g_aryAnswer[0] ||
                            tmp_buf[1] != NFC_V1.g_aryAnswer[1] ||
                            tmp_buf[2] != NFC_V1.g_aryAnswer[2] ||
                            tmp_buf[3] != NFC_V1.g_aryAnswer[3])
                        {
                            b_needtowrite = true;
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteWord(0x63, tmp_buf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {//...No operation...
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
            }
            #endregion

            #region...DALI寫檔...
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                #region ...寫DALI部份...
                // Step 13 picks one of two contents for block 0x48. The DALI settings are used
                // when the DALI button is visible and frmDAL reports a pending write; otherwise
                // the branch below stores the minimum and maximum levels from frmHomeCV.
                if ((tBtn_DAL.Visible == true) && (frmDAL.Get_Write_Sta() == true))
                {
                    if (NFC_V1.ReadBlock(0x48))
                    {
                        #region(緩存清為DEF)
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }
                        #endregion

                        // DALI layout: bytes 0..7 hold the address, curve, power-on, failure,
                        // minimum and maximum levels, then the fade rate and fade time. Bytes
                        // 8..11 are zero, byte 28 holds the Get_EOF value, byte 30 holds 0x55, and
                        // the rest stays 0xFF.
                        tbuf[0] = frmDAL.Get_ShortAddr();//W30
                        tbuf[1] = frmDAL.Get_DimmCurve();//W28
                        tbuf[2] = frmDAL.Get_PowerOnLevel();//W29
                        tbuf[3] = frmDAL.Get_SystemFailureLevel();//W25
                        tbuf[4] = frmDAL.Get_MinimumLevel();//W26
                        tbuf[5] = frmDAL.Get_MaximumLevel();//W27
                        tbuf[6] = frmDAL.Get_FadeRate();
                        tbuf[7] = frmDAL.Get_FadeTime();
                        tbuf[8] = 0;
                        tbuf[9] = 0;
                        tbuf[10] = 0;
                        tbuf[11] = 0;
                        tbuf[28] = frmDAL.Get_EOF();
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_needtowrite = true;
                                break;
                            }
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteBlock(0x48, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                #endregion
                else
                {
                    #region ...寫1-10 section部份...
                    // The fallback acts only when frmHomeCV is visible, and then only when DMX is
                    // visible or DALI is hidden. With DMX hidden and DALI visible but not asking
                    // for a write, block 0x48 is left alone.
                    if (frmHomeCV.Visible)
                    {
                        if ((tBtn_DMX.Visible == true) || (tBtn_DAL.Visible == false))
                        {
                            if (NFC_V1.ReadBlock(0x48))
                            {
                                #region(緩存清為DEF)
                                for (byte i = 0; i < tbuf.Length; i++)
                                {
                                    tbuf[i] = 0xFF;
                                }
                                #endregion

                                // Only bytes 4 and 5 carry settings in this variant. Bytes 0..3
                                // and 6..7 stay 0xFF, while bytes 8..11 and byte 30 match the DALI
                                // variant.
                                tbuf[4] = (byte)frmHomeCV.GetMinLevSet();
                                tbuf[5] = (byte)frmHomeCV.GetMaxLevSet();

                                tbuf[8] = 0;
                                tbuf[9] = 0;
                                tbuf[10] = 0;
                                tbuf[11] = 0;

                                tbuf[30] = 0x55;
                                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                                #region...檢查緩存寫入...
                                bool b_needtowrite = false;
                                for (byte i = 0; i < tbuf.Length; i++)
                                {
                                    if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                                    {
                                        b_needtowrite = true;
                                        break;
                                    }
                                }

                                if ((b_needtowrite))
                                {
                                    NFC_V1.WriteBlock(0x48, tbuf);
                                    write_operation = true;
                                }
                                else
                                {
                                    bStatus_NFC_Write_In_Process++;
                                }
                                #endregion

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
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    #endregion
                }
                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...LumInfo寫檔...
            else if (14 == bStatus_NFC_Write_In_Process)
            {//依LEDset的格式型態取值，並存進指定的變數
                // The LumInfo steps 14 to 17 write only when the LumInfo button is visible;
                // otherwise each of them just advances.
                if (tBtn_LumInfo.Visible == true)
                {
                    ulong gtin = frmLumInfo.Get_GTIN();
                    ulong id_number = frmLumInfo.Get_ID_Number();

                    ushort luminaire_power = frmLumInfo.Get_InputPwr();
                    ushort luminaire_power_min = frmLumInfo.Get_InputPwrMin();
                    ushort luminaire_ac_vmin = frmLumInfo.Get_AcVoltMin();
                    ushort luminaire_ac_vmax = frmLumInfo.Get_AcVoltMax();
                    uint luminaire_lumen = frmLumInfo.Get_LightOutput();
                    byte manu_YY = frmLumInfo.Get_Man_YY();
                    byte manu_WW = frmLumInfo.Get_Man_WW();
                    byte cri = frmLumInfo.Get_CRI();
                    byte rated_life = frmLumInfo.Get_Rated_Life();
                    byte rated_temp = frmLumInfo.Get_Rated_Temp();

                    if (NFC_V1.ReadBlock(0x58))
                    {
                        #region(緩存清為DEF)
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }
                        #endregion

                        // The GTIN is stored as its low 48 bits in six bytes, high byte first, and
                        // any higher bits are dropped. The ID number uses all eight of its bytes.
                        tbuf[0] = (byte)(gtin >> 40);
                        tbuf[1] = (byte)(gtin >> 32);
                        tbuf[2] = (byte)(gtin >> 24);
                        tbuf[3] = (byte)(gtin >> 16);
                        tbuf[4] = (byte)(gtin >> 8);
                        tbuf[5] = (byte)(gtin);

                        tbuf[6] = (byte)(id_number >> 56);
                        tbuf[7] = (byte)(id_number >> 48);
                        tbuf[8] = (byte)(id_number >> 40);
                        tbuf[9] = (byte)(id_number >> 32);
                        tbuf[10] = (byte)(id_number >> 24);
                        tbuf[11] = (byte)(id_number >> 16);
                        tbuf[12] = (byte)(id_number >> 8);
                        tbuf[13] = (byte)(id_number);

                        // Bytes 14..17 hold the rated life, rated temperature, year and week.
                        // Bytes 18..25 hold the input power, minimum power, minimum AC voltage and
                        // maximum AC voltage as high-byte-first words.
                        tbuf[14] = rated_life;
                        tbuf[15] = rated_temp;

                        tbuf[16] = manu_YY;
                        tbuf[17] = manu_WW;

                        tbuf[18] = (byte)(luminaire_power >> 8);
                        tbuf[19] = (byte)(luminaire_power);

                        tbuf[20] = (byte)(luminaire_power_min >> 8);
                        tbuf[21] = (byte)(luminaire_power_min);

                        tbuf[22] = (byte)(luminaire_ac_vmin >> 8);
                        tbuf[23] = (byte)(luminaire_ac_vmin);

                        tbuf[24] = (byte)(luminaire_ac_vmax >> 8);
                        tbuf[25] = (byte)(luminaire_ac_vmax);

                        // The light output keeps only its low 24 bits: 0x01000010 would be stored
                        // as 00 00 10.
                        tbuf[26] = (byte)(luminaire_lumen >> 16);
                        tbuf[27] = (byte)(luminaire_lumen >> 8);
                        tbuf[28] = (byte)(luminaire_lumen);

                        tbuf[29] = cri;

                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_needtowrite = true;
                                break;
                            }
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteBlock(0x58, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion                      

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

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...LumInfo2寫檔...
            else if (15 == bStatus_NFC_Write_In_Process)
            {//依LEDset的格式型態取值，並存進指定的變數
                if (tBtn_LumInfo.Visible == true)
                {
                    ushort luminaire_cct = frmLumInfo.Get_CCT();
                    ushort rated_starts = frmLumInfo.Get_Rated_Starts();
                    byte dimming_type = frmLumInfo.Get_DisTyp();
                    byte dps_sta = frmDPS.Get_DPS_Sta();
                    String luminaire_colour = frmLumInfo.Get_Color();

                    // colour_buf starts as 24 zero bytes, and the encoded colour is copied up to
                    // that length. Shorter text is therefore padded with zeros, and longer text is
                    // cut by byte count, which with a multi-byte encoding can split a character.
                    byte[] colour_buf = new byte[24];
                    try
                    {
                        // If GetBytes throws, for example ArgumentNullException for a null string,
                        // the empty catch leaves colour_buf all zeros and the step carries on.
                        byte[] color_temp = System.Text.Encoding.Default.GetBytes(luminaire_colour);

                        int cpyLen = Math.Min(color_temp.Length, colour_buf.Length);
                        Array.Copy(color_temp, colour_buf, cpyLen);
                    }
                    catch { }

                    if (NFC_V1.ReadBlock(0x68))
                    {
                        #region(緩存清為DEF)
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }
                        #endregion

                        // Block 0x68 layout: the CCT at 0-1, the dimming type at 2, the colour at
                        // 3..26, the rated starts at 27-28, the DPS status at 29 and 0x55 at 30.
                        tbuf[0] = (byte)(luminaire_cct >> 8);
                        tbuf[1] = (byte)(luminaire_cct);
                        tbuf[2] = dimming_type;

                        for (byte i = 0; i < 24; i++)
                        {
                            tbuf[i + 3] = colour_buf[i];
                        }

                        tbuf[27] = (byte)(rated_starts >> 8);
                        tbuf[28] = (byte)(rated_starts);

                        tbuf[29] = dps_sta;

                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_needtowrite = true;
                                break;
                            }
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteBlock(0x68, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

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

                tmr_nfc_Write.Start();
            }
            #endregion

            #region ...LumInfo2_Multi寫檔...
            else if (16 == bStatus_NFC_Write_In_Process)
            {//依LEDset的格式型態取值，並存進指定的變數
                if (tBtn_LumInfo.Visible == true)
                {
                    String luminaire_id_string = frmLumInfo.Get_ID_String();

                    // The ID string is encoded into a 60-byte buffer that starts as zeros, and
                    // steps 16 and 17 split it between two blocks. Bytes 0..29 go to block 0x70
                    // here, and bytes 30..59 go to block 0x78 in step 17. Encoded text beyond 60
                    // bytes is dropped, and the string is read and encoded again on every tick.
                    byte[] str_ID_Buf = new byte[60];
                    try
                    {
                        byte[] str_Luminaire_ID_Temp = System.Text.Encoding.Default.GetBytes(luminaire_id_string);

                        int cpyLen = Math.Min(str_Luminaire_ID_Temp.Length, str_ID_Buf.Length);
                        Array.Copy(str_Luminaire_ID_Temp, str_ID_Buf, cpyLen);
                    }
                    catch { }

                    if (NFC_V1.ReadBlock(0x70))
                    {
                        #region(緩存清為DEF)
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }
                        #endregion

                        for (byte i = 0; i < 0x1E; i++)
                        {
                            tbuf[i] = str_ID_Buf[i];
                        }

                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_needtowrite = true;
                                break;
                            }
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteBlock(0x70, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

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

                tmr_nfc_Write.Start();
            }
            #endregion

            else if (17 == bStatus_NFC_Write_In_Process)
            {//依LEDset的格式型態取值，並存進指定的變數
                if (tBtn_LumInfo.Visible == true)
                {
                    // Same encoding as in step 16, but the second half of the buffer, starting at
                    // offset 0x1E, fills bytes 0..29 of block 0x78.
                    String luminaire_id_string = frmLumInfo.Get_ID_String();

                    byte[] str_ID_Buf = new byte[60];
                    try
                    {
                        byte[] str_Luminaire_ID_Temp = System.Text.Encoding.Default.GetBytes(luminaire_id_string);

                        int cpyLen = Math.Min(str_Luminaire_ID_Temp.Length, str_ID_Buf.Length);
                        Array.Copy(str_Luminaire_ID_Temp, str_ID_Buf, cpyLen);
                    }
                    catch { }

                    if (NFC_V1.ReadBlock(0x78))
                    {
                        #region(緩存清為DEF)
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }
                        #endregion

                        for (byte i = 0; i < 0x1E; i++)
                        {
                            tbuf[i] = str_ID_Buf[i + 0x1E];
                        }

                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        #region...檢查緩存寫入...
                        bool b_needtowrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_needtowrite = true;
                                break;
                            }
                        }

                        if ((b_needtowrite))
                        {
                            NFC_V1.WriteBlock(0x78, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        #endregion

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

                tmr_nfc_Write.Start();
            }

            else if (18 == bStatus_NFC_Write_In_Process)
            {//檢查SW_0等於True寫檔完成應用
                // Step 18 closes a pass through steps 3 to 17. If any step wrote during the pass,
                // verify_after_write is set and another pass runs after 100 ms. That pass reports
                // success only if it makes no writes; if it writes again, another verify pass
                // follows.
                if(write_operation == true)
                {//檢查SW_0等於True寫檔完成應用
                    write_operation = false;
                    verify_after_write = true;
                    this.tmr_nfc_Write.Interval = 100;
                }
                else
                {
                    // A pass with no writes directly after a writing pass counts as a confirmed
                    // write and raises write_ok_times. A pass with no writes that did not follow
                    // one sets the abort text and clears the OK flag.
                    if(verify_after_write == true)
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
                    // The machine waits 2500 ms between passes; the 100 ms default comes back at
                    // the top of the handler on the next tick.
                    this.tmr_nfc_Write.Interval = 2500;
                }
                // Every outcome loops back to step 3, so the tag is read and rewritten where
                // needed again and again. The loop ends only when the stop flag is set or a
                // positive handle check sends the machine back to step 1.
                bStatus_NFC_Write_In_Process = 3;//繼續下一輪寫入動作
                tmr_nfc_Write.Start();
            }
            #endregion
        }
    }
}
