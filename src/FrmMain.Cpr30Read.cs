/*
 * Polls a CPR30 NFC reader from a Windows Forms timer, using bStatus_NFC_Read_In_Process as a
 * small state machine. State 1 connects over USB, state 2 runs an inventory until a tag answers,
 * state 3 reads a fixed series of tag blocks and pushes the decoded values into whichever settings
 * forms and tabs are visible, and state 4 chooses between reconnecting and re-inventorying. Each
 * tick stops the timer, does one step, then restarts it with an interval that paces the next step.
 * Setting bInform_NFC_Read_Stop ends the cycle at the next tick, and a state value outside 1 to 4
 * leaves the timer stopped.
 */
using System;
using System.Windows.Forms;
using CheckSum;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using FEIG;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        #region NFC读取状态的辅助定时器
        /// <summary>
        /// Runs one state-machine step per tick. Both timers are stopped first, so no other tick
        /// fires while a long block read runs, and the next tick comes only after a branch calls
        /// Start. The interval is reset to 100 ms and is raised only by the branches that need a
        /// longer wait.
        /// </summary>
        private void tmr_nfc_cpr30_read_Tick(Object sender, System.EventArgs e)
        {
            tmr_Connect.Stop();
            tmr_nfc_cpr30_read.Stop();
            tmr_nfc_cpr30_read.Interval = 100;
            update_write_Cycle(false, null);                    //改写读状态指示标签

            // A stop request resets the state to 0, clears the OK flag and re-enables the start
            // button. It returns without restarting the timer, so polling ends here.
            if (bInform_NFC_Read_Stop)
            {
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Wait, null);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }

            // State 1 stays in state 1 and retries every 500 ms, calling USBconnect each time, for
            // as long as USBHandlecheck returns true. It moves on to state 2, at the default 100
            // ms, once the check returns false.
            if (1 == bStatus_NFC_Read_In_Process)
            {
                if (NFC_CPR30.USBHandlecheck() == true)
                {
                    update_status_lab(str_Connect, null);
                    NFC_CPR30.USBconnect();
                    tmr_nfc_cpr30_read.Interval = 500;
                }
                else
                {
                    ++bStatus_NFC_Read_In_Process;
                }

                tmr_nfc_cpr30_read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // A successful inventory moves on to block reading. A failed one clears the OK
                // flag, shows the search text and drops back to state 1, so the USB check runs
                // again before the next inventory.
                if (NFC_CPR30.Inventory() == true)
                {
                    ++bStatus_NFC_Read_In_Process;
                }
                else
                {
                    set_ok_flag(false);
                    update_status_lab(str_Search, null);
                    --bStatus_NFC_Read_In_Process;
                }

                tmr_nfc_cpr30_read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // State 3 reads every block in a fixed order, and each block's bytes and words are
                // taken before the next ReadBlock call. A failed ReadBlock always sets
                // bReadFailFlg. A failed checksum sets it only for blocks 0 and 32; for the other
                // blocks it just skips decoding. A checksum of 0 over the 32-byte response is
                // taken as valid throughout.
                bool bReadFailFlg = false;

                // Both configuration bytes are zeroed first. If block 16 fails they stay 0, and
                // that zero is what reaches Get_Hw_Cfg_Str and LoadOtpNtcParamsFromNfc further
                // down.
                b_hw_cfg = b_ntc_cfg = 0;
                if (NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        b_hw_cfg = NFC_CPR30.ReadByteFromBuf(29);
                        b_ntc_cfg = NFC_CPR30.ReadByteFromBuf(30);

                        // str_hw_cfg is updated only on a valid block. The model-name call below
                        // recomputes the string from b_hw_cfg, so it sees the zeroed value when
                        // the block is bad.
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_CPR30.ReadBlock(0))
                {
                    // The UI is updated even when the checksum fails, in which case it gets this
                    // placeholder name.
                    string sStrNameRead = "Invalid model name";
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        sStrNameRead = BytesToAsciiString(NFC_CPR30.rspDataRDMBLOCK);
                    }
                    else { bReadFailFlg = true; }

                    UI_change_by_ModuleNome_NFC(sStrNameRead, Get_Hw_Cfg_Str(b_hw_cfg));
                }
                else { bReadFailFlg = true; }

                // Block 16 is read a second time because block 0 has replaced the response buffer
                // since the first read. The words here set output-current ranges on the
                // single-channel or multi-channel home form, whichever is visible.
                if (NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        if (frmHome.Visible == true)
                        {
                            UInt16 u16TmpData = NFC_CPR30.ReadWordFromBuf(0);                                     //0x10-0x11
                            UInt16 u16TmpData1 = NFC_CPR30.ReadWordFromBuf(2);                                    //0x12-0x13
                            // Offsets 0 and 2 hold a range pair. The dimming offset at 8 and its
                            // limit at 10 are each divided by DIM_DIV_BASE as doubles. Note that
                            // the limit goes to SetDimOff_L and the offset goes to SetDimOff_H.
                            frmHome.SetIoutRang(u16TmpData, u16TmpData1);
                            UInt16 dimOffsetData = NFC_CPR30.ReadWordFromBuf(8);
                            UInt16 dimOffsetLimitData = NFC_CPR30.ReadWordFromBuf(10);
                            double MinValue = dimOffsetLimitData;
                            MinValue /= DIM_DIV_BASE;
                            frmHome.SetDimOff_L(MinValue);
                            MinValue = dimOffsetData;
                            MinValue /= DIM_DIV_BASE;
                            frmHome.SetDimOff_H(MinValue);
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            // Channels 1 and 2 take their range pairs from offsets 0/2 and 4/6,
                            // and channels 3 and 4 from 12/14 and 16/18. Offsets 8 and 10 are
                            // skipped in this layout.
                            UInt16 u16TmpData = NFC_CPR30.ReadWordFromBuf(0);
                            UInt16 u16TmpData1 = NFC_CPR30.ReadWordFromBuf(2);
                            frmMultRoad.SetSubIoutRang(1, u16TmpData, u16TmpData1);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(4);
                            u16TmpData1 = NFC_CPR30.ReadWordFromBuf(6);
                            frmMultRoad.SetSubIoutRang(2, u16TmpData, u16TmpData1);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(12);
                            u16TmpData1 = NFC_CPR30.ReadWordFromBuf(14);
                            frmMultRoad.SetSubIoutRang(3, u16TmpData, u16TmpData1);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(16);
                            u16TmpData1 = NFC_CPR30.ReadWordFromBuf(18);
                            frmMultRoad.SetSubIoutRang(4, u16TmpData, u16TmpData1);
                        }
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_CPR30.ReadBlock(32))
                {//获取输出电流实际值与调光方式
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        if (frmHome.Visible == true)
                        {
                            // The output-current word at offset 0 is shown as both the read value
                            // and the set value. The byte at offset 2 is the work mode, which
                            // picks both the dimming page branch and the switch below.
                            UInt16 proportionData = NFC_CPR30.ReadWordFromBuf(0);
                            frmHome.Set_Ioutlab(proportionData);
                            frmHome.IoutSet(proportionData);
                            byte workMode = NFC_CPR30.ReadByteFromBuf(2);                                           //32H
                            // This branch needs both the DMX and DALI tabs visible and a mode of
                            // 20 or 21. If the DALI tab is hidden, those modes fall to the final
                            // else instead.
                            if (tBtn_DMX.Visible && tBtn_DAL.Visible && workMode >= 20 && workMode <= 21)
                            {
                                // The curve is read from the same byte as workMode and remapped:
                                // 21 gives curve 1 and 20 gives curve 2. The check that follows
                                // can never change the result, since it is already 1 or 2.
                                byte dimCurve = NFC_CPR30.ReadByteFromBuf(2);
                                if (dimCurve == 21) { dimCurve = 1; }
                                if (dimCurve == 20) { dimCurve = 2; }
                                if (!(dimCurve == 1 || dimCurve == 2)) { dimCurve = 2; }
                                frmDMX.Set_DimCurve(dimCurve);
                                UInt16 scArrd = NFC_CPR30.ReadWordFromBuf(4);                                       //34H-35H
                                frmDMX.Set_ShortAddr(scArrd);
                                byte FailMode = NFC_CPR30.ReadByteFromBuf(6);                                       //36H
                                byte DMX_Flash_Min_Level = NFC_CPR30.ReadByteFromBuf(7);                            //37H
                                // The word at offset 8 is read here as the flash time, and the
                                // switch below may read the same bytes again as a dimming offset.
                                UInt16 DMX_Flash_Time = NFC_CPR30.ReadWordFromBuf(8);                               //38H-39H
                                frmDMX.Set_FailMode(FailMode, DMX_Flash_Min_Level, DMX_Flash_Time);
                                frmHome.SetDimModeNFC(workMode);
                            }
                            else if (tBtn_DMX.Visible && workMode < 20)
                            {
                                // Here the raw mode byte is the curve: 1 and 2 are kept and any
                                // other value below 20 becomes 2. For example, mode 5 gives curve
                                // 2. The home form is then told mode 20, not the raw value.
                                byte dimCurve = NFC_CPR30.ReadByteFromBuf(2);
                                if (!(dimCurve == 1 || dimCurve == 2)) { dimCurve = 2; }
                                frmDMX.Set_DimCurve(dimCurve);
                                UInt16 scArrd = NFC_CPR30.ReadWordFromBuf(4);                                       //34H-35H
                                frmDMX.Set_ShortAddr(scArrd);
                                byte FailMode = NFC_CPR30.ReadByteFromBuf(6);                                       //36H
                                byte DMX_Flash_Min_Level = NFC_CPR30.ReadByteFromBuf(7);                            //37H
                                UInt16 DMX_Flash_Time = NFC_CPR30.ReadWordFromBuf(8);                               //38H-39H
                                frmDMX.Set_FailMode(FailMode, DMX_Flash_Min_Level, DMX_Flash_Time);
                                frmHome.SetDimModeNFC(20);
                            }
                            else
                            {
                                frmHome.SetDimModeNFC(workMode);
                                frmTmr.SetTimerModeNFC(workMode);
                            }

                            // Modes 0x0b, 0x0e and 0x0f hold a timer profile of six levels and
                            // five times at offsets 4 to 24, a slew rate at 26 and a midnight byte
                            // at 28. These are stored in the shared Ts fields and passed by
                            // reference to LoadTimerParamFromNfc. Every other mode decodes offsets
                            // 8 and 10 as dimming offset data.
                            switch (workMode)
                            {
                                case 0x0b:
                                case 0x0e:
                                case 0x0f:
                                    {
                                        TsDimLev[0] = NFC_CPR30.ReadWordFromBuf(4);
                                        TsDimTim[0] = NFC_CPR30.ReadWordFromBuf(6);
                                        TsDimLev[1] = NFC_CPR30.ReadWordFromBuf(8);
                                        TsDimTim[1] = NFC_CPR30.ReadWordFromBuf(10);
                                        TsDimLev[2] = NFC_CPR30.ReadWordFromBuf(12);
                                        TsDimTim[2] = NFC_CPR30.ReadWordFromBuf(14);
                                        TsDimLev[3] = NFC_CPR30.ReadWordFromBuf(16);
                                        TsDimTim[3] = NFC_CPR30.ReadWordFromBuf(18);
                                        TsDimLev[4] = NFC_CPR30.ReadWordFromBuf(20);
                                        TsDimTim[4] = NFC_CPR30.ReadWordFromBuf(22);
                                        TsDimLev[5] = NFC_CPR30.ReadWordFromBuf(24);
                                        TsSlewRate = NFC_CPR30.ReadWordFromBuf(26);
                                        TsMidNight = NFC_CPR30.ReadByteFromBuf(28);

                                        LoadTimerParamFromNfc(frmTmr, workMode, ref TsDimLev, ref TsDimTim,
                                            ref TsSlewRate, ref TsMidNight);
                                        break;
                                    }
                                default:
                                    {
                                        UInt16 dimOffsetData = NFC_CPR30.ReadWordFromBuf(8);
                                        UInt16 dimOffsetLimitData = NFC_CPR30.ReadWordFromBuf(10);
                                        ParseDimOffData(frmHome, dimOffsetData, dimOffsetLimitData);
                                        break;
                                    }
                            }
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            // The multi-channel layout of block 32 differs from the single-channel
                            // one. Channel set currents are at offsets 0, 6, 8 and 10. The relay
                            // delay is at byte 3 and the DMX address at word 4. The minimum level
                            // is at 12, sync at 13, curve at 14 and fail mode at 15. Four fail
                            // levels are at 20 to 23 and the fail time is at 24.
                            UInt16 u16TmpData = NFC_CPR30.ReadWordFromBuf(0);
                            frmMultRoad.ResetSubIoutSet(1, u16TmpData);
                            byte FailMode = NFC_CPR30.ReadByteFromBuf(3);
                            frmMultRoad_DMX.SetRelayDelay(FailMode);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(6);
                            frmMultRoad.ResetSubIoutSet(2, u16TmpData);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(8);
                            frmMultRoad.ResetSubIoutSet(3, u16TmpData);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(10);
                            frmMultRoad.ResetSubIoutSet(4, u16TmpData);
                            //DMX 页面相关读取
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(4);
                            frmMultRoad_DMX.SetDMXaddr(u16TmpData);
                            FailMode = NFC_CPR30.ReadByteFromBuf(12);
                            frmMultRoad_DMX.SetDMXminLev(FailMode);
                            FailMode = NFC_CPR30.ReadByteFromBuf(13);
                            // Only a value of exactly 1 turns sync mode on, and every other byte
                            // value turns it off. The fail-mode flag at offset 15 follows the same
                            // rule.
                            if (FailMode == 1)
                            {
                                frmMultRoad_DMX.SetDMXsynMod(true);
                            }
                            else
                            {
                                frmMultRoad_DMX.SetDMXsynMod(false);
                            }
                            FailMode = NFC_CPR30.ReadByteFromBuf(14);
                            frmMultRoad_DMX.SetDMXdimCur(FailMode);
                            FailMode = NFC_CPR30.ReadByteFromBuf(15);
                            if (1 == FailMode)
                            {
                                frmMultRoad_DMX.SetDmxFailMod(true);
                            }
                            else
                            {
                                frmMultRoad_DMX.SetDmxFailMod(false);
                            }
                            FailMode = NFC_CPR30.ReadByteFromBuf(20);
                            frmMultRoad_DMX.SetSubDmxFailLevel(1, FailMode);
                            FailMode = NFC_CPR30.ReadByteFromBuf(21);
                            frmMultRoad_DMX.SetSubDmxFailLevel(2, FailMode);
                            FailMode = NFC_CPR30.ReadByteFromBuf(22);
                            frmMultRoad_DMX.SetSubDmxFailLevel(3, FailMode);
                            FailMode = NFC_CPR30.ReadByteFromBuf(23);
                            frmMultRoad_DMX.SetSubDmxFailLevel(4, FailMode);
                            u16TmpData = NFC_CPR30.ReadWordFromBuf(24);
                            frmMultRoad_DMX.SetDmxFailTime(u16TmpData);
                        }
                        else if (frmHomeCV.Visible == true)
                        {
                            // The output voltage is scaled as raw × GetVoMode() / 1024 using
                            // decimal arithmetic. For example, a raw word of 512 with a
                            // GetVoMode() of 24 gives 512 × 24 / 1024 = 12.
                            decimal VoutRead = NFC_CPR30.ReadWordFromBuf(0);
                            VoutRead *= frmHomeCV.GetVoMode();
                            VoutRead /= 1024;
                            decimal FreqRead = NFC_CPR30.ReadWordFromBuf(2);
                            decimal FadeInRead = NFC_CPR30.ReadByteFromBuf(8);
                            decimal FadeOutRead = NFC_CPR30.ReadByteFromBuf(9);
                            // Each value is written both as the read value and as the reset set
                            // value, so the editable field starts at the value on the tag.
                            frmHomeCV.ResetVoutSet(VoutRead);
                            frmHomeCV.SetFreqRead(FreqRead);
                            frmHomeCV.ResetFreqSet(FreqRead);
                            frmHomeCV.SetFadeInRead(FadeInRead);
                            frmHomeCV.ResetFadeInSet(FadeInRead);
                            frmHomeCV.SetFadeOuRead(FadeOutRead);
                            frmHomeCV.ResetFadeOuSet(FadeOutRead);
                            if (tBtn_DMX.Visible)
                            {
                                UInt16 scArrd = NFC_CPR30.ReadWordFromBuf(10);
                                frmDMX.Set_ShortAddr(scArrd);
                            }
                        }
                    }
                    else { bReadFailFlg = true; }
                }
                else { bReadFailFlg = true; }

                if (NFC_CPR30.ReadBlock(40))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        // The byte and word readers are passed as method groups, so the loader
                        // decodes block 40 itself. It uses b_ntc_cfg from block 16 and isMultiChn
                        // to choose what to load.
                        LoadOtpNtcParamsFromNfc(NFC_CPR30.ReadWordFromBuf, NFC_CPR30.ReadByteFromBuf,
                            b_ntc_cfg, isMultiChn, frmOTP);
                    }
                }
                else { bReadFailFlg = true; }

                // u8_tmp8 counts how many of blocks 48 and 56 passed their checksum, so it ends at
                // 0, 1 or 2.
                byte u8_tmp8 = 0;
                if (NFC_CPR30.ReadBlock(48))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        ++u8_tmp8;
                        // CLO is enabled only when byte 30 of block 48 equals 0xe0. When block 48
                        // fails, the previous enable state is left unchanged.
                        if (NFC_CPR30.ReadByteFromBuf(30) == 0xe0)
                        {
                            frmCLO.SetCLOEna(true);
                        }
                        else
                        {
                            frmCLO.SetCLOEna(false);
                        }
                        if (frmCLO.GetCLOEna())
                        {
                            // Each block holds seven level and time pairs at offsets i×4 and
                            // i×4+2. For example, i = 6 reads the level at 24 and the time at 26.
                            // Block 48 fills entries 0 to 6 and block 56 fills entries 7 to 13.
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_CPR30.ReadBlock(56))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        ++u8_tmp8;
                        if (frmCLO.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i + 7] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i + 7] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else { bReadFailFlg = true; }

                // The CLO table is processed only when both blocks were valid, so a half-filled
                // table with leftover entries is never passed on.
                if (u8_tmp8 > 1 && frmCLO.GetCLOEna())
                {
                    ProcessCLOParam(frmCLO, CLO_DimLev, CLO_DimTim);
                }

                if (NFC_CPR30.ReadBlock(96))
                {
                    // Block 96 gets no checksum check, only a null and length check, and a short
                    // buffer does not count as a failure. All three home forms get the version
                    // whether or not they are visible.
                    if (NFC_CPR30.rspDataRDMBLOCK != null && NFC_CPR30.rspDataRDMBLOCK.Length >= 3)
                    {
                        byte ver_h = NFC_CPR30.ReadByteFromBuf(0);
                        byte ver_l = NFC_CPR30.ReadByteFromBuf(1);
                        // An erased byte of 0xFF falls back to a default: a tag reading FF FF
                        // shows "1.0", while 0x02 0x05 shows "2.5".
                        if (ver_h == 0xFF) ver_h = 0x01;
                        if (ver_l == 0xFF) ver_l = 0x00;
                        string fwStr = ver_h.ToString() + "." + ver_l.ToString();
                        frmHomeCV.SetFwRevision(fwStr);
                        frmHome.SetFwRevision(fwStr);
                        frmMultRoad.SetFwRevision(fwStr);
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_CPR30.ReadBlock(97))
                {
                    if (NFC_CPR30.rspDataRDMBLOCK != null && NFC_CPR30.rspDataRDMBLOCK.Length >= 8)
                    {
                        string sTotalHours;
                        // ParseCloPowerOnData returns the power-on time and writes the total-hours
                        // text through the out parameter. A response shorter than 8 bytes counts
                        // as a read failure.
                        decimal pwron = ParseCloPowerOnData(NFC_CPR30.ReadByteFromBuf, out sTotalHours);
                        frmCLO.SetTotalHours(sTotalHours);
                        frmTmr.SetPwrOnTime(pwron);
                    }
                    else
                    {
                        bReadFailFlg = true;
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_CPR30.ReadBlock(72))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        // The DALI tab takes priority. The CV home form only gets the minimum and
                        // maximum levels at offsets 4 and 5 when the DALI tab is hidden.
                        if (tBtn_DAL.Visible)
                        {
                            frmDAL.Set_ShortAddr(NFC_CPR30.ReadByteFromBuf(0));
                            frmDAL.Set_DimmCurve(NFC_CPR30.ReadByteFromBuf(1));
                            frmDAL.Set_PowerOnLevel(NFC_CPR30.ReadByteFromBuf(2));
                            frmDAL.Set_SystemFailureLevel(NFC_CPR30.ReadByteFromBuf(3));
                            frmDAL.Set_MinimumLevel(NFC_CPR30.ReadByteFromBuf(4));
                            frmDAL.Set_MaximumLevel(NFC_CPR30.ReadByteFromBuf(5));
                            frmDAL.Set_FadeRate(NFC_CPR30.ReadByteFromBuf(6));
                            frmDAL.Set_FadeTime(NFC_CPR30.ReadByteFromBuf(7));
                            frmDAL.Set_ExtFadeTimeBase(NFC_CPR30.ReadByteFromBuf(8));
                            frmDAL.Set_ExtFadeTimeMult(NFC_CPR30.ReadByteFromBuf(9));
                            frmDAL.Set_EOF(NFC_CPR30.ReadByteFromBuf(28));
                        }
                        else if (frmHomeCV.Visible)
                        {
                            frmHomeCV.SetMinLevRead(NFC_CPR30.ReadByteFromBuf(4));
                            frmHomeCV.ResetMinLevSet(NFC_CPR30.ReadByteFromBuf(4));
                            frmHomeCV.SetMaxLevRead(NFC_CPR30.ReadByteFromBuf(5));
                            frmHomeCV.ResetMaxLevSet(NFC_CPR30.ReadByteFromBuf(5));
                        }
                    }
                }
                else { bReadFailFlg = true; }
                // The luminaire-information blocks are read only while that tab is visible, so
                // hiding it shortens the read cycle. Each loader gets a lambda that reads bytes
                // from the current response.
                if (tBtn_LumInfo.Visible)
                {
                    if (NFC_CPR30.ReadBlock(88))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            LoadD4iLumAllInfo((byte addr) => { return NFC_CPR30.ReadByteFromBuf(addr); }, frmLumInfo);
                        }
                    }
                    else { bReadFailFlg = true; }
                    if (NFC_CPR30.ReadBlock(104))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            LoadD4iOpticalDpsInfo((byte addr) => { return NFC_CPR30.ReadByteFromBuf(addr); }, frmLumInfo, frmDPS);
                        }
                    }
                    else { bReadFailFlg = true; }
                    if (NFC_CPR30.ReadBlock(112))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            LoadD4iIdString((byte addr) => { return NFC_CPR30.ReadByteFromBuf(addr); }, frmLumInfo);
                        }
                    }
                    else { bReadFailFlg = true; }
                    if (NFC_CPR30.ReadBlock(120))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            LoadD4iAppendIdString((byte addr) => { return NFC_CPR30.ReadByteFromBuf(addr); }, frmLumInfo);
                        }
                    }
                    else { bReadFailFlg = true; }
                }
                // Any failure shows the search text and retries after 200 ms. A clean read shows
                // success and waits 1000 ms before the next cycle.
                if (bReadFailFlg == true)
                {
                    update_status_lab(str_Search, null);
                    set_ok_flag(false);
                    tmr_nfc_cpr30_read.Interval = 200;
                }
                else
                {
                    update_status_lab(str_Read_End_OK, null);
                    set_ok_flag(true);
                    tmr_nfc_cpr30_read.Interval = 1000;
                }

                // State 3 always moves on to state 4, whether or not it failed, so every read pass
                // is followed by the connection check.
                ++bStatus_NFC_Read_In_Process;
                tmr_nfc_cpr30_read.Start();
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // When USBHandlecheck returns true the cycle restarts at state 1, and when it
                // returns false it goes straight to inventory in state 2. Either way the next step
                // follows after 200 ms, which keeps the tag polled continuously until a stop is
                // requested.
                if (NFC_CPR30.USBHandlecheck() == true)
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process = 2;
                }
                tmr_nfc_cpr30_read.Interval = 200;
                tmr_nfc_cpr30_read.Start();
            }
        }
        #endregion
    }
}
