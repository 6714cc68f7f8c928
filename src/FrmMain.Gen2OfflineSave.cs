/*
 * Writes a saved lighting-driver configuration to an NFC device through NFC_V2. The work is done
 * as a state machine that this form's timer steps once per tick. bStatus_NFC_Write_In_Process
 * holds the current stage. The shared fields tbuf, wr_block_str and wr_block_end carry each
 * 32-byte record from the stage that builds it to the next stage, which writes it four bytes per
 * block. Settings are read from the other forms (frmHome, frmTmr, frmDMX, frmOTP, frmCLO,
 * frmLumInfo, frmDPS, frmDAL) while the record is built. The sequence starts with offline_reset
 * and ends with offline_save and reset, and progress is shown in the status label.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_TalraVio
{
	public partial class FrmMain : Form
	{
        /// <summary>
        /// Each tick stops the timer, checks for an abort, runs one stage, increments the stage
        /// number, sets the next interval and restarts the timer. State 0 matches no branch, so the
        /// timer stays stopped and the machine is idle. The timer's 100 ms interval follows a block
        /// write and its 10 ms interval follows a stage that only builds tbuf.
        /// </summary>
        private void tmr_nfc_v2_offline_save_Tick(System.Object sender, System.EventArgs e)
        {
            // Both timers are stopped first, so the sequence goes on only when a stage below
            // restarts this timer. tmr_Connect is not restarted anywhere in this handler.
            tmr_Connect.Stop();
            tmr_nfc_v2_offline_save.Stop();
            // If the port has closed, the run is turned into an abort on this same tick.
            if (!this.NFC_V2.IsOpen())
            {
                update_status_lab(str_Err3, Color.Red);
                bInform_NFC_Write_Stop = true;
            }
            // The abort path sets the state to 0 before the stage chain, so no stage runs and the
            // timer is not restarted. The flag is not cleared here. The same path also ends a
            // successful run, after stage 26.
            if (bInform_NFC_Write_Stop)
            {
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait, null);
                change_EnableSTA_Button(true);
            }
            // Stage 1 clears the ok flag and resets the offline write on NFC_V2 before any block
            // is written.
            if (1 == bStatus_NFC_Write_In_Process)
            {
                set_ok_flag(false);
                NFC_V2.offline_reset();
                update_status_lab(str_Sync + "  0%", null);
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // A null profile name is skipped, but the stage still advances.
                if (profile_name != null)
                    NFC_V2.offline_write_name(profile_name);
                update_status_lab(str_Sync + "  5%", null);
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // Block 18 is written only when the dim-off settings are visible. Otherwise this
                // stage only reports progress.
                if (frmHome.GetDimOFFVisibe())
                {
                    // Dim mode 11 forces L to 0.0 and H to 0.2 on frmHome before they are read
                    // back below.
                    if (frmHome.GetDimModeNFC() == 11)
                    {
                        frmHome.SetDimOff_L(0.0);
                        frmHome.SetDimOff_H(0.2);
                    }
                    double d_DimOff_L = frmHome.GetDimOff_L();
                    double d_DimOff_H = frmHome.GetDimOff_H();
                    // Both values are scaled by DIM_DIV_BASE and rounded, and H is held at least
                    // 20 scaled units above L. For example, L scaled to 50 and H scaled to 60 give
                    // 50 + 20 > 60, so H becomes 70 and 70 / DIM_DIV_BASE is written back to
                    // frmHome.
                    d_DimOff_L = Math.Round(d_DimOff_L * DIM_DIV_BASE);
                    d_DimOff_H = Math.Round(d_DimOff_H * DIM_DIV_BASE);
                    if ((d_DimOff_L + 20) > d_DimOff_H)
                    {
                        d_DimOff_H = d_DimOff_L + 20;
                        frmHome.SetDimOff_H(d_DimOff_H / DIM_DIV_BASE);
                    }
                    // Only tbuf[0..3] are set: H high and low byte, then L high and low byte. They
                    // go out as the single block 18.
                    ushort us_DimOff_H = (ushort)(d_DimOff_H);
                    ushort us_DimOff_L = (ushort)(d_DimOff_L);
                    tbuf[0] = (byte)(us_DimOff_H >> 8);
                    tbuf[1] = (byte)(us_DimOff_H);
                    tbuf[2] = (byte)(us_DimOff_L >> 8);
                    tbuf[3] = (byte)(us_DimOff_L);
                    wr_block_str = 18;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                }
                update_status_lab(str_Sync + " 10%", null);
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                // Stage 4 builds the 32-byte record for blocks 32 to 39 but writes nothing; stage
                // 5 writes it.
                UInt16 l_Iout_target = frmHome.GetIoutSet();
                UInt16 h_ShortAddr = frmDMX.Get_ShortAddr();
                byte mn = frmTmr.GetMidNight();
                byte wc;
                byte modeNFC = frmHome.GetDimModeNFC(); //工頻三段調光的值為11
                // For mode 11 the stored mode byte is the timer mode from frmTmr, not 11, and the
                // timer levels, times and slew rate are reloaded from frmTmr.
                if (modeNFC == 11)
                {
                    modeNFC = frmTmr.GetTimerModeNFC();
                    frmTmr.GetConfig(modeNFC, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    for (byte bi = 0; bi < 6; bi++)
                    {
                        // Each of the six levels becomes level * ADC_MAX_VALUE / DIM_DIV_BASE, and
                        // the fraction is dropped by the ushort cast. A level equal to
                        // DIM_DIV_BASE becomes ADC_MAX_VALUE.
                        double d_v = TsDimLev[bi];
                        d_v *= ADC_MAX_VALUE;
                        d_v /= DIM_DIV_BASE;
                        TsDimLev[bi] = (ushort)d_v;
                    }
                    // Only timer mode 14 divides the first five times by DIM_DIV_BASE. Other modes
                    // pack the times as frmTmr returned them.
                    if (modeNFC == 14)
                    {
                        for (byte bi = 0; bi < 5; bi++)
                        {
                            double d_t = TsDimTim[bi];
                            d_t /= DIM_DIV_BASE;
                            TsDimTim[bi] = (ushort)d_t;
                        }
                    }
                }
                // Pre-filling with 0xFF makes every byte that no field sets read as 0xFF.
                for (byte bi = 0; bi < tbuf.Length; bi++)
                    tbuf[bi] = 0xff;
                wc = 0;
                // With the DMX button visible, the record holds 6 bytes: the output current, the
                // mode, 0xFF and the short address, with the 16-bit values high byte first.
                if (tBtn_DMX.Visible)
                {
                    tbuf[wc++] = (byte)(l_Iout_target >> 8);
                    tbuf[wc++] = (byte)(l_Iout_target);
                    tbuf[wc++] = modeNFC;
                    tbuf[wc++] = 0xFF;
                    tbuf[wc++] = (byte)(h_ShortAddr >> 8);
                    tbuf[wc++] = (byte)(h_ShortAddr);
                }
                else
                {
                    // Without DMX, bytes 0 to 3 match the DMX case. Bytes 4 to 25 hold six levels
                    // interleaved with five times, two bytes each, and bytes 26 to 27 hold the
                    // slew rate. That makes 28 bytes.
                    tbuf[wc++] = (byte)(l_Iout_target >> 8);
                    tbuf[wc++] = (byte)(l_Iout_target);
                    tbuf[wc++] = modeNFC;
                    tbuf[wc++] = 0xFF;
                    tbuf[wc++] = (byte)(TsDimLev[0] >> 8);
                    tbuf[wc++] = (byte)(TsDimLev[0]);
                    tbuf[wc++] = (byte)((ushort)(TsDimTim[0]) >> 8);
                    tbuf[wc++] = (byte)(TsDimTim[0]);
                    tbuf[wc++] = (byte)(TsDimLev[1] >> 8);
                    tbuf[wc++] = (byte)(TsDimLev[1]);
                    tbuf[wc++] = (byte)((ushort)(TsDimTim[1]) >> 8);
                    tbuf[wc++] = (byte)(TsDimTim[1]);
                    tbuf[wc++] = (byte)(TsDimLev[2] >> 8);
                    tbuf[wc++] = (byte)(TsDimLev[2]);
                    tbuf[wc++] = (byte)((ushort)(TsDimTim[2]) >> 8);
                    tbuf[wc++] = (byte)(TsDimTim[2]);
                    tbuf[wc++] = (byte)(TsDimLev[3] >> 8);
                    tbuf[wc++] = (byte)(TsDimLev[3]);
                    tbuf[wc++] = (byte)((ushort)(TsDimTim[3]) >> 8);
                    tbuf[wc++] = (byte)(TsDimTim[3]);
                    tbuf[wc++] = (byte)(TsDimLev[4] >> 8);
                    tbuf[wc++] = (byte)(TsDimLev[4]);
                    tbuf[wc++] = (byte)((ushort)(TsDimTim[4]) >> 8);
                    tbuf[wc++] = (byte)(TsDimTim[4]);
                    tbuf[wc++] = (byte)(TsDimLev[5] >> 8);
                    tbuf[wc++] = (byte)(TsDimLev[5]);
                    tbuf[wc++] = (byte)(TsSlewRate >> 8);
                    tbuf[wc++] = (byte)(TsSlewRate);
                    // Only timer mode 15 adds the midnight byte at index 28; other modes leave it
                    // 0xFF.
                    if (modeNFC == 15)
                    {
                        tbuf[wc++] = mn;
                    }
                }
                // Byte 31 holds the CrcCheck checksum; bytes 29 and 30 stay 0xFF. Blocks 32 to 39
                // are 8 blocks of 4 bytes, which covers the 32-byte buffer.
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                wr_block_str = 32;
                wr_block_end = 39;
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (5 == bStatus_NFC_Write_In_Process)
            {
                // Stage 5 writes one block per tick, 100 ms apart, until wr_block_str passes
                // wr_block_end. Then it reports progress and moves on after 10 ms. Stages 7, 9,
                // 11, 16, 18, 20, 22 and 24 repeat this loop.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    // After each write the buffer shifts left by 4, so after k shifts tbuf[0..3]
                    // holds original bytes 4k to 4k+3. Bytes 28 to 31 are never overwritten by the
                    // shift, so the eighth write (block 39 here) still sends the original bytes 28
                    // to 31, checksum included.
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 50%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (6 == bStatus_NFC_Write_In_Process)
            {
                // With every field at 0xFF/0xFFFF and ntc_ena 0xFF, the record for blocks 40 to 47
                // is 0xFF except for its checksum.
                ushort ntc_otp = 0xFFFF;
                ushort ntc_tol = 0xFFFF;
                ushort ntc_otp_hys = 0xFFFF;
                ushort otp_hys_h = 0xFFFF;
                ushort otp_hys_l = 0xFFFF;
                ushort ntc_res_25_min = 0xFFFF;
                ushort ntc_res_25_max = 0xFFFF;
                ushort ntc_res_25 = 0xFFFF;
                ushort ntc_h_25_otp = 0xFFFF;
                byte ntc_b = 0xFF;
                byte ntc_lim = 0xFF;
                byte wc;
                byte ntc_ena = frmOTP.GetNTCena(isMultiChn);
                // Any enable value below 0xFF reads the NTC settings from frmOTP.
                if (ntc_ena < 0xFF)
                {
                    frmOTP.GetConfig(ref ntc_res_25, ref ntc_otp_hys, ref ntc_lim, ref ntc_tol);
                    // Both values are multiplied by 10 and narrowed back to ushort, so 1000
                    // becomes 10000 and any value above 6553 wraps around.
                    ntc_res_25 *= 10;
                    ntc_otp_hys *= 10;
                    // The scaled hysteresis value fills three fields: ntc_h_25_otp, otp_hys_h and
                    // ntc_otp_hys.
                    ntc_h_25_otp = ntc_otp_hys;
                    otp_hys_h = ntc_otp_hys;
                    // Enable value 0xE1 converts both resistances with get_ntc_res_val. Any other
                    // enabled value converts them to an ADC voltage and then scales that to an ADC
                    // count.
                    if (0xE1 == ntc_ena)
                    {
                        ntc_res_25_min = get_ntc_res_val(ntc_res_25);
                        ntc_res_25_max = get_ntc_res_val(ntc_otp_hys);
                    }
                    else
                    {
                        ushort ntc_res_25_min0 = NTC_Res_2_ADC_Volt(ntc_res_25);
                        ushort ntc_res_25_max0 = NTC_Res_2_ADC_Volt(ntc_otp_hys);
                        // The count is voltage * ADC_MAX_VALUE / 330, floored, so a voltage of 330
                        // gives ADC_MAX_VALUE and 165 gives half of it, rounded down.
                        ntc_res_25_min = (ushort)Math.Floor(ntc_res_25_min0 * ADC_MAX_VALUE / 330d);         //Translate ADC Voltage into ADC Value
                        ntc_res_25_max = (ushort)Math.Floor(ntc_res_25_max0 * ADC_MAX_VALUE / 330d);
                    }
                    // The converted maximum is stored three times, as otp_hys_l, ntc_otp and
                    // ntc_res_25_max, and the limit byte fills both ntc_b and ntc_lim.
                    otp_hys_l = ntc_res_25_max;
                    ntc_otp = ntc_res_25_max;
                    ntc_b = ntc_lim;
                }
                for (byte bi = 0; bi < tbuf.Length; bi++)
                    tbuf[bi] = 0xff;
                wc = 0;
                // The layout is eight 16-bit values, high byte first, in bytes 0 to 15, then
                // ntc_b, ntc_lim and ntc_ena in bytes 16 to 18. Bytes 19 to 30 stay 0xFF.
                tbuf[wc++] = (byte)(otp_hys_h >> 8);
                tbuf[wc++] = (byte)(otp_hys_h);
                tbuf[wc++] = (byte)(ntc_h_25_otp >> 8);
                tbuf[wc++] = (byte)(ntc_h_25_otp);
                tbuf[wc++] = (byte)(ntc_otp_hys >> 8);
                tbuf[wc++] = (byte)(ntc_otp_hys);
                tbuf[wc++] = (byte)(ntc_res_25 >> 8);
                tbuf[wc++] = (byte)(ntc_res_25);
                tbuf[wc++] = (byte)(ntc_otp >> 8);
                tbuf[wc++] = (byte)(ntc_otp);
                tbuf[wc++] = (byte)(otp_hys_l >> 8);
                tbuf[wc++] = (byte)(otp_hys_l);
                tbuf[wc++] = (byte)(ntc_res_25_max >> 8);
                tbuf[wc++] = (byte)(ntc_res_25_max);
                tbuf[wc++] = (byte)(ntc_res_25_min >> 8);
                tbuf[wc++] = (byte)(ntc_res_25_min);
                tbuf[wc++] = ntc_b;
                tbuf[wc++] = ntc_lim;
                tbuf[wc++] = ntc_ena;
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                wr_block_str = 40;
                wr_block_end = 47;
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (7 == bStatus_NFC_Write_In_Process)
            {
                // Stage 7 writes blocks 40 to 47 with the same shifting loop and reports 60% when
                // done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 60%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // When CLO is disabled, the CLO arrays are packed as they currently stand and
                // tbuf[30] stays 0xFF.
                bool en_clo = frmCLO.GetCLOEna();
                if (en_clo)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    for (byte bi = 0; bi < 14; bi++)
                    {
                        // All 14 levels are rescaled as level * 1024 / 100 in decimal. For
                        // example, 50 becomes 512 and 37.5 becomes 384, and the ushort cast during
                        // packing drops any fraction.
                        decimal d_DimLev = CLO_DimLev[bi];
                        d_DimLev *= 1024;
                        d_DimLev /= 100;
                        CLO_DimLev[bi] = d_DimLev;
                    }

                    // Only times 1 to 12 are capped at 50 and then multiplied by 1000, so 60
                    // becomes 50 and then 50000. Times 0 and 13 are packed unchanged.
                    for (byte bi = 1; bi <= 12; bi++)
                    {
                        if (CLO_DimTim[bi] > 50)
                            CLO_DimTim[bi] = 50;
                        CLO_DimTim[bi] *= 1000;
                    }
                }
                for (byte bi = 0; bi < tbuf.Length; bi++)
                    tbuf[bi] = 0xff;
                // Entries 0 to 6 fill bytes 0 to 27, four bytes each: level high, level low, time
                // high, time low. Bytes 28 and 29 stay 0xFF.
                for (byte bi = 0; bi < 7; bi++)
                {
                    tbuf[(bi * 4) + 0] = (byte)((ushort)CLO_DimLev[bi] >> 8);
                    tbuf[(bi * 4) + 1] = (byte)((ushort)CLO_DimLev[bi]);
                    tbuf[(bi * 4) + 2] = (byte)(CLO_DimTim[bi] >> 8);
                    tbuf[(bi * 4) + 3] = (byte)(CLO_DimTim[bi]);
                }

                // The 0xE0 enable marker goes only into this first half, written to blocks 48 to
                // 55.
                if (en_clo)
                    tbuf[30] = 0xE0;//Enable CLO
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                wr_block_str = 48;
                wr_block_end = 55;
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // Stage 9 writes blocks 48 to 55 and reports 80% when done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 80%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Entries 7 to 13 use the same four-byte layout for blocks 56 to 63. No enable
                // marker is set, so tbuf[30] stays 0xFF.
                for (byte bi = 0; bi < tbuf.Length; bi++)
                    tbuf[bi] = 0xff;
                for (byte bi = 0; bi < 7; bi++)
                {
                    tbuf[(bi * 4) + 0] = (byte)((ushort)CLO_DimLev[bi+7] >> 8);
                    tbuf[(bi * 4) + 1] = (byte)((ushort)CLO_DimLev[bi+7]);
                    tbuf[(bi * 4) + 2] = (byte)(CLO_DimTim[bi+7] >> 8);
                    tbuf[(bi * 4) + 3] = (byte)(CLO_DimTim[bi+7]);
                }
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                wr_block_str = 56;
                wr_block_end = 63;
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // Stage 11 writes blocks 56 to 63 and reports 90% when done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 90%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                // Block 97 is written as the single block 0, 0, 0xFF, 0xFF only when frmCLO
                // reports a timer reset. Otherwise the stage moves on after 10 ms.
                if (frmCLO.GetTmrResetSta())
                {
                    tbuf[0] = 0;
                    tbuf[1] = 0;
                    tbuf[2] = 0xff;
                    tbuf[3] = 0xff;
                    wr_block_str = 97;
                    wr_block_end = 97;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                // A power-on time of 0xFF means none is set. Any other value is written twice into
                // bytes 2 and 3 of block 98.
                byte t_v = frmTmr.GetPwrOnTime();
                if (t_v != 0xff)
                {
                    tbuf[0] = 0xFF;
                    tbuf[1] = 0xFF;
                    tbuf[2] = t_v;
                    tbuf[3] = t_v;
                    wr_block_str = 98;
                    wr_block_end = 98;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (14 == bStatus_NFC_Write_In_Process)
            {
                // Block 99 combines the two settings above. Bytes 0 and 1 become 0 for a timer
                // reset, and byte 2 holds the power-on time.
                bool write_need = false;
                tbuf[0] = 0xff;
                tbuf[1] = 0xff;
                tbuf[2] = 0xff;
                if (frmCLO.GetTmrResetSta())
                {
                    tbuf[0] = 0;
                    tbuf[1] = 0;
                    write_need = true;
                }
                byte t_v = frmTmr.GetPwrOnTime();
                // Byte 3 becomes the byte-wrapped sum of bytes 0 to 2. A reset with time 5 gives 0
                // + 0 + 5 = 5. No reset with time 5 gives 0xFF + 0xFF + 5 = 0x203, stored as 0x03.
                if (t_v != 0xff)
                {
                    tbuf[2] = t_v;
                    tbuf[3] = tbuf[0];
                    tbuf[3] += tbuf[1];
                    tbuf[3] += tbuf[2];
                    write_need = true;
                }

                // When only the reset is requested, byte 3 is not set in this stage and keeps the
                // 0xFF that stage 12 placed there, provided frmCLO reported the same reset state
                // on both ticks.
                if (write_need)
                {
                    wr_block_str = 99;
                    wr_block_end = 99;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (15 == bStatus_NFC_Write_In_Process)
            {
                // Luminaire data fills one 32-byte record for blocks 88 to 95, high byte first. It
                // holds the low 48 bits of the GTIN, the full 64-bit ID number, and the low 24
                // bits of the light output.
                if (tBtn_LumInfo.Visible)
                {
                    ulong l_gtin = frmLumInfo.Get_GTIN();
                    ulong l_id = frmLumInfo.Get_ID_Number();
                    ushort up = frmLumInfo.Get_InputPwr();
                    ushort upm = frmLumInfo.Get_InputPwrMin();
                    ushort lvm = frmLumInfo.Get_AcVoltMin();
                    ushort lvx = frmLumInfo.Get_AcVoltMax();
                    uint l_lmw = frmLumInfo.Get_LightOutput();
                    byte man_yy = frmLumInfo.Get_Man_YY();
                    byte man_ww = frmLumInfo.Get_Man_WW();
                    byte cri = frmLumInfo.Get_CRI();
                    byte rat_life = frmLumInfo.Get_Rated_Life();
                    byte rat_temp = frmLumInfo.Get_Rated_Temp();
                    for (byte bi = 0; bi < tbuf.Length; bi++)
                        tbuf[bi] = 0xff;
                    tbuf[0] = (byte)(l_gtin >> 40);
                    tbuf[1] = (byte)(l_gtin >> 32);
                    tbuf[2] = (byte)(l_gtin >> 24);
                    tbuf[3] = (byte)(l_gtin >> 16);
                    tbuf[4] = (byte)(l_gtin >> 8);
                    tbuf[5] = (byte)(l_gtin);
                    tbuf[6] = (byte)(l_id >> 56);
                    tbuf[7] = (byte)(l_id >> 48);
                    tbuf[8] = (byte)(l_id >> 40);
                    tbuf[9] = (byte)(l_id >> 32);
                    tbuf[10] = (byte)(l_id >> 24);
                    tbuf[11] = (byte)(l_id >> 16);
                    tbuf[12] = (byte)(l_id >> 8);
                    tbuf[13] = (byte)(l_id);
                    // Bytes 14 to 17 hold single-byte fields, bytes 18 to 25 hold four 16-bit
                    // values and byte 29 holds CRI. Byte 30 is set to 0x55 here and in the
                    // luminaire-info stages that follow and the frmDAL stage.
                    tbuf[14] = rat_life;
                    tbuf[15] = rat_temp;
                    tbuf[16] = man_yy;
                    tbuf[17] = man_ww;
                    tbuf[18] = (byte)(up >> 8);
                    tbuf[19] = (byte)(up);
                    tbuf[20] = (byte)(upm >> 8);
                    tbuf[21] = (byte)(upm);
                    tbuf[22] = (byte)(lvm >> 8);
                    tbuf[23] = (byte)(lvm);
                    tbuf[24] = (byte)(lvx >> 8);
                    tbuf[25] = (byte)(lvx);
                    tbuf[26] = (byte)(l_lmw >> 16);
                    tbuf[27] = (byte)(l_lmw >> 8);
                    tbuf[28] = (byte)(l_lmw);
                    tbuf[29] = cri;
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    wr_block_str = 88;
                    wr_block_end = 95;
                }
                else
                {
                    // Setting wr_block_end to 0 leaves wr_block_str above it, so the next stage
                    // writes nothing and moves straight on. Stages 17, 19, 21 and 23 skip the same
                    // way.
                    wr_block_str = 88;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (16 == bStatus_NFC_Write_In_Process)
            {
                // Stage 16 writes blocks 88 to 95. This stage and stage 18 both show 90%, as stage
                // 11 does.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 90%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (17 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // The color text is encoded with Encoding.Default. If GetBytes throws, for
                    // example on a null string, the catch zeroes the original 64-byte buffer, so
                    // 24 zero bytes are used.
                    string s_color = frmLumInfo.Get_Color();
                    ushort l_cct = frmLumInfo.Get_CCT();
                    ushort l_rated_stars = frmLumInfo.Get_Rated_Starts();
                    byte dis_typ = frmLumInfo.Get_DisTyp();
                    byte l_dps_sta = frmDPS.Get_DPS_Sta();
                    byte[] str_color = new byte[64];
                    byte[] s = new byte[24];
                    int j;
                    try
                    {
                        str_color = System.Text.Encoding.Default.GetBytes(s_color);
                    }
                    catch
                    {
                        for (byte bi = 0; bi < (str_color.Length); bi++)
                            str_color[bi] = 0;
                    }
                    s = new byte[24];
                    for (byte bi = 0; bi < 24; bi++)
                        s[bi] = 0x00;
                    // The encoded color is cut or zero-padded to exactly 24 bytes. A 10-byte color
                    // gives 10 bytes followed by 14 zeros in tbuf[3..26].
                    j = str_color.Length;
                    if (j > 24)
                        j = 24;
                    for (byte bi = 0; bi < j; bi++)
                        s[bi] = str_color[bi];
                    for (byte bi = 0; bi < tbuf.Length; bi++)
                        tbuf[bi] = 0xff;
                    // CCT goes in bytes 0 and 1 and the distribution type in byte 2. The color
                    // fills bytes 3 to 26, rated starts fill 27 and 28, and the frmDPS state is
                    // byte 29.
                    tbuf[0] = (byte)(l_cct >> 8);
                    tbuf[1] = (byte)(l_cct);
                    tbuf[2] = dis_typ;
                    for (byte bi = 0; bi < 24; bi++)
                        tbuf[bi + 3] = s[bi];
                    tbuf[27] = (byte)(l_rated_stars >> 8);
                    tbuf[28] = (byte)(l_rated_stars);
                    tbuf[29] = l_dps_sta;
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    // This record goes to blocks 104 to 111.
                    wr_block_str = 104;
                    wr_block_end = 111;
                }
                else
                {
                    wr_block_str = 104;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (18 == bStatus_NFC_Write_In_Process)
            {
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 90%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (19 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // The ID string is encoded the same way and cut or zero-padded to 60 bytes.
                    // Its first 30 bytes go to blocks 112 to 119.
                    string s_id = frmLumInfo.Get_ID_String();
                    byte[] b = new byte[64];
                    byte[] s;
                    int j;
                    try
                    {
                        b = System.Text.Encoding.Default.GetBytes(s_id);
                    }
                    catch
                    {
                        for (byte bi = 0; bi < (b.Length); bi++)
                            b[bi] = 0;
                    }
                    s = new byte[60];
                    for (byte bi = 0; bi < 60; bi++)
                        s[bi] = 0x00;
                    j = b.Length;
                    if (j > 60)
                        j = 60;
                    for (byte bi = 0; bi < j; bi++)
                        s[bi] = b[bi];
                    for (byte bi = 0; bi < tbuf.Length; bi++)
                        tbuf[bi] = 0xff;
                    // A 40-byte ID fills this half completely and leaves 10 bytes plus 20 zeros
                    // for stage 21.
                    for (byte bi = 0; bi < 30; bi++)
                        tbuf[bi] = s[bi];
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    wr_block_str = 112;
                    wr_block_end = 119;
                }
                else
                {
                    wr_block_str = 112;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (20 == bStatus_NFC_Write_In_Process)
            {
                // Stage 20 writes blocks 112 to 119 and reports 95%; stages 22 and 24 show the
                // same value.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 95%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (21 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // The ID string is read and encoded again, and its bytes 30 to 59 go to blocks
                    // 120 to 127.
                    string s_id = frmLumInfo.Get_ID_String();
                    byte[] b = new byte[64];
                    byte[] s;
                    int j;
                    try
                    {
                        b = System.Text.Encoding.Default.GetBytes(s_id);
                    }
                    catch
                    {
                        for (byte bi = 0; bi < (b.Length); bi++)
                            b[bi] = 0;
                    }
                    s = new byte[60];
                    for (byte bi = 0; bi < 60; bi++)
                        s[bi] = 0x00;
                    j = b.Length;
                    if (j > 60)
                        j = 60;
                    for (byte bi = 0; bi < j; bi++)
                        s[bi] = b[bi];
                    for (byte bi = 0; bi < tbuf.Length; bi++)
                        tbuf[bi] = 0xff;
                    // The offset of 30 depends on the 60-byte padded buffer, so both ID stages
                    // must keep the same 60-byte size.
                    for (byte bi = 0; bi < 30; bi++)
                        tbuf[bi] = s[bi + 30];
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    wr_block_str = 120;
                    wr_block_end = 127;
                }
                else
                {
                    wr_block_str = 120;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (22 == bStatus_NFC_Write_In_Process)
            {
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 95%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (23 == bStatus_NFC_Write_In_Process)
            {
                // Values from frmDAL fill the record for blocks 72 to 79, which is written only
                // when the DAL button is visible.
                if (tBtn_DAL.Visible)
                {
                    for (byte bi = 0; bi < tbuf.Length; bi++)
                        tbuf[bi] = 0xff;
                    tbuf[0]  = frmDAL.Get_ShortAddr();
                    tbuf[1]  = frmDAL.Get_DimmCurve();
                    tbuf[2]  = frmDAL.Get_PowerOnLevel();
                    tbuf[3]  = frmDAL.Get_SystemFailureLevel();
                    tbuf[4]  = frmDAL.Get_MinimumLevel();
                    tbuf[5]  = frmDAL.Get_MaximumLevel();
                    tbuf[6]  = frmDAL.Get_FadeRate();
                    tbuf[7]  = frmDAL.Get_FadeTime();
                    // Bytes 8 to 11 are zero, byte 28 holds Get_EOF, and bytes 12 to 27 and 29
                    // stay 0xFF.
                    tbuf[8]  = 0;
                    tbuf[9]  = 0;
                    tbuf[10] = 0;
                    tbuf[11] = 0;
                    tbuf[28] = frmDAL.Get_EOF();
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    wr_block_str = 72;
                    wr_block_end = 79;
                }
                else
                {
                    wr_block_str = 72;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process += 1;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (24 == bStatus_NFC_Write_In_Process)
            {
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte bi = 0; bi < 28; bi++)
                        tbuf[bi] = tbuf[bi + 4];
                    ++wr_block_str;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 95%", null);
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process += 1;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (25 == bStatus_NFC_Write_In_Process)
            {
                // Stage 25 calls offline_save only after every block write above has been issued.
                NFC_V2.offline_save();
                update_status_lab(str_Sync + "100%", null);
                bStatus_NFC_Write_In_Process += 1;
                // The wait before the final stage is nfv_v2_set_read_dly_ms instead of the fixed
                // 10 or 100 ms.
                tmr_nfc_v2_offline_save.Interval = nfv_v2_set_read_dly_ms;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (26 == bStatus_NFC_Write_In_Process)
            {
                // Stage 26 sets the ok flag, resets NFC_V2 and shows the end status. It then sets
                // the stop flag and the state to 1 with a 1 ms interval. On the next tick the
                // abort branch at the top sets the state to 0, shows the wait status and
                // re-enables the button.
                set_ok_flag(true);
                NFC_V2.reset();
                bInform_NFC_Write_Stop = true;
                update_status_lab(str_Sync_End, null);
                bStatus_NFC_Write_In_Process = 1;
                tmr_nfc_v2_offline_save.Interval = 1;

                tmr_nfc_v2_offline_save.Start();
            }
        }
    }
}
