/*
 * Reads and decodes configuration held on an NFC driver tag and moves it between the raw tag
 * encoding and the settings forms. A one-shot timer steps through querying the reader firmware,
 * reading and CRC-checking a block, and reporting the result, then restarts itself so that each
 * stage runs on its own tick. The decode helpers take byte- or word-reader delegates and convert
 * raw values (ADC counts, milliseconds, packed flags, big-endian fields, zero-ended ASCII) into
 * form units before pushing them into the OTP, timer, CLO and D4i forms; the write-side helpers
 * reverse some of these scalings. The file also finds and opens a PDF guide and disposes designer
 * components.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using static System.Windows.Forms.DataFormats;
using static System.Windows.Forms.LinkLabel;
using static WindowsFormsApplication_TalraVio.FormCLO;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Security.Cryptography;
using System.Reflection.Emit;
using System.Data.SqlTypes;
using static WindowsFormsApplication_TalraVio.FormHome;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using WindowsFormsApplication_TalraVio.Properties;
using CheckSum;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {

        /// <summary>
        /// Runs one stage per tick of a three-stage cycle kept in bStatus_NFC_Read_In_Process:
        /// stage 1 queries the firmware version, stage 2 reads and checks the block, and stage 3
        /// reports and schedules the next cycle. Each stage stops the timer and restarts it only
        /// when more work remains, so any stage value other than 1 to 3 halts the cycle.
        /// </summary>
        private void tmr_nfc_v2_read_version_Tick(object sender, EventArgs e)
        {
            // Stopping both timers first keeps this tick from re-entering while a stage runs, and
            // it pauses connect polling during reading.
            tmr_Connect.Stop();
            tmr_nfc_v2_read.Stop();
            // Every tick resets the wait to the configured read delay. Only stage 3 overrides it,
            // so this delay applies between stages 1 and 2 and between stages 2 and 3.
            tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms; //v7.11
            update_write_Cycle(false, null);

            // Losing the reader ends the cycle: the stage goes to 0, the stop flag is set and the
            // timer is not restarted. Reading stays off until something sets the stage back to 1.
            if (!NFC_V2.IsOpen() || !nfc_v2_found)
            {
                bInform_NFC_Read_Stop = true;
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
               
                return;
            }

            // The stop request is checked only here, at the start of a cycle, so a read already
            // under way still finishes stages 2 and 3.
            if (1 == bStatus_NFC_Read_In_Process)
            {
                set_ok_flag(false);
                if (bInform_NFC_Read_Stop)
                {
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);                    
                    return;
                }
           
                NFC_V2.Query_PrgFwVer();
                bStatus_NFC_Read_In_Process += 1;
                tmr_nfc_v2_read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // Clearing b_ntc_cfg first means a failed read or a checksum mismatch leaves it at
                // 0 rather than at the previous tag's value.
                b_ntc_cfg = 0;
                nfc_v2_read_fail = false;
                if (NFC_V2.Read())
                {
                    const uint crcStartAddr = 0;
                    const uint crcLength = 32;
                    // The checksum covers bytes 0 to 31 of the read buffer, and a result of 0 is
                    // treated as a valid block. Only then is byte 1 taken as the NTC
                    // configuration. A mismatch only leaves b_ntc_cfg at 0, because
                    // nfc_v2_read_fail reflects the Read call alone.
                    uint crcValue = this.CrcCheck.GetChecksum(NFC_V2.ReadBuffer, crcStartAddr, crcLength);
                    if(0 == crcValue)
                    {
                        b_ntc_cfg = NFC_V2.ReadBuffer[1];
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                }
                // The stage advances even after a failed read, so that stage 3 can report the
                // failure and pick the retry delay.
                bStatus_NFC_Read_In_Process += 1;
                tmr_nfc_v2_read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // The next cycle starts 0.5 s later when no tag was read, so searching continues,
                // or 3 s later after a good read, so a tag left on the reader is re-read at a
                // slower pace.
                if (nfc_v2_read_fail)
                {
                    update_status_lab(str_Search, null);
                    set_ok_flag(false);
                    tmr_nfc_v2_read.Interval = 500; //0.5s v7.11
                }
                else
                {
                    update_status_lab(str_Read_End_OK, null);
                    set_ok_flag(true);
                    tmr_nfc_v2_read.Interval = 3000; //3s v7.11
                }
                // A pending stop shortens the wait to 100 ms, so stage 1 sees the flag and ends
                // the cycle quickly.
                if (bInform_NFC_Read_Stop)
                {
                    tmr_nfc_v2_read.Interval = 100;
                }
                bStatus_NFC_Read_In_Process = 1;
                tmr_nfc_v2_read.Start();
            }
           
        }

        /// <summary>
        /// Turns each byte into one character and stops at the first zero byte. A null array gives
        /// an empty string, and an array with no zero is used in full; for example, 41 42 00 43
        /// becomes "AB".
        /// </summary>
        private string BytesToAsciiString(byte[] buffer)
        {
            if (buffer == null)
                return string.Empty;

            var stringBuilder = new StringBuilder();
            foreach (byte b in buffer)
            {
                if (b == 0)
                    break;

                stringBuilder.Append((char)b);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Enforces a minimum gap of 20 between the dim-off low and high thresholds, measured after
        /// scaling by DIM_DIV_BASE, and only the high bound moves. Example: a scaled low of 30 and
        /// high of 40 gives a high of 50, stored back divided by DIM_DIV_BASE. Home dim mode 11
        /// first forces low 0 and high 0.2 before the gap check.
        /// </summary>
        private void AdjustDimOffBoundary(FormHome homeForm, ref double dim_off_L, ref double dim_off_H)
        {
            if(11 == homeForm.GetDimModeNFC())
            {
                dim_off_L = 0;
                dim_off_H = 0.2;
            }
            // v7.12 dim_off最小间隔20%
            double tmp = dim_off_L * DIM_DIV_BASE;
            double tmp2 = dim_off_H * DIM_DIV_BASE;
            if ((tmp + 20) > tmp2)
            {
                tmp2 = tmp + 20;
                dim_off_H = tmp2 / DIM_DIV_BASE;
            }
        }
    
        /// <summary>
        /// Prepares timer-dimming data for writing, but only when the home form's NFC dim mode is
        /// 11; otherwise every ref argument keeps its incoming value. It takes the timer mode and
        /// settings from the timer form, then rescales them so that the result is the inverse of
        /// LoadTimerParamFromNfc.
        /// </summary>
        private void ProcessTimerDimParam(FormHome homeForm, FormTmrDim tmrForm,ref byte bDimMode, ref ushort[] tsDimLev,
                                       ref double[] tsDimTim, ref ushort tsSlewRate)
        {
            //v7.3
            if (11 == homeForm.GetDimModeNFC())
            {
                bDimMode = tmrForm.GetTimerModeNFC();
                tmrForm.GetConfig(bDimMode, ref tsDimLev, ref tsDimTim, ref tsSlewRate);

                // Each of the six levels becomes floor(level * ADC_MAX_VALUE / DIM_DIV_BASE),
                // because the ushort cast drops any fraction.
                for (byte i = 0; i < 6; i++)
                {
                    double tmpDimLev = tsDimLev[i];
                    tmpDimLev *= ADC_MAX_VALUE;
                    tmpDimLev /= DIM_DIV_BASE;
                    tsDimLev[i] = (ushort)tmpDimLev;
                }
                // Only timer mode 14 carries five step times. Each is divided by DIM_DIV_BASE and
                // cut to a whole number by the ushort cast before being stored back as a double.
                if (14 == bDimMode)
                {
                    for (byte i = 0; i < 5; i++)
                    {
                        double tmpTime = tsDimTim[i];
                        tmpTime /= DIM_DIV_BASE;
                        tsDimTim[i] = (ushort)tmpTime;
                    }
                }
            }
        }

        /// <summary>
        /// 解析OtpNtc参数
        /// </summary>
        private void LoadOtpNtcParamsFromNfc(ReadNfcWordDelegate readWord, ReadNfcByteDelegate readByte, byte bNtcCfg, bool isMultiChn, FormOTP frmOtp)
        {
            // Word offsets 6, 4 and 20 hold the high limit, the low limit and the default in
            // tenths, so dividing by 10 gives whole units; for example, a word of 1234 becomes
            // 123.
            ushort otp_high = (ushort)(readWord(6) / 10);
            ushort otp_low = (ushort)(readWord(4) / 10);
            ushort set_defa = (ushort)(readWord(20) / 10);
            byte admp_fact = readByte(17);
            byte admp_status = readByte(18);

            // Clamps each value into 1..NTC_REF_OHM and then orders them so that default ≤ low ≤
            // high. The order of these lines matters: low is capped by the already-clamped high,
            // and default is capped by the final low.
            if (otp_high > NTC_REF_OHM) otp_high = NTC_REF_OHM;
            if (otp_low > NTC_REF_OHM) otp_low = NTC_REF_OHM;
            if (set_defa > NTC_REF_OHM) set_defa = NTC_REF_OHM;
            if (otp_high < 1) otp_high = 1;
            if (otp_low < 1) otp_low = 1;
            if (set_defa < 1) set_defa = 1;
            if (otp_low > otp_high) otp_low = otp_high;
            if (set_defa > otp_low) set_defa = otp_low;
            // Any factor outside 1..99 becomes 100, including 0 and every value from 100 up.
            if (admp_fact > 99) admp_fact = 100;
            if (admp_fact < 1) admp_fact = 100;

            // The NTC enable state is always passed on, but the thresholds are applied only when
            // the status byte is below 255; a status of 255 leaves the form's current values.
            frmOtp.SetNTCena_NFC(bNtcCfg, admp_status, isMultiChn);
            if (admp_status < 255)
            {
                frmOtp.Reset_Config(otp_high, otp_low, set_defa, admp_fact);
            }
        }
        /// <summary>
        /// Converts timer data read from the tag into form units and loads it, together with the
        /// midnight setting, into the timer form. The level and time arrays are changed in place
        /// through the refs.
        /// </summary>
        private void LoadTimerParamFromNfc(FormTmrDim tmrForm, byte dimMode, ref ushort[] tsDimLev, ref double[] tsDimTim,
                                        ref ushort tsSlewRate, ref byte tsMidNight)
        {
            for (byte i = 0; i < 6; i++)
            {
                double tmpDimLev = tsDimLev[i];
                tmpDimLev *= DIM_DIV_BASE;
                tmpDimLev /= ADC_MAX_VALUE;
                // Each level goes from ADC counts to DIM_DIV_BASE units and is rounded with
                // Math.Round, which rounds halves to even; for example, a scaled 12.5 becomes 12
                // and 13.5 becomes 14.
                tsDimLev[i] = (ushort)Math.Round(tmpDimLev);
                if (tmpDimLev - tsDimLev[i] > 0.6)
                {
                    tsDimLev[i]++;
                }
            }
            // Step times exist only in timer mode 14. Each of the five is multiplied by
            // DIM_DIV_BASE, which reverses the division done on write.
            if (14 == dimMode)
            {
                for (byte i = 0; i < 5; i++)
                {
                    double tmpTime = tsDimTim[i];
                    tmpTime *= DIM_DIV_BASE;
                    tsDimTim[i] = tmpTime;
                }
            }
            tmrForm.SetConfig(dimMode, tsDimLev, tsDimTim, tsSlewRate);
            tmrForm.SetMidNight(tsMidNight);
        }

        /// <summary>
        /// Both words must carry 0xA in their top four bits as a marker; otherwise the home form is
        /// left unchanged. The low 12 bits hold the value, so 0xA014 gives 20, which is passed on
        /// as 20 / DIM_DIV_BASE.
        /// </summary>
        private void ParseDimOffData(FormHome homeForm, ushort dim_off_max, ushort dim_off_min)
        {
            if ((dim_off_max >> 12 == 0x0A) && (dim_off_min >> 12 == 0x0A))
            {
                ushort high = (ushort)(dim_off_max & 0x0FFF);
                double low = (ushort)(dim_off_min & 0x0FFF);
                low /= DIM_DIV_BASE;
                homeForm.SetDimOff_L(low);
                double high2 = high;
                high2 /= DIM_DIV_BASE;
                homeForm.SetDimOff_H(high2);
            }
        }
        /// <summary>
        /// Converts the fourteen CLO levels from ADC counts to DIM_DIV_BASE units and rounds any
        /// fraction up to the next half step: 12.3 becomes 12.5, 12.7 becomes 13, and 12.0 is kept.
        /// Both arrays are changed in place before being loaded into the form.
        /// </summary>
        private void ProcessCLOParam(FormCLO frmCLO,decimal[] CLO_DimLev,ushort[] CLO_DimTim)
        {
            for (byte i = 0; i < 14; i++)
            {
                double h = (double)CLO_DimLev[i];
                h *= DIM_DIV_BASE;
                h /= ADC_MAX_VALUE;
                double decimalPart = h - Math.Truncate(h);
         
                if (decimalPart > 0.5) 
                {
                    h = Math.Truncate(h) + 1;
                }
                else if (decimalPart > 0) 
                {
                    h = Math.Truncate(h) + 0.5;
                }
                CLO_DimLev[i] = (decimal)h;
            }
            const int CLO_TIMER_SCALE = 1000; // 转换为秒
            for (byte i = 0; i < 14; i++)
            {
                // Integer division turns milliseconds into whole seconds and drops the remainder,
                // so 2500 becomes 2.
                CLO_DimTim[i] /= CLO_TIMER_SCALE; // 转换为秒
            }
            frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
        }
        /// <summary>
        /// Decodes two 4-byte records, at offsets 0 to 3 and 4 to 7. Each holds the hours low byte,
        /// the hours high byte, a current byte, and a checksum equal to the sum of the first three
        /// bytes modulo 256. A record that fails its checksum counts as 0, and for both hours and
        /// current the larger of the two records wins. Example: record 10 00 05 15 checks
        /// (0x10+0x00+0x05 = 0x15) and gives 16 hours and a current of 2.5.
        /// </summary>
        private decimal ParseCloPowerOnData(ReadNfcByteDelegate readByteFunc, out string strCloTimer)
        {
            strCloTimer = null;

            // 获取时间定时器值
            ushort valueTimer1_1 = 0;
            ushort valueTimer1_2 = 0;

            // A first record of 00 00 FF FF is read as zero hours without looking at the second
            // record.
            if (readByteFunc(0) == 0 && readByteFunc(1) == 0 && readByteFunc(2) == 255 && readByteFunc(3) == 255)
            {
                strCloTimer = "0 " + str_Hours;
            }
            else
            {
                if (readByteFunc(3) == (byte)(readByteFunc(0) + readByteFunc(1) + readByteFunc(2)))
                {
                    var byteValueTimer1_1_Low = readByteFunc(0);
                    var byteValueTimer1_1_High = readByteFunc(1);
                    valueTimer1_1 = (ushort)((byteValueTimer1_1_High << 8) | byteValueTimer1_1_Low);
                }

                if (readByteFunc(7) == (byte)(readByteFunc(4) + readByteFunc(5) + readByteFunc(6)))
                {
                    var byteValueTimer1_2_Low = readByteFunc(4);
                    var byteValueTimer1_2_High = readByteFunc(5);
                    valueTimer1_2 = (ushort)((byteValueTimer1_2_High << 8) | byteValueTimer1_2_Low);
                }
                var newVauleTimer1 = (valueTimer1_1 > valueTimer1_2) ? valueTimer1_1 : valueTimer1_2;
                strCloTimer = $"{newVauleTimer1} {str_Hours}";
            }

            // 计算电流
            decimal valueCurrent = 0m;

            // When the second record holds FF FF in its hour bytes and its current byte equals its
            // last byte, that current byte is used directly, without the checksum comparison.
            if (readByteFunc(4) == 0xFF && readByteFunc(5) == 0xFF && readByteFunc(6) == readByteFunc(7))
            {
                valueCurrent = readByteFunc(6);
            }
            else
            {
                byte valueCurrent1 = 0;
                byte valueCurrent2 = 0;

                if (readByteFunc(3) == (byte)(readByteFunc(0) + readByteFunc(1) + readByteFunc(2)))
                {
                    valueCurrent1 = readByteFunc(2);
                    // A current byte of 0xFF in a valid record counts as 0.
                    if (valueCurrent1 == 0xFF)
                        valueCurrent1 = 0;
                }

                if (readByteFunc(7) == (byte)(readByteFunc(4) + readByteFunc(5) + readByteFunc(6)))
                {
                    valueCurrent2 = readByteFunc(6);
                    if (valueCurrent2 == 0xFF)
                        valueCurrent2 = 0;
                }

                valueCurrent = (valueCurrent1 > valueCurrent2) ? valueCurrent1 : valueCurrent2;
            }

            // The raw byte is in half units, so halving it gives the returned current; a byte of 7
            // returns 3.5.
            valueCurrent /= 2m;

            return valueCurrent;
        }
    
        /// <summary>
        /// With CLO enabled, fetches the form's config and rescales each level by 1024/100, so 50
        /// becomes 512. It then copies level 9 into slots 10 to 13 and marks times 9 to 13 with
        /// 65535. With CLO disabled, every level and time is set to 65535.
        /// </summary>
        private void ProcessCLOParamForWrite(FormCLO frmCLO,  decimal[] CLO_DimLev,  ushort[] CLO_DimTim)
        {
            if (frmCLO.GetCLOEna())
            {
                frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                for (byte i = 0; i < 14; i++)
                {
                    decimal tmpDimLev = CLO_DimLev[i];
                    tmpDimLev *= 1024m;
                    tmpDimLev /= 100m;
                    CLO_DimLev[i] = tmpDimLev;
                }
                for (byte i = 10; i < 14; i++)
                {
                    CLO_DimLev[i] = CLO_DimLev[9];
                }
                for (byte i = 0; i < 13; i++)
                {
                    // Capping at 50 before multiplying keeps the result within ushort range, since
                    // 50 × 1000 = 50000 ≤ 65535.
                    if (CLO_DimTim[i] > 50)
                    {
                        CLO_DimTim[i] = 50;
                    }
                    CLO_DimTim[i] *= 1000;
                }
                // Times 9 to 12 were already scaled above but are overwritten here, and slot 13 is
                // set only here.
                for (byte i = 9; i < 14; i++)
                {
                    CLO_DimTim[i] = 65535;
                }
            }
            else
            {
                for (byte i = 0; i < 14; i++)
                {
                    CLO_DimLev[i] = 65535m;
                    CLO_DimTim[i] = 65535;
                }
            }
        }
        /// <summary>
        /// Combines length bytes from startAddr onward, most significant first, so bytes 01 02 03
        /// give 0x010203. With a length over 8, the earliest bytes shift out of the 64-bit result.
        /// </summary>
        private ulong ReadBigEndUlong(ReadNfcByteDelegate readFunc, byte startAddr, byte length)
        {
            ulong result = 0;
            for (byte i = 0; i < length; i++)
            {
                result <<= 8;
                result |= readFunc((byte)(startAddr + i));
            }
            return result;
        }
        /// <summary>
        /// Reads two bytes as a big-endian value, so 12 34 gives 0x1234.
        /// </summary>
        private ushort ReadBigEndUshort(ReadNfcByteDelegate readFunc, byte startAddr)
        {
            byte high = readFunc(startAddr);
            byte low = readFunc((byte)(startAddr + 1));
            return (ushort)((high << 8) | low);
        }
        /// <summary>
        /// Uses the same big-endian combination fixed at three bytes, giving values up to 0xFFFFFF.
        /// </summary>
        private uint ReadBigEndUint24(ReadNfcByteDelegate readFunc, byte startAddr)
        {
            uint result = 0;
            for (byte i = 0; i < 3; i++)
            {
                result <<= 8;
                result |= readFunc((byte)(startAddr + i));
            }
            return result;
        }


        /// <summary>
        /// Reads a 30-byte block in this order: GTIN (6 bytes), ID number (8), then one byte each
        /// for rated life, rated temperature, manufacture year and week. Four big-endian words
        /// follow for input power, minimum input power and the AC voltage range, then a 3-byte
        /// light output and a CRI byte. Each value is shown on the luminaire form.
        /// </summary>
        private void LoadD4iLumAllInfo(ReadNfcByteDelegate readFunc, D4i_LumInfo frmLumInfo)
        {
            ulong gtin = ReadBigEndUlong(readFunc, 0, 6);
            ulong idNumber = ReadBigEndUlong(readFunc, 6, 8);

            byte ratedLife = readFunc(14);
            byte ratedTemp = readFunc(15);
            byte manYY = readFunc(16);
            byte manWW = readFunc(17);

            ushort inputPwr = ReadBigEndUshort(readFunc, 18);
            ushort inputPwrMin = ReadBigEndUshort(readFunc, 20);
            ushort acVoltMin = ReadBigEndUshort(readFunc, 22);
            ushort acVoltMax = ReadBigEndUshort(readFunc, 24);
            uint lightOutput = ReadBigEndUint24(readFunc, 26);

            byte cri = readFunc(29);

            frmLumInfo.Show_GTIN(gtin);
            frmLumInfo.Show_ID_Number(idNumber);
            frmLumInfo.Show_Rated_Life(ratedLife);
            frmLumInfo.Show_Rated_Temp(ratedTemp);
            frmLumInfo.Show_Man_YY(manYY);
            frmLumInfo.Show_Man_WW(manWW);
            frmLumInfo.Show_InputPwr(inputPwr);
            frmLumInfo.Show_InputPwrMin(inputPwrMin);
            frmLumInfo.Show_AcVoltMin(acVoltMin);
            frmLumInfo.Show_AcVoltMax(acVoltMax);
            frmLumInfo.Show_LightOutput(lightOutput);
            frmLumInfo.Show_CRI(cri);
        }

        /// <summary>
        /// Decodes the CCT from bytes 0 and 1, a type byte at 2, a 24-byte colour text at 3 to 26,
        /// rated starts at 27 and 28, and the DPS status at 29. The DPS status goes to the DPS form
        /// and the rest to the luminaire form.
        /// </summary>
        private void LoadD4iOpticalDpsInfo(ReadNfcByteDelegate readFunc, D4i_LumInfo frmLumInfo, D4i_DPS frmDPS)
        {
            // 色温
            ushort cct = ReadBigEndUshort(readFunc, 0);
            // 显色类型
            byte disTyp = readFunc(2);

            // 色品（ASCII[24]）
            char[] colorChars = new char[24];
            for (byte i = 0; i < 24; i++)
            {
                byte b = readFunc((byte)(3 + i));
                colorChars[i] = (char)b; // ASCII为单字节
            }
            string colorStr = new string(colorChars);

            // 截取到第一个'\0'
            int nullIndex = colorStr.IndexOf('\0');
            // The colour text ends at the first zero byte. A zero in the first byte yields null
            // rather than an empty string, and text with no zero keeps all 24 characters.
            if (nullIndex > 0)
                colorStr = colorStr.Substring(0, nullIndex);
            else if (nullIndex == 0)
                colorStr = null;

            // 额定启动次数
            ushort ratedStarts = ReadBigEndUshort(readFunc, 27);
            byte dpsStatus = readFunc(29);

            frmLumInfo.Show_CCT(cct);
            frmLumInfo.Show_DisTyp(disTyp);
            frmLumInfo.Show_Color(colorStr);
            frmLumInfo.Show_Rated_Starts(ratedStarts);
            frmDPS.Show_DPS_Sta(dpsStatus);
        }
        /// <summary>
        /// Shows all 30 bytes as characters, including any zero bytes, and replaces the current ID
        /// text; LoadD4iAppendIdString can then extend it.
        /// </summary>
        private void LoadD4iIdString(ReadNfcByteDelegate readFunc, D4i_LumInfo frmLumInfo)
        {
            const int ID_STRING_LENGTH = 30;
            char[] chars = new char[ID_STRING_LENGTH];
            for (byte i = 0; i < ID_STRING_LENGTH; i++)
            {
                byte b = readFunc(i);
                chars[i] = (char)b; // ASCII为单字节
            }
            string s = new string(chars);

            frmLumInfo.Show_ID_String(s);
        }

        /// <summary>
        /// Reads the next 30-byte part, cuts it at the first zero byte and appends it to the ID
        /// text already shown. The parts therefore end up in the order these calls are made, after
        /// LoadD4iIdString has set the first part.
        /// </summary>
        private void LoadD4iAppendIdString(ReadNfcByteDelegate readFunc, D4i_LumInfo frmLumInfo)
        {
            const int ID_STRING_LENGTH = 30;
            char[] chars = new char[ID_STRING_LENGTH];
            for (byte i = 0; i < ID_STRING_LENGTH; i++)
            {
                byte b = readFunc(i);
                chars[i] = (char)b; // ASCII为单字节
            }
            string s = new string(chars);

            // 截取到第一个'\0'
            int nullIdx = s.IndexOf('\0');
            if (nullIdx >= 0)
                s = s.Substring(0, nullIdx);

            // 追加到当前显示
            string current = frmLumInfo.Get_ID_String();
            frmLumInfo.Show_ID_String(current + s);
        }

        /// <summary>
        /// Helper method: Attempts to find and open a PDF file containing the specified keyword 
        /// in the current directory, the bin directory and its help/documentation folders using Linq.
        /// </summary>
        /// <param name="keyword">The keyword to search for in the file name</param>
        /// <returns>True if file found and opened successfully, False otherwise</returns>
        private bool TryOpenFileWithKeyword(string keyword)
        {
            // 1. Define the search root directories
            //    We use Distinct() to remove duplicates if Application.StartupPath and BaseDirectory are the same.
            var searchRoots = new string[]
            {
                // Check current folder
                ".", 

                // Check bin folder (process startup path)
                Application.StartupPath,

                // Check Subfolder 'Help' relative to bin
                Path.Combine(Application.StartupPath, "Help"),

                // Check other common subfolders
                Path.Combine(Application.StartupPath, "Docs"),
                Path.Combine(Application.StartupPath, "Documentation"),

                // Additional fallback: Check application base directory
                AppDomain.CurrentDomain.BaseDirectory,
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help")
                
            }.Distinct()
             .ToArray();

            // 2. Iterate through each root directory
            foreach (string root in searchRoots)
            {
                // Skip if directory doesn't exist
                if (!Directory.Exists(root))
                    continue;

                // Any exception while listing this folder or starting the viewer is swallowed and
                // the search moves on to the next root, so a later folder can still supply a
                // match.
                try
                {
                    // 3. Search the directory itself (no subfolders)
                    //    Use Linq query:
                    //    Get files -> Where file name contains keyword -> Convert to List
                    var matchedFiles = Directory.GetFiles(
                        root,
                        "*.pdf",
                        SearchOption.TopDirectoryOnly)
                        .Where(f => Path.GetFileName(f).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                        .ToList(); // Convert to list to ensure execution

                    // 4. If a match is found, open the first one
                    var targetFile = matchedFiles.FirstOrDefault();

                    // Only the first match, in the order GetFiles returns them, is opened.
                    // UseShellExecute lets the shell choose the program associated with .pdf.
                    if (targetFile != null)
                    {
                        Process.Start(new ProcessStartInfo(targetFile)
                        {
                            UseShellExecute = true
                        });
                        return true;
                    }
                }
                catch
                {
                    // Ignore access errors or IO exceptions for this specific folder and continue searching
                }
            }

            // This is reached when no existing root holds a PDF whose name contains the keyword,
            // compared case-insensitively.
            return false;
        }

        /// <summary>
        /// Event Handler: Opens the help document whose file name contains the guide keyword.
        /// </summary>
        private void tBtn_UserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                // The match is a case-insensitive substring test on the file name, so both
                // "UserGuide.pdf" and "quick_guide.pdf" qualify.
                string targetKeyword = "Guide";

                // Execute the search and open logic
                bool success = TryOpenFileWithKeyword(targetKeyword);

                // A false result means nothing was opened, and a warning asks for the PDF to be
                // placed with the application.
                if (!success)
                {
                    // Prompt user if file is not found
                    MessageBox.Show($"找不到包含“{targetKeyword}”的帮助文档。\n\n请确保相关 PDF 文件与应用程序在同一目录或子目录中。",
                                    "帮助文档",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Handle unexpected errors
                MessageBox.Show($"打开帮助文档时出错：{ex.Message}",
                                "错误",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }


        #region Dispose

        /// <summary>
        /// Managed components are released only on explicit disposal, not from the finalizer path,
        /// and the base form cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
