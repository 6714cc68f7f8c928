/*
 * Reads an NFC tag through the NFC_V1 reader as a timer-driven state machine, with
 * bStatus_NFC_Read_In_Process as the state. Each tick stops the timer, does one step and restarts
 * it with a delay chosen by that step. The connect and select steps loop until a tag answers. The
 * read step then pulls a fixed series of blocks, checks each 32-byte answer's checksum and fills
 * whichever settings form is visible. The last step routes back to connect or select, so reading
 * repeats for as long as the timer keeps running.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// NFC Gen1 read loop, one step per tick: 1 connect, 2 select the tag, 3 read all blocks,
        /// 4 choose the next step. The reader calls and connect steps are those of the Gen1 write
        /// (timer_nfc_Write_Tick); the blocks fill the pages as in the CPR30 read.
        /// </summary>
        private void timer_nfc_Read_Tick(Object sender, EventArgs e)
        {
            // Both timers are stopped on entry so a tick cannot fire again while this step runs.
            // Each branch below restarts tmr_nfc_Read itself. If the stop request is set, or the
            // state is not 1 to 4, nothing restarts it and the loop ends.
            tmr_Connect.Stop();
            tmr_nfc_Read.Stop();
            // 100 ms is the default delay for the next tick. Branches that need a longer or
            // shorter wait overwrite it before restarting.
            tmr_nfc_Read.Interval = 100;
            update_write_Cycle(false, null);

            // The stop request is checked before any state is handled, so it takes effect on the
            // next tick whatever step the loop is in. It also resets the state to 0, which no
            // branch handles, so a later tick would do nothing until the state is set again.
            if (bInform_NFC_Read_Stop)
            {//強制停止
                NFC_V1.FieldOff();//解除電磁場
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Wait);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }

            if (1 == bStatus_NFC_Read_In_Process)
            {
                // A positive result from USBHandlecheck makes the loop call USBconnect and stay in
                // step 1, retrying every 500 ms. Zero or below advances to tag selection on the
                // next 100 ms tick.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect();
                    update_status_lab(str_Connect);
                    tmr_nfc_Read.Interval = 500;
                }
                else
                {
                    ++bStatus_NFC_Read_In_Process;
                }

                tmr_nfc_Read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // No tag selected: back to step 1, and the OK flag is cleared.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    update_status_lab(str_Search);
                    // Stepping back to 1 re-checks the USB handle before the next selection
                    // attempt. A result of zero or below from Select advances to the block reads.
                    --bStatus_NFC_Read_In_Process;
                }
                else
                {
                    ++bStatus_NFC_Read_In_Process;
                }

                tmr_nfc_Read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // Any block that cannot be read sets this flag. A block that reads but fails its
                // checksum only skips its fields. The exceptions are the name block and block
                // 0x20, whose checksum failures also set the flag.
                bool bReadFailFlg = false;

                // Both config bytes are cleared first, so a failed or bad block 0x10 hands 0 to
                // the model-name update and to the OTP/NTC load further down.
                b_hw_cfg = b_ntc_cfg = 0;
                // Each ReadBlock replaces g_aryAnswer. The ReadByteFromBuffer and
                // ReadWordFromBuffer offsets that follow always refer to the block just read, so
                // each block's fields must be taken before the next ReadBlock call.
                if (NFC_V1.ReadBlock(0x10))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        b_hw_cfg = NFC_V1.ReadByteFromBuffer(29);
                        b_ntc_cfg = NFC_V1.ReadByteFromBuffer(30);

                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_V1.ReadBlock(0x00))
                {
                    // When the checksum fails, this placeholder text is still passed to the
                    // model-name update, along with the hardware config string from block 0x10.
                    string sStrNameRead = "Invalid model name";
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        sStrNameRead = BytesToAsciiString(NFC_V1.g_aryAnswer);
                    }
                    else { bReadFailFlg = true; }

                    UI_change_by_ModuleNome_NFC(sStrNameRead, Get_Hw_Cfg_Str(b_hw_cfg));
                }
                else { bReadFailFlg = true; }

                // Block 0x10 is read again here because block 0x00 replaced the buffer. Only one
                // form is filled, checked in order home, then multi-road. If both are visible,
                // only the home form gets the values.
                if (NFC_V1.ReadBlock(0x10))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        if (frmHome.Visible == true)
                        {
                            UInt16 u16TmpData = NFC_V1.ReadWordFromBuffer(0);
                            UInt16 u16TmpData1 = NFC_V1.ReadWordFromBuffer(2);
                            frmHome.SetIoutRang(u16TmpData, u16TmpData1);
                            UInt16 dimOffsetData = NFC_V1.ReadWordFromBuffer(8);
                            UInt16 dimOffsetLimitData = NFC_V1.ReadWordFromBuffer(10);
                            // The raw words are converted to double before dividing by
                            // DIM_DIV_BASE, so the fraction is kept. Word 10 sets the low
                            // dim-offset limit and word 8 the high one.
                            double MinValue = dimOffsetLimitData;
                            MinValue /= DIM_DIV_BASE;
                            frmHome.SetDimOff_L(MinValue);
                            MinValue = dimOffsetData;
                            MinValue /= DIM_DIV_BASE;
                            frmHome.SetDimOff_H(MinValue);
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            // The four channels' current ranges sit as word pairs at offsets 0/2,
                            // 4/6, 12/14 and 16/18. Offsets 8 to 11 are not used for this form.
                            UInt16 u16TmpData = NFC_V1.ReadWordFromBuffer(0);
                            UInt16 u16TmpData1 = NFC_V1.ReadWordFromBuffer(2);
                            frmMultRoad.SetSubIoutRang(1, u16TmpData, u16TmpData1);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(4);
                            u16TmpData1 = NFC_V1.ReadWordFromBuffer(6);
                            frmMultRoad.SetSubIoutRang(2, u16TmpData, u16TmpData1);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(12);
                            u16TmpData1 = NFC_V1.ReadWordFromBuffer(14);
                            frmMultRoad.SetSubIoutRang(3, u16TmpData, u16TmpData1);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(16);
                            u16TmpData1 = NFC_V1.ReadWordFromBuffer(18);
                            frmMultRoad.SetSubIoutRang(4, u16TmpData, u16TmpData1);
                        }
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_V1.ReadBlock(0x20))
                {//获取输出电流实际值与调光方式
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        if (frmHome.Visible == true)
                        {
                            // Word 0 feeds both the displayed current and the set value, so the
                            // edit field starts from what the tag holds.
                            UInt16 proportionData = NFC_V1.ReadWordFromBuffer(0);
                            frmHome.Set_Ioutlab(proportionData);
                            frmHome.IoutSet(proportionData);
                            byte workMode = NFC_V1.ReadByteFromBuffer(2);                                           //32H
                            // This branch is taken only when both the DMX and DAL buttons are
                            // shown and the mode byte is 20 or 21.
                            if (tBtn_DMX.Visible && tBtn_DAL.Visible && workMode >= 20 && workMode <= 21)
                            {
                                byte dimCurve = NFC_V1.ReadByteFromBuffer(2);
                                // Only 20 and 21 reach this point, so the mapping always gives 1
                                // or 2. For example, mode 21 gives curve 1, and the fallback on
                                // the next line never changes it.
                                if (dimCurve == 21) { dimCurve = 1; }
                                if (dimCurve == 20) { dimCurve = 2; }
                                if (!(dimCurve == 1 || dimCurve == 2)) { dimCurve = 2; }
                                frmDMX.Set_DimCurve(dimCurve);
                                UInt16 scArrd = NFC_V1.ReadWordFromBuffer(4);                                       //34H-35H
                                frmDMX.Set_ShortAddr(scArrd);
                                byte FailMode = NFC_V1.ReadByteFromBuffer(6);                                       //36H
                                byte DMX_Flash_Min_Level = NFC_V1.ReadByteFromBuffer(7);                            //37H
                                UInt16 DMX_Flash_Time = NFC_V1.ReadWordFromBuffer(8);                               //38H-39H
                                frmDMX.Set_FailMode(FailMode, DMX_Flash_Min_Level, DMX_Flash_Time);
                                frmHome.SetDimModeNFC(workMode);
                            }
                            else if (tBtn_DMX.Visible && workMode < 20)
                            {
                                byte dimCurve = NFC_V1.ReadByteFromBuffer(2);
                                if (!(dimCurve == 1 || dimCurve == 2)) { dimCurve = 2; }
                                frmDMX.Set_DimCurve(dimCurve);
                                UInt16 scArrd = NFC_V1.ReadWordFromBuffer(4);                                       //34H-35H
                                frmDMX.Set_ShortAddr(scArrd);
                                byte FailMode = NFC_V1.ReadByteFromBuffer(6);                                       //36H
                                byte DMX_Flash_Min_Level = NFC_V1.ReadByteFromBuffer(7);                            //37H
                                UInt16 DMX_Flash_Time = NFC_V1.ReadWordFromBuffer(8);                               //38H-39H
                                frmDMX.Set_FailMode(FailMode, DMX_Flash_Min_Level, DMX_Flash_Time);
                                frmHome.SetDimModeNFC(20);
                            }
                            else
                            {
                                // In every other case the raw mode byte goes to both the home and
                                // timer forms.
                                frmHome.SetDimModeNFC(workMode);
                                frmTmr.SetTimerModeNFC(workMode);
                            }

                            switch (workMode)
                            {
                                // These three modes lay the timer profile out as six levels and
                                // five times. Levels and times alternate from offset 4 to 24,
                                // followed by the slew rate word at 26 and the midnight byte at
                                // 28.
                                case 0x0b:
                                case 0x0e:
                                case 0x0f:
                                    {
                                        TsDimLev[0] = NFC_V1.ReadWordFromBuffer(4);
                                        TsDimTim[0] = NFC_V1.ReadWordFromBuffer(6);
                                        TsDimLev[1] = NFC_V1.ReadWordFromBuffer(8);
                                        TsDimTim[1] = NFC_V1.ReadWordFromBuffer(10);
                                        TsDimLev[2] = NFC_V1.ReadWordFromBuffer(12);
                                        TsDimTim[2] = NFC_V1.ReadWordFromBuffer(14);
                                        TsDimLev[3] = NFC_V1.ReadWordFromBuffer(16);
                                        TsDimTim[3] = NFC_V1.ReadWordFromBuffer(18);
                                        TsDimLev[4] = NFC_V1.ReadWordFromBuffer(20);
                                        TsDimTim[4] = NFC_V1.ReadWordFromBuffer(22);
                                        TsDimLev[5] = NFC_V1.ReadWordFromBuffer(24);
                                        TsSlewRate = NFC_V1.ReadWordFromBuffer(26);
                                        TsMidNight = NFC_V1.ReadByteFromBuffer(28);

                                        LoadTimerParamFromNfc(frmTmr, workMode, ref TsDimLev, ref TsDimTim,
                                            ref TsSlewRate, ref TsMidNight);
                                        break;
                                    }
                                default:
                                    {
                                        // For all other modes, offsets 8 and 10 hold the dim
                                        // offset and its limit, as in block 0x10 for the home
                                        // form.
                                        UInt16 dimOffsetData = NFC_V1.ReadWordFromBuffer(8);
                                        UInt16 dimOffsetLimitData = NFC_V1.ReadWordFromBuffer(10);
                                        ParseDimOffData(frmHome, dimOffsetData, dimOffsetLimitData);
                                        break;
                                    }
                            }
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            // In the multi-road layout, channel 1's current is at word 0 and
                            // channels 2 to 4 are at words 6, 8 and 10. The bytes and words
                            // between them belong to DMX settings.
                            UInt16 u16TmpData = NFC_V1.ReadWordFromBuffer(0);
                            frmMultRoad.ResetSubIoutSet(1, u16TmpData);
                            byte FailMode = NFC_V1.ReadByteFromBuffer(3);
                            frmMultRoad_DMX.SetRelayDelay(FailMode);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(6);
                            frmMultRoad.ResetSubIoutSet(2, u16TmpData);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(8);
                            frmMultRoad.ResetSubIoutSet(3, u16TmpData);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(10);
                            frmMultRoad.ResetSubIoutSet(4, u16TmpData);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(4);
                            frmMultRoad_DMX.SetDMXaddr(u16TmpData);
                            FailMode = NFC_V1.ReadByteFromBuffer(12);
                            frmMultRoad_DMX.SetDMXminLev(FailMode);
                            FailMode = NFC_V1.ReadByteFromBuffer(13);
                            // Bytes 13 and 15 are flags. Only the value 1 turns the option on, and
                            // any other value, including 0xFF, turns it off.
                            if (FailMode == 1)
                            {
                                frmMultRoad_DMX.SetDMXsynMod(true);
                            }
                            else
                            {
                                frmMultRoad_DMX.SetDMXsynMod(false);
                            }
                            FailMode = NFC_V1.ReadByteFromBuffer(14);
                            frmMultRoad_DMX.SetDMXdimCur(FailMode);
                            FailMode = NFC_V1.ReadByteFromBuffer(15);
                            if (1 == FailMode)
                            {
                                frmMultRoad_DMX.SetDmxFailMod(true);
                            }
                            else
                            {
                                frmMultRoad_DMX.SetDmxFailMod(false);
                            }
                            // Bytes 20 to 23 give the DMX fail level for channels 1 to 4 in order,
                            // and word 24 the shared fail time.
                            FailMode = NFC_V1.ReadByteFromBuffer(20);
                            frmMultRoad_DMX.SetSubDmxFailLevel(1, FailMode);
                            FailMode = NFC_V1.ReadByteFromBuffer(21);
                            frmMultRoad_DMX.SetSubDmxFailLevel(2, FailMode);
                            FailMode = NFC_V1.ReadByteFromBuffer(22);
                            frmMultRoad_DMX.SetSubDmxFailLevel(3, FailMode);
                            FailMode = NFC_V1.ReadByteFromBuffer(23);
                            frmMultRoad_DMX.SetSubDmxFailLevel(4, FailMode);
                            u16TmpData = NFC_V1.ReadWordFromBuffer(24);
                            frmMultRoad_DMX.SetDmxFailTime(u16TmpData);
                        }
                        else if (frmHomeCV.Visible == true)
                        {
                            // The voltage is scaled in decimal as raw × GetVoMode() / 1024. If
                            // GetVoMode returned 48, a raw 512 would give 24, with any fraction
                            // kept.
                            decimal VoutRead = NFC_V1.ReadWordFromBuffer(0);
                            VoutRead *= frmHomeCV.GetVoMode();
                            VoutRead /= 1024;
                            decimal FreqRead = NFC_V1.ReadWordFromBuffer(2);
                            decimal FadeInRead = NFC_V1.ReadByteFromBuffer(8);
                            decimal FadeOutRead = NFC_V1.ReadByteFromBuffer(9);
                            // Each value is pushed to both the read-back display and the set
                            // field, so the form starts in sync with the tag.
                            frmHomeCV.ResetVoutSet(VoutRead);
                            frmHomeCV.SetFreqRead(FreqRead);
                            frmHomeCV.ResetFreqSet(FreqRead);
                            frmHomeCV.SetFadeInRead(FadeInRead);
                            frmHomeCV.ResetFadeInSet(FadeInRead);
                            frmHomeCV.SetFadeOuRead(FadeOutRead);
                            frmHomeCV.ResetFadeOuSet(FadeOutRead);
                            if (tBtn_DMX.Visible)
                            {
                                UInt16 scArrd = NFC_V1.ReadWordFromBuffer(10);
                                frmDMX.Set_ShortAddr(scArrd);
                            }
                        }
                    }
                    else { bReadFailFlg = true; }
                }
                else { bReadFailFlg = true; }

                if (NFC_V1.ReadBlock(0x28))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        // The reader's methods are passed as delegates, so the helper pulls its
                        // fields from block 0x28 while it is still in the buffer. The NTC config
                        // comes from block 0x10's byte 30.
                        LoadOtpNtcParamsFromNfc(NFC_V1.ReadWordFromBuffer, NFC_V1.ReadByteFromBuffer,
                            b_ntc_cfg, isMultiChn, frmOTP);
                    }
                }
                else { bReadFailFlg = true; }

                // This counts how many of the two CLO blocks passed their checksum. Only a count
                // of 2 lets the profile be processed.
                byte u8_tmp8 = 0;
                if (NFC_V1.ReadBlock(0x30))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        ++u8_tmp8;
                        // The CLO enable is decided by byte 30 of this block alone. If this block
                        // fails its checksum, SetCLOEna is not called and the form keeps its
                        // previous state.
                        if (NFC_V1.ReadByteFromBuffer(30) == 0xe0)
                        {
                            frmCLO.SetCLOEna(true);
                        }
                        else
                        {
                            frmCLO.SetCLOEna(false);
                        }
                        if (frmCLO.GetCLOEna())
                        {
                            // Each CLO block holds seven level/time word pairs at offsets i*4 and
                            // i*4+2, covering bytes 0 to 27. Block 0x30 fills entries 0 to 6 and
                            // block 0x38 fills entries 7 to 13.
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i] = NFC_V1.ReadWordFromBuffer((byte)(i * 4));
                                CLO_DimTim[i] = NFC_V1.ReadWordFromBuffer((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_V1.ReadBlock(0x38))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        ++u8_tmp8;
                        if (frmCLO.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i + 7] = NFC_V1.ReadWordFromBuffer((byte)(i * 4));
                                CLO_DimTim[i + 7] = NFC_V1.ReadWordFromBuffer((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else { bReadFailFlg = true; }

                // The 14-step profile is handed on only when both halves passed their checksum and
                // CLO is enabled. A single good block is never processed alone.
                if (u8_tmp8 > 1 && frmCLO.GetCLOEna())
                {
                    ProcessCLOParam(frmCLO, CLO_DimLev, CLO_DimTim);
                }

                if (NFC_V1.ReadBlock(0x60))
                {
                    // This block is not checksum-checked, only length-checked. The firmware
                    // version comes from its first two bytes.
                    if (NFC_V1.g_aryAnswer != null && NFC_V1.g_aryAnswer.Length >= 3)
                    {
                        byte ver_h = NFC_V1.ReadByteFromBuffer(0);
                        byte ver_l = NFC_V1.ReadByteFromBuffer(1);
                        // An 0xFF byte is replaced, so an unwritten FF FF shows as "1.0", while
                        // bytes 2 and 5 show as "2.5". Both bytes are printed in decimal.
                        if (ver_h == 0xFF) ver_h = 0x01;
                        if (ver_l == 0xFF) ver_l = 0x00;
                        string fwStr = ver_h.ToString() + "." + ver_l.ToString();
                        // The version is set on all three main forms regardless of which one is
                        // visible.
                        frmHomeCV.SetFwRevision(fwStr);
                        frmHome.SetFwRevision(fwStr);
                        frmMultRoad.SetFwRevision(fwStr);
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_V1.ReadBlock(0x61))
                {
                    // This block is also length-checked only. Unlike the version block, a short
                    // answer marks the read as failed.
                    if (NFC_V1.g_aryAnswer != null && NFC_V1.g_aryAnswer.Length >= 8)
                    {
                        string sTotalHours;
                        // The helper returns the power-on value for the timer form and, through
                        // the out parameter, the total-hours text for the CLO form.
                        decimal pwron = ParseCloPowerOnData(NFC_V1.ReadByteFromBuffer, out sTotalHours);
                        frmCLO.SetTotalHours(sTotalHours);
                        frmTmr.SetPwrOnTime(pwron);
                    }
                    else
                    {
                        bReadFailFlg = true;
                    }
                }
                else { bReadFailFlg = true; }

                if (NFC_V1.ReadBlock(0x48))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        // When the DAL button is shown, bytes 0 to 9 and byte 28 go to the DAL
                        // form. Otherwise, if the CV form is shown, only bytes 4 and 5 are used,
                        // as its minimum and maximum levels.
                        if (tBtn_DAL.Visible)
                        {
                            frmDAL.Set_ShortAddr(NFC_V1.ReadByteFromBuffer(0));
                            frmDAL.Set_DimmCurve(NFC_V1.ReadByteFromBuffer(1));
                            frmDAL.Set_PowerOnLevel(NFC_V1.ReadByteFromBuffer(2));
                            frmDAL.Set_SystemFailureLevel(NFC_V1.ReadByteFromBuffer(3));
                            frmDAL.Set_MinimumLevel(NFC_V1.ReadByteFromBuffer(4));
                            frmDAL.Set_MaximumLevel(NFC_V1.ReadByteFromBuffer(5));
                            frmDAL.Set_FadeRate(NFC_V1.ReadByteFromBuffer(6));
                            frmDAL.Set_FadeTime(NFC_V1.ReadByteFromBuffer(7));
                            frmDAL.Set_ExtFadeTimeBase(NFC_V1.ReadByteFromBuffer(8));
                            frmDAL.Set_ExtFadeTimeMult(NFC_V1.ReadByteFromBuffer(9));
                            frmDAL.Set_EOF(NFC_V1.ReadByteFromBuffer(28));
                        }
                        else if (frmHomeCV.Visible)
                        {
                            frmHomeCV.SetMinLevRead(NFC_V1.ReadByteFromBuffer(4));
                            frmHomeCV.ResetMinLevSet(NFC_V1.ReadByteFromBuffer(4));
                            frmHomeCV.SetMaxLevRead(NFC_V1.ReadByteFromBuffer(5));
                            frmHomeCV.ResetMaxLevSet(NFC_V1.ReadByteFromBuffer(5));
                        }
                    }
                }
                else { bReadFailFlg = true; }
                // The four luminaire-info blocks are read only when the luminaire-info button is
                // shown. When it is hidden, none of them can set the fail flag.
                if (tBtn_LumInfo.Visible)
                {
                    if (NFC_V1.ReadBlock(0x58))
                    {
                        if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                        {
                            // Each helper gets a lambda over ReadByteFromBuffer, so its offsets
                            // are into the block just read and it has to run before the next
                            // ReadBlock.
                            LoadD4iLumAllInfo((byte addr) => { return NFC_V1.ReadByteFromBuffer(addr); }, frmLumInfo);
                        }
                    }
                    else { bReadFailFlg = true; }
                    if (NFC_V1.ReadBlock(0x68))
                    {
                        if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                        {
                            LoadD4iOpticalDpsInfo((byte addr) => { return NFC_V1.ReadByteFromBuffer(addr); }, frmLumInfo, frmDPS);
                        }
                    }
                    else { bReadFailFlg = true; }
                    if (NFC_V1.ReadBlock(0x70))
                    {
                        if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                        {
                            LoadD4iIdString((byte addr) => { return NFC_V1.ReadByteFromBuffer(addr); }, frmLumInfo);
                        }
                    }
                    else { bReadFailFlg = true; }
                    if (NFC_V1.ReadBlock(0x78))
                    {
                        if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                        {
                            LoadD4iAppendIdString((byte addr) => { return NFC_V1.ReadByteFromBuffer(addr); }, frmLumInfo);
                        }
                    }
                    else { bReadFailFlg = true; }
                }
                // A failed read shows the search status and retries after 200 ms. A full read sets
                // OK and waits 1000 ms before the next step. In both cases the state advances to
                // 4.
                if (bReadFailFlg == true)
                {
                    update_status_lab(str_Search, null);
                    set_ok_flag(false);
                    tmr_nfc_Read.Interval = 200;
                }
                else
                {
                    update_status_lab(str_Read_End_OK, null);
                    set_ok_flag(true);
                    tmr_nfc_Read.Interval = 1000;
                }

                ++bStatus_NFC_Read_In_Process;
                tmr_nfc_Read.Start();
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // As in step 1, a positive handle check goes back to reconnecting. Otherwise the
                // loop returns to selection, so a tag left on the reader is read again about every
                // 1.2 s after a good read.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process = 2;
                }
                // This 200 ms delay replaces the 1000 ms or 200 ms set by step 3, which only
                // governed the wait before this step.
                tmr_nfc_Read.Interval = 200;
                tmr_nfc_Read.Start();
            }
        }
    }
}
