/*
 * Reads a lamp driver's stored settings through an NFC reader as a timer-driven state machine,
 * running one step per tick of tmr_nfc_v2_read. bStatus_NFC_Read_In_Process holds the current
 * step. Each step calls NFC_V2.Read() to collect the blocks the previous step requested, checks
 * the 32-byte checksum, and passes the parsed values to whichever settings form is visible. It
 * then requests the next blocks with Read_NFC_blocks, increments the step and restarts the timer.
 * A failed Read() sets nfc_v2_read_fail, which stays set until step 2 of the next pass; step 16
 * reports the pass result and loops back to step 1, where a pending bInform_NFC_Read_Stop ends the
 * loop.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using CheckSum;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Each tick handles one step only. The request issued at the end of a step is answered by
        /// Read() at the start of the next tick, so the timer interval is the time the reader has
        /// to fetch those blocks. When the step is 0 or above 16, no branch matches and the timer
        /// stays stopped.
        /// </summary>
        private void tmr_nfc_v2_read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first so that no tick fires while this step runs. Only the
            // branches below restart tmr_nfc_v2_read, and nothing in this method restarts
            // tmr_Connect.
            tmr_Connect.Stop();
            tmr_nfc_v2_read.Stop();
            // The interval is reset to the normal read delay on every tick. The shorter or longer
            // intervals set by later steps (20, 100, 500 or 3000 ms) therefore last for one tick
            // only.
            tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;

            update_write_Cycle(false, null);

            // A closed port or a missing reader ends the whole loop. The stop flag is set, the
            // step becomes 0 and the timer is not restarted, so a new read must set the step back
            // to 1 and start the timer again.
            if ((NFC_V2.IsOpen() == false) || (nfc_v2_found == false))
            {
                bInform_NFC_Read_Stop = true;
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }

            // Step 1 begins each pass. It is the only step that looks at bInform_NFC_Read_Stop, so
            // a stop request takes effect only here.
            if (bStatus_NFC_Read_In_Process == 1)
            {  //  read configurnation 
                set_ok_flag(false);
                if (bInform_NFC_Read_Stop == true)
                {
                    // Returning without restarting the timer ends the loop, and step 0 keeps any
                    // later tick idle.
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    return;
                }
                // Requests 8 blocks starting at 16; step 2 collects them for the hardware
                // configuration bytes.
                NFC_V2.Read_NFC_blocks(16, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//if (bStatus_NFC_Read_In_Process == 1)

            else if (bStatus_NFC_Read_In_Process == 2)
            {   // read hw config information                            
                // The failure flag and both config bytes are cleared at the start of each pass. A
                // bad checksum therefore leaves the bytes at 0, and a failed read in any later
                // step stays visible to step 16.
                nfc_v2_read_fail = false;
                b_hw_cfg = 0;
                b_ntc_cfg = 0;

                if (NFC_V2.Read() == true)
                {
                    // A zero result from GetChecksum over the first 32 bytes counts as a valid
                    // block, here and in every later check. A checksum mismatch skips the parsing
                    // but, unlike a failed Read(), does not set nfc_v2_read_fail.
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0) // 20180629 add hardware configuration
                    {
                        // Byte 29 is used by the model-name step (step 4) and byte 30 by the
                        // NTC/OTP step (step 7). Both of those steps depend on this step running
                        // first in the same pass.
                        b_hw_cfg = NFC_V2.ReadBuffer[29];
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                        b_ntc_cfg = NFC_V2.ReadBuffer[30];
                        update_status_lab(str_Reading + "0%");
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Requests a single block at 96 for the firmware revision; step 3 reads it without
                // a checksum check.
                NFC_V2.Read_NFC_blocks(96, 1);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 2)

            else if (bStatus_NFC_Read_In_Process == 3)
            { // read firmware revision                           
                if (NFC_V2.Read() == true)
                {
                    // Only bytes 0 and 1 are used, and the length check guards that indexing when
                    // the buffer is null or short.
                    if ((NFC_V2.ReadBuffer != null) && (NFC_V2.ReadBuffer.Length >= 3))// 20201105修正當車燈是NULL時出logger
                    {
                        byte Major_Ver = NFC_V2.ReadBuffer[0];
                        byte Minor_Ver = NFC_V2.ReadBuffer[1];

                        // A byte of 0xFF is replaced by a default. Bytes FF FF show as "1.0",
                        // bytes 03 FF show as "3.0", and bytes 02 05 show as "2.5".
                        if (Major_Ver == 0xFF)
                            Major_Ver = 1;
                        if (Minor_Ver == 0xFF)
                            Minor_Ver = 0;   //20190130 當Minor ver=FF時，預設為0

                        string str = Major_Ver.ToString() + "." + Minor_Ver.ToString();

                        // The same revision text goes to all three home forms, whether or not they
                        // are visible.
                        frmHomeCV.SetFwRevision(str);
                        frmHome.SetFwRevision(str);
                        frmMultRoad.SetFwRevision(str);
                    }//if (NFC_V2.ReadBuffer != null)
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Requests 8 blocks starting at 0 for the module name.
                NFC_V2.Read_NFC_blocks(0, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 3)

            else if (bStatus_NFC_Read_In_Process == 4)
            {// read Module Name，壓縮boot code後搬至block 1
                if (NFC_V2.Read() == true)
                {
                    // This placeholder is kept when the checksum fails.
                    // UI_change_by_ModuleNome_NFC is still called with it, so the UI is updated
                    // after every successful Read().
                    string sModuleName = "Invalid model name";
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        sModuleName = BytesToAsciiString(NFC_V2.ReadBuffer);
                    }

                    // b_hw_cfg comes from step 2 of this pass, or is 0 if that block failed its
                    // checksum.
                    UI_change_by_ModuleNome_NFC(sModuleName, Get_Hw_Cfg_Str(b_hw_cfg));
                    update_status_lab(str_Reading + "10%");
                }//if (NFC_V2.Read() == true)
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Blocks starting at 16 are requested again. This time step 5 parses the buffer as
                // limit values, not as the configuration bytes step 2 took from the same blocks.
                NFC_V2.Read_NFC_blocks(16, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 4)

            else if (bStatus_NFC_Read_In_Process == 5)
            {// 讀取 安規 limit code
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        update_status_lab(str_Reading + "20%");

                        // One layout is parsed, chosen by which form is visible: frmHome takes a
                        // single limit pair and frmMultRoad takes four sub-channel pairs. If
                        // neither form is visible, the block is read and checked but nothing is
                        // applied.
                        if (frmHome.Visible)
                        {
                            //20180625 讀取安規Limit
                            UInt16 uHighLimit, uLowLimit;
                            uHighLimit = NFC_V2.ReadWordFromBuf(0);
                            uLowLimit = NFC_V2.ReadWordFromBuf(2);
                            frmHome.SetIoutRang(uHighLimit, uLowLimit);

                            //20180706 讀取關場Dim Off Level           
                            UInt16 udim_L;
                            // The word at offset 8 becomes the high dim-off level and the word at
                            // offset 10 the low one, each divided by DIM_DIV_BASE as a double so
                            // the fraction is kept. dDim_L holds both values in turn, so the low
                            // value must be applied before it is overwritten with the high one.
                            udim_L = NFC_V2.ReadWordFromBuf(8);
                            double dDim_L = NFC_V2.ReadWordFromBuf(10);
                            dDim_L = dDim_L / DIM_DIV_BASE;
                            frmHome.SetDimOff_L(dDim_L);

                            dDim_L = udim_L;
                            dDim_L = dDim_L / DIM_DIV_BASE;
                            frmHome.SetDimOff_H(dDim_L);
                        }
                        else if (frmMultRoad.Visible)
                        {
                            UInt16 uSubHighLimit, uSubLowLimit;

                            // Sub-channel limit pairs sit at offsets 0/2, 4/6, 12/14 and 16/18;
                            // this layout skips offsets 8 to 11.
                            uSubHighLimit = NFC_V2.ReadWordFromBuf(0);
                            uSubLowLimit = NFC_V2.ReadWordFromBuf(2);
                            frmMultRoad.SetSubIoutRang(1, uSubHighLimit, uSubLowLimit);

                            uSubHighLimit = NFC_V2.ReadWordFromBuf(4);
                            uSubLowLimit = NFC_V2.ReadWordFromBuf(6);
                            frmMultRoad.SetSubIoutRang(2, uSubHighLimit, uSubLowLimit);

                            uSubHighLimit = NFC_V2.ReadWordFromBuf(12);
                            uSubLowLimit = NFC_V2.ReadWordFromBuf(14);
                            frmMultRoad.SetSubIoutRang(3, uSubHighLimit, uSubLowLimit);

                            uSubHighLimit = NFC_V2.ReadWordFromBuf(16);
                            uSubLowLimit = NFC_V2.ReadWordFromBuf(18);
                            frmMultRoad.SetSubIoutRang(4, uSubHighLimit, uSubLowLimit);
                        }
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Requests 8 blocks starting at 32 for the current limit and dim settings.
                NFC_V2.Read_NFC_blocks(32, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 5)

            else if (bStatus_NFC_Read_In_Process == 6)
            {
                // 讀取 current limit and dim start level 

                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    { //46
                        update_status_lab(str_Reading + "30%");

                        if (frmHome.Visible)
                        {
                            UInt16 uHighLimit;
                            // The word at offset 0 is shown as the read value and also loaded as
                            // the set value.
                            uHighLimit = NFC_V2.ReadWordFromBuf(0);

                            frmHome.Set_Ioutlab(uHighLimit);
                            frmHome.IoutSet(uHighLimit);

                            // Byte 2 holds the dim mode. It decides which of the three branches
                            // below runs and is also the key of the switch that follows them.
                            byte b_dimcur_nfc = NFC_V2.ReadBuffer[2];

                            // Modes 20 and 21 take this branch only when both the DMX and DALI
                            // buttons are visible; otherwise they fall to the last branch.
                            if (tBtn_DMX.Visible == true && tBtn_DAL.Visible == true && (b_dimcur_nfc >= 20 && b_dimcur_nfc <= 21))// 20190117 swap [1.2]與[自訂]
                            {
                                byte b_dim_curve = NFC_V2.ReadByteFromBuf(2);	//1.2,2.0 default 2.0 //20190122 fix DIM curve to 2.0
                                // Maps the stored curve code to the DMX form's curve number: 21
                                // gives 1 and 20 gives 2, and any value that is still not 1 or 2
                                // becomes 2.
                                if (b_dim_curve == 21)
                                    b_dim_curve = 1;
                                if (b_dim_curve == 20)
                                    b_dim_curve = 2;

                                if (b_dim_curve != 1 && b_dim_curve != 2)
                                    b_dim_curve = 2;

                                frmDMX.Set_DimCurve(b_dim_curve);

                                //addr
                                UInt16 uAddr;
                                // The DMX short address is at offset 4, the fail mode byte at 6,
                                // the fail time byte at 7 and the fail level word at 8.
                                uAddr = NFC_V2.ReadWordFromBuf(4);
                                frmDMX.Set_ShortAddr(uAddr);

                                byte ifail_modex, ifail_tim;
                                UInt16 uFail_level;
                                ifail_modex = NFC_V2.ReadByteFromBuf(6);
                                ifail_tim = NFC_V2.ReadByteFromBuf(7);
                                uFail_level = NFC_V2.ReadWordFromBuf(8);
                                frmDMX.Set_FailMode(ifail_modex, ifail_tim, uFail_level);
                                frmHome.SetDimModeNFC(b_dimcur_nfc);
                            }

                            else//20180313 add DMX dim curve
                            if (tBtn_DMX.Visible == true && b_dimcur_nfc < 20)
                            {
                                // With DMX visible, a mode below 20 is read as a plain curve
                                // number, and the home form is given mode 0x14 (20) instead of the
                                // stored byte.
                                byte b_dim_curve;
                                b_dim_curve = NFC_V2.ReadByteFromBuf(2);	//1.2,2.0 default 2.0
                                if (b_dim_curve != 1 && b_dim_curve != 2)
                                    b_dim_curve = 2;
                                frmDMX.Set_DimCurve(b_dim_curve);

                                //addr
                                UInt16 uAddr;
                                uAddr = NFC_V2.ReadWordFromBuf(4);
                                frmDMX.Set_ShortAddr(uAddr);

                                byte ifail_modex, ifail_tim;
                                UInt16 uFail_level;
                                ifail_modex = NFC_V2.ReadByteFromBuf(6);
                                ifail_tim = NFC_V2.ReadByteFromBuf(7);
                                uFail_level = NFC_V2.ReadWordFromBuf(8);
                                frmDMX.Set_FailMode(ifail_modex, ifail_tim, uFail_level);

                                frmHome.SetDimModeNFC(0x14);
                            }
                            else
                            {
                                // Without the DMX cases, the stored mode goes unchanged to both
                                // the home form and the timer form.
                                frmHome.SetDimModeNFC(b_dimcur_nfc);
                                frmTmr.SetTimerModeNFC(b_dimcur_nfc); //20180720 add timer DIM mode read			
                            }

                            // The switch runs after whichever branch above was taken. For DMX
                            // modes, the default case therefore reads offsets 8 and 10 a second
                            // time, as the dim-off start level and time.
                            switch (b_dimcur_nfc)
                            {
                                // Modes 0x0B, 0x0E and 0x0F carry a time-dim table: six levels and
                                // five times interleaved from offset 4 to 25 (level, time, and so
                                // on, ending with a level at 24). A slew-rate word at 26 and a
                                // midnight byte at 28 follow, and all are passed by ref to
                                // LoadTimerParamFromNfc.
                                case 0x0B: //time dim start
                                case 0x0E: //time only by pwm 0x0D：DS429
                                case 0x0F:
                                    TsDimLev[0] = NFC_V2.ReadWordFromBuf(4);
                                    TsDimTim[0] = NFC_V2.ReadWordFromBuf(6);
                                    TsDimLev[1] = NFC_V2.ReadWordFromBuf(8);
                                    TsDimTim[1] = NFC_V2.ReadWordFromBuf(10);
                                    TsDimLev[2] = NFC_V2.ReadWordFromBuf(12);
                                    TsDimTim[2] = NFC_V2.ReadWordFromBuf(14);
                                    TsDimLev[3] = NFC_V2.ReadWordFromBuf(16);
                                    TsDimTim[3] = NFC_V2.ReadWordFromBuf(18);
                                    TsDimLev[4] = NFC_V2.ReadWordFromBuf(20);
                                    TsDimTim[4] = NFC_V2.ReadWordFromBuf(22);
                                    TsDimLev[5] = NFC_V2.ReadWordFromBuf(24);
                                    TsSlewRate = NFC_V2.ReadWordFromBuf(26);	//slew rate
                                    TsMidNight = NFC_V2.ReadByteFromBuf(28);	//飛機midnight purplenite((2-24)/0.25*60*60*1000
                                    LoadTimerParamFromNfc(frmTmr, b_dimcur_nfc, ref TsDimLev, ref TsDimTim, ref TsSlewRate, ref TsMidNight);
                                    break;
                                default:
                                    UInt16 uStart, uTim;
                                    // Every other mode reads a dim start level at offset 8 and its
                                    // time at offset 10.
                                    uStart = NFC_V2.ReadWordFromBuf(8);
                                    uTim = NFC_V2.ReadWordFromBuf(10);
                                    ParseDimOffData(frmHome, uStart, uTim);
                                    break;
                            }
                        }//if (frmHome.Visible)
                        else if (frmMultRoad.Visible)
                        {
                            UInt16 uSubCurrentLimit;
                            // In the multi-road layout, the sub-current limits are at offsets 0,
                            // 6, 8 and 10. The relay delay byte at 3 and the DMX address word at 4
                            // sit between them.
                            uSubCurrentLimit = NFC_V2.ReadWordFromBuf(0);
                            frmMultRoad.ResetSubIoutSet(1, uSubCurrentLimit);

                            byte b_relaydelay = NFC_V2.ReadByteFromBuf(3);
                            frmMultRoad_DMX.SetRelayDelay(b_relaydelay);

                            uSubCurrentLimit = NFC_V2.ReadWordFromBuf(6);
                            frmMultRoad.ResetSubIoutSet(2, uSubCurrentLimit);

                            uSubCurrentLimit = NFC_V2.ReadWordFromBuf(8);
                            frmMultRoad.ResetSubIoutSet(3, uSubCurrentLimit);

                            uSubCurrentLimit = NFC_V2.ReadWordFromBuf(10);
                            frmMultRoad.ResetSubIoutSet(4, uSubCurrentLimit);

                            UInt16 muType_addr = NFC_V2.ReadWordFromBuf(4);//20250923 fix DMX Type > 10
                            frmMultRoad_DMX.SetDMXaddr(muType_addr);

                            byte muType_MinLev = NFC_V2.ReadByteFromBuf(12);
                            frmMultRoad_DMX.SetDMXminLev(muType_MinLev);

                            byte muType_SynMod = NFC_V2.ReadByteFromBuf(13);
                            // Sync mode and fail mode are true only for a byte of exactly 0x01;
                            // any other value, including 0xFF, gives false.
                            if (muType_SynMod == 0x01)
                                frmMultRoad_DMX.SetDMXsynMod(true);
                            else
                                frmMultRoad_DMX.SetDMXsynMod(false);

                            byte sDMX_curve = NFC_V2.ReadByteFromBuf(14);// 20180524  - add DMX parameter
                            frmMultRoad_DMX.SetDMXdimCur(sDMX_curve);

                            byte muType_FailMod = NFC_V2.ReadByteFromBuf(15);
                            if (muType_FailMod == 0x01)
                                frmMultRoad_DMX.SetDmxFailMod(true);
                            else
                                frmMultRoad_DMX.SetDmxFailMod(false);

                            // The per-channel DMX fail levels are single bytes at offsets 20 to
                            // 23, followed by the shared fail-time word at 24.
                            byte uSubFailLevel = NFC_V2.ReadByteFromBuf(20);
                            frmMultRoad_DMX.SetSubDmxFailLevel(1, uSubFailLevel);

                            uSubFailLevel = NFC_V2.ReadByteFromBuf(21);
                            frmMultRoad_DMX.SetSubDmxFailLevel(2, uSubFailLevel);

                            uSubFailLevel = NFC_V2.ReadByteFromBuf(22);
                            frmMultRoad_DMX.SetSubDmxFailLevel(3, uSubFailLevel);

                            uSubFailLevel = NFC_V2.ReadByteFromBuf(23);
                            frmMultRoad_DMX.SetSubDmxFailLevel(4, uSubFailLevel);

                            UInt16 uFailTime;
                            uFailTime = NFC_V2.ReadWordFromBuf(24);
                            frmMultRoad_DMX.SetDmxFailTime(uFailTime);
                        }//else if (frmMultRoad.Visible)
                        else//CV燈具
                        {
                            // The constant-voltage layout is used when neither frmHome nor
                            // frmMultRoad is visible.
                            decimal output_voltage;
                            // The raw word is scaled by the voltage mode and divided by 1024 in
                            // decimal arithmetic. For example, a raw 2048 with a GetVoMode() of 12
                            // gives 2048 * 12 / 1024 = 24.
                            output_voltage = NFC_V2.ReadWordFromBuf(0);
                            output_voltage = output_voltage * frmHomeCV.GetVoMode();
                            output_voltage = output_voltage / 1024;    //Scale   20191029 base ==>1024

                            decimal freq;
                            freq = NFC_V2.ReadWordFromBuf(2);

                            decimal fade_in, fade_out;
                            fade_in = NFC_V2.ReadByteFromBuf(8);
                            fade_out = NFC_V2.ReadByteFromBuf(9);

                            // Each value is written both as the read value and as the current set
                            // value.
                            frmHomeCV.ResetVoutSet(output_voltage);
                            frmHomeCV.SetFreqRead(freq);
                            frmHomeCV.ResetFreqSet(freq);
                            frmHomeCV.SetFadeInRead(fade_in);
                            frmHomeCV.ResetFadeInSet(fade_in);
                            frmHomeCV.SetFadeOuRead(fade_out);
                            frmHomeCV.ResetFadeOuSet(fade_out);

                            //DMX, NFC V2 modfied  20180607 ==> DMX shortaddress        
                            if (tBtn_DMX.Visible == true)
                            {
                                // In this layout the DMX short address is at offset 10, not at
                                // offset 4 as in the frmHome layout.
                                UInt16 uAddr = NFC_V2.ReadWordFromBuf(10);
                                frmDMX.Set_ShortAddr(uAddr);
                            }
                        }//CV 燈具
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)                   
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Requests 8 blocks starting at 40 for the NTC and OTP parameters.
                NFC_V2.Read_NFC_blocks(40, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 6)

            else if (bStatus_NFC_Read_In_Process == 7)
            {// PT NTC來源溫度
                if (NFC_V2.Read() == true)
                {
                    update_status_lab(str_Reading + "40%");
                    // The progress label is updated before the checksum is checked. The reader
                    // methods are passed as delegates so that LoadOtpNtcParamsFromNfc reads the
                    // current buffer itself, and b_ntc_cfg comes from step 2.
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // 同時處理 NTC 與 OTP 參數
                        LoadOtpNtcParamsFromNfc(NFC_V2.ReadWordFromBuf,
                                                NFC_V2.ReadByteFromBuf,
                                                b_ntc_cfg,
                                                isMultiChn,
                                                frmOTP);
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Requests 8 blocks starting at 48 for the first half of the CLO table.
                NFC_V2.Read_NFC_blocks(48, 8);//20250923 PWM Saturn RGB/SCT 多sense
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 7)

            else if (bStatus_NFC_Read_In_Process == 8)
            {// 讀取CLO dim level value                                                
                if (NFC_V2.Read() == true)
                {
                    update_status_lab(str_Reading + "50%");
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    { //61
                        // CLO_READ_OK counts the CLO blocks that passed their checksum; step 9
                        // applies the table only when it is above 1.
                        CLO_READ_OK++;
                        // The enable flag is byte 30 of this first CLO block. Step 9 relies on
                        // this flag and does not read one of its own.
                        if (NFC_V2.ReadByteFromBuf(30) == 0xE0)  //0xE0
                        {
                            frmCLO.SetCLOEna(true);
                        }
                        else
                        {
                            frmCLO.SetCLOEna(false);
                        }

                        if (frmCLO.GetCLOEna() == true)
                        {
                            // Reads seven level/time word pairs at offsets bus*4 and bus*4+2. Bus
                            // 6 reads offsets 24 and 26, so the pairs fill bytes 0 to 27.
                            for (byte bus = 0; bus < 7; bus++)
                            {
                                CLO_DimLev[bus] = NFC_V2.ReadWordFromBuf((byte)(bus * 4));
                                CLO_DimTim[bus] = NFC_V2.ReadWordFromBuf((byte)(bus * 4 + 2));
                            }
                        }
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)                   
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Requests 8 blocks starting at 56 for the second half of the table.
                NFC_V2.Read_NFC_blocks(56, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 8)

            else if (bStatus_NFC_Read_In_Process == 9)
            {  // 讀取CLO dim level value
                if (NFC_V2.Read() == true)
                {
                    update_status_lab(str_Reading + "60%");
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {//62
                        CLO_READ_OK++;
                        if (frmCLO.GetCLOEna() == true)
                        {
                            for (byte bus = 0; bus < 7; bus++)
                            {
                                // The second block fills entries 7 to 13, giving 14 level/time
                                // pairs in all.
                                CLO_DimLev[bus + 7] = NFC_V2.ReadWordFromBuf((byte)(bus * 4));
                                CLO_DimTim[bus + 7] = NFC_V2.ReadWordFromBuf((byte)(bus * 4 + 2));
                            }
                        }
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)                   
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // This check depends only on the counter and the enable flag, not on whether this
                // step's Read() succeeded.
                if ((CLO_READ_OK > 1) && (frmCLO.GetCLOEna() == true))
                {
                    ProcessCLOParam(frmCLO, CLO_DimLev, CLO_DimTim);
                }

                // Requests 8 blocks starting at 97 for the power-on time.
                NFC_V2.Read_NFC_blocks(97, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 9)

            else if (bStatus_NFC_Read_In_Process == 10)
            {// 讀取PowerON Time / Expired
                if (NFC_V2.Read() == true)
                {
                    update_status_lab(str_Reading + "70%");

                    // This step checks no checksum; a null or short buffer is handled like a
                    // failed read.
                    if ((NFC_V2.ReadBuffer != null) && (NFC_V2.ReadBuffer.Length >= 8))
                    {
                        // 解析 CLO PowerOn 時數並更新 UI
                        string clo_hours_disp;
                        // ParseCloPowerOnData reads bytes through the delegate. It returns the
                        // hours as a number for the timer form and as a display string for the CLO
                        // form.
                        decimal clo_power_hours = ParseCloPowerOnData(NFC_V2.ReadByteFromBuf, out clo_hours_disp);

                        frmCLO.SetTotalHours(clo_hours_disp);
                        frmTmr.SetPwrOnTime(clo_power_hours);
                    }//if (NFC_V2.ReadBuffer != null)
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Requests 8 blocks starting at 72 for the DALI settings.
                NFC_V2.Read_NFC_blocks(72, 8);
                tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 10)

            else if (bStatus_NFC_Read_In_Process == 11)
            {// 讀取DALI Address
                if (NFC_V2.Read() == true)
                {
                    update_status_lab(str_Reading + "75%");
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    { //63
                        // With the DALI button visible, bytes 0 to 9 and byte 28 go to the DALI
                        // form. Otherwise a visible CV form takes only the min and max levels from
                        // bytes 4 and 5, as both read and set values.
                        if (tBtn_DAL.Visible)
                        {
                            frmDAL.Set_ShortAddr(NFC_V2.ReadByteFromBuf(0));
                            frmDAL.Set_DimmCurve(NFC_V2.ReadByteFromBuf(1));
                            frmDAL.Set_PowerOnLevel(NFC_V2.ReadByteFromBuf(2));
                            frmDAL.Set_SystemFailureLevel(NFC_V2.ReadByteFromBuf(3));
                            frmDAL.Set_MinimumLevel(NFC_V2.ReadByteFromBuf(4));
                            frmDAL.Set_MaximumLevel(NFC_V2.ReadByteFromBuf(5));
                            frmDAL.Set_FadeRate(NFC_V2.ReadByteFromBuf(6));
                            frmDAL.Set_FadeTime(NFC_V2.ReadByteFromBuf(7));
                            frmDAL.Set_ExtFadeTimeBase(NFC_V2.ReadByteFromBuf(8));
                            frmDAL.Set_ExtFadeTimeMult(NFC_V2.ReadByteFromBuf(9));
                            frmDAL.Set_EOF(NFC_V2.ReadByteFromBuf(28));
                        }
                        else if (frmHomeCV.Visible)
                        {
                            frmHomeCV.SetMinLevRead(NFC_V2.ReadByteFromBuf(4));
                            frmHomeCV.SetMaxLevRead(NFC_V2.ReadByteFromBuf(5));
                            frmHomeCV.ResetMinLevSet(NFC_V2.ReadByteFromBuf(4));
                            frmHomeCV.ResetMaxLevSet(NFC_V2.ReadByteFromBuf(5));
                        }
                    }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Steps 12 to 15 do reader work only when the luminaire-info button is visible.
                // Otherwise no blocks are requested and each step advances after a 20 ms tick, so
                // the remaining steps pass through quickly.
                if (tBtn_LumInfo.Visible == true)
                {
                    NFC_V2.Read_NFC_blocks(88, 8);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
            }//else if (bStatus_NFC_Read_In_Process == 11)

            else if (bStatus_NFC_Read_In_Process == 12)
            {// 讀取D4i Offset #1
                // Repeats step 11's visibility test. When it is true, this step collects the
                // blocks starting at 88 and requests the blocks starting at 104 for the next step.
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        update_status_lab(str_Reading + "80%");
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        { //63
                            // Each D4i loader receives a lambda over ReadByteFromBuf and reads its
                            // own fields from the current buffer.
                            LoadD4iLumAllInfo(addr => NFC_V2.ReadByteFromBuf(addr), frmLumInfo);
                        }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                    NFC_V2.Read_NFC_blocks(104, 8);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
            }//else if (bStatus_NFC_Read_In_Process == 12)

            else if (bStatus_NFC_Read_In_Process == 13)
            {// 讀取D4i Block 7
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        update_status_lab(str_Reading + "85%");
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {//64     
                            // The optical block updates both the luminaire-info form and the DPS
                            // form.
                            LoadD4iOpticalDpsInfo(addr => NFC_V2.ReadByteFromBuf(addr), frmLumInfo, frmDPS);
                        }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                    NFC_V2.Read_NFC_blocks(112, 8);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
            }//else if (bStatus_NFC_Read_In_Process == 13)

            else if (bStatus_NFC_Read_In_Process == 14)
            {//讀取D4i ID String#1
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        update_status_lab(str_Reading + "90%");
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {//65   
                            LoadD4iIdString(addr => NFC_V2.ReadByteFromBuf(addr), frmLumInfo);
                        }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                    // Blocks starting at 120 are the last request of the pass; step 15 reads them.
                    NFC_V2.Read_NFC_blocks(120, 8);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
            }//else if (bStatus_NFC_Read_In_Process == 14)

            else if (bStatus_NFC_Read_In_Process == 15)
            {//讀取D4i ID String#2
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        update_status_lab(str_Reading + "95%");
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        { //66  
                            LoadD4iAppendIdString(addr => NFC_V2.ReadByteFromBuf(addr), frmLumInfo);
                        }//if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)  
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }//if (tBtn_LumInfo.Visible == true)

                // Step 15 issues no request and moves on after 20 ms, whichever branch ran.
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Interval = 20;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 15)
            else if (bStatus_NFC_Read_In_Process == 16)
            {
                // The result covers the whole pass. A failed Read() in any step from 2 to 15 shows
                // the search message and retries after 500 ms, while a clean pass shows the end
                // message and waits 3000 ms before reading again.
                if (nfc_v2_read_fail == true)
                {
                    tmr_nfc_v2_read.Interval = 500;
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 3000;
                    update_status_lab(str_Read_End_OK);
                    set_ok_flag(true);
                }
                // A pending stop shortens the wait to 100 ms, so step 1 soon sees the flag and
                // ends the loop.
                if (bInform_NFC_Read_Stop == true)
                    tmr_nfc_v2_read.Interval = 100;
                // The pass restarts at step 1 instead of ending, so reading repeats until a stop
                // is requested or the reader is lost.
                bStatus_NFC_Read_In_Process = 1;
                tmr_nfc_v2_read.Start();
            }//else if (bStatus_NFC_Read_In_Process == 16)
        }//private void tmr_nfc_v2_read_Tick(object sender, EventArgs e)       
    }
}
