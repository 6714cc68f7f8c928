/*
 * Runs a timer-paced request and reply exchange with the cable programmer, doing one step per tick
 * of tmr_usb_Read, with bStatus_USB_Read_In_Process as the step counter that each branch moves
 * forward, back or to a jump target. Each request frame is built, checksummed with CrcCheck and
 * sent through CBL_PRG, and a later tick reads the reply. When read_by_btn is true the decoded
 * values are loaded into the forms; otherwise they are compared with what the forms hold and any
 * difference sets verify_fail. Single-channel and multi-channel devices follow different step
 * paths, chosen by the channel byte read early on. Timer, CLO and DMX sections run only when the
 * dim mode, a reply flag or form visibility selects them. Reply errors are kept in usb_read_res
 * without stopping the pass, and step 76 turns that code and verify_fail into the final status and
 * re-enables the start button.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Tick handler for tmr_usb_Read that runs at most one step per call, chosen by
        /// bStatus_USB_Read_In_Process. Most steps either send one request or read the reply to the
        /// previous step's request. Each step that continues sets a new interval and restarts the
        /// timer itself. A counter value that matches no branch, including 0, makes the handler
        /// return with the timer stopped, and that is how a pass halts.
        /// </summary>
        private void timer_usb_Read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first, so the next tick happens only when a branch restarts
            // tmr_usb_Read with its chosen interval. tmr_Connect is not restarted anywhere in this
            // method.
            tmr_Connect.Stop();
            tmr_usb_Read.Stop();

            // Runs on every tick before the stop check and the step dispatch; the only call with
            // true is in step 76, after a verified write.
            update_write_Cycle(false, null);
            // When the stop flag is set, the counter is forced to 0 so none of the branches below
            // match and the timer, already stopped, stays off. The flag itself is not cleared in
            // this method.
            if (bInform_USB_Read_Stop)
            {
                set_ok_flag(false);
                update_status_lab("Cable programmer is ready for operation now", null);
                this.change_EnableSTA_Button(true);
                bStatus_USB_Read_In_Process = 0;
            }

            // Step 1 starts a pass by clearing the error code and sending the first request. Only
            // this step checks the result of SendMessage; later steps advance whatever it returns
            // and rely on CheckRecvValid in the following receive.
            if (1 == bStatus_USB_Read_In_Process)
            {
                // usb_read_res is the error code for the pass: 0 means no error, and reply steps
                // set 2 or 3 on an invalid reply. Step 76 maps 1, 2 and 3 to str_Err6, str_Err4
                // and str_Err5. An invalid reply does not stop the pass, so the last code written
                // is the one reported.
                usb_read_res = 0;
                // All request frames share a layout. Byte 1 is the frame length minus two: 7 for
                // the 9-byte frames and 6 for the 8-byte ones. Byte 6 holds the value that differs
                // between most requests, an optional parameter sits at byte 7 of the 9-byte
                // frames, and the last byte carries the checksum.
                byte[] transmit = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0x20, 0x00, 0xFF };
                transmit[7] = 0;
                // The checksum is computed from start index 1 with the length-minus-one argument
                // and stored over the 0xFF placeholder in the final byte. Every other byte must be
                // final before this call, because later changes would not be covered.
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                if (CBL_PRG.SendMessage(transmit, (uint)transmit.Length))
                {
                    update_status_lab(str_Reading, null);
                    bStatus_USB_Read_In_Process++;
                    // After each send, 100 ms pass before the next step reads the reply; after
                    // each receive, 5 ms are used, because nothing is awaited before the next
                    // request.
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();

                }
                else
                {
                    // This failure path sets no usb_read_res and never reaches step 76, so the
                    // error status, the button and the ok flag are all handled here, and the
                    // counter at 0 ends the pass.
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Read_In_Process = 0;
                    this.change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Read_In_Process)
            {
                // The reply to step 1 is read only to drain it; neither the buffer nor recLen is
                // examined. Steps 6, 29, 35, 41, 47, 53, 59, 63, 67 and 73 do the same after their
                // frames with 0x50 in byte 2.
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (3 == bStatus_USB_Read_In_Process)
            {
                // Step 3 sends the 8-byte request whose reply, read in step 4, carries the channel
                // byte at index 7.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xF7, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (4 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                // An invalid reply is treated as a 0xFF channel byte, so the device is handled as
                // single-channel and no error code is set.
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    cbl_ch_num = 0xff;
                    isMultiChn = false;
                }
                else
                {
                    // cbl_ch_num keeps the raw byte, which step 10 later passes on to
                    // UI_change_by_ModuleNome_CBL. Any value other than 0xFF, including 0, marks
                    // the device as multi-channel.
                    cbl_ch_num = recBuf[7];
                    if (cbl_ch_num == 0xFF)
                    {
                        isMultiChn = false;
                    }
                    else
                    {
                        isMultiChn = true;
                    }
                }

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (5 == bStatus_USB_Read_In_Process)  //step 5
            {
                // Step 5 forks on the channel result. A multi-channel device gets a frame with
                // 0xAC in byte 7, and its reply is drained in step 6. A single-channel device adds
                // 2, lands directly on step 7 and skips that read.
                if (isMultiChn)
                {
                    byte[] transmit = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                    transmit[7] = 0xac;
                    transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                    CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    bStatus_USB_Read_In_Process += 2;
                }

                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (6 == bStatus_USB_Read_In_Process) //step6
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (7 == bStatus_USB_Read_In_Process)  //step7
            {
                // Step 7's request is answered in step 8, which reads a 16-bit value whose use
                // depends on isMultiChn.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (8 == bStatus_USB_Read_In_Process)  //cbl 读  电流setting value
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    // Code 3, reported as str_Err5, is the one most reply steps use. After an
                    // invalid reply here, cbl_drv_type keeps whatever value it already had.
                    usb_read_res = 3;
                }
                else
                {
                    if (isMultiChn)
                    {
                        // Multi-byte values in replies are little-endian starting at byte 7, with
                        // the low byte at 7 and the high byte at 8. For example, 0x2C then 0x01
                        // gives 0x012C = 300. On a multi-channel device this value only sets
                        // cbl_drv_type: 1 for 0xFFFF and 0 for anything else.
                        ushort cur_slave = (ushort)((recBuf[8] << 8) + recBuf[7]);
                        if (cur_slave == 0xFFFF)
                        {
                            cbl_drv_type = 1;
                        }
                        else
                        {
                            cbl_drv_type = 0;
                        }
                    }
                    else
                    {
                        // On a single-channel device the label is updated in both modes and
                        // cbl_drv_type becomes 11. With read_by_btn true the value is loaded into
                        // frmHome. With read_by_btn false (the check after a write) the value is
                        // only compared, and a difference sets verify_fail.
                        ushort ioutset = (ushort)((recBuf[8] << 8) + recBuf[7]);
                        frmHome.Set_Ioutlab(ioutset);
                        cbl_drv_type = 11;
                        if ((read_by_btn == true))
                        {
                            frmHome.IoutSet(ioutset);
                        }
                        else
                        {
                            if (frmHome.GetIoutSet() != ioutset)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (9 == bStatus_USB_Read_In_Process)  //step 9
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xE9, 0xff }; //read module name
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (10 == bStatus_USB_Read_In_Process)  //step 10
            {
                // Step 10 builds the module name from the reply. An invalid reply skips the whole
                // block without setting an error code, so the UI is not reconfigured on this pass.
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (CheckRecvValid(recBuf, recLen))
                {
                    string strReceiving = string.Empty;
                    byte nameLength;
                    // Replies with recLen below 20 are read as 20 name bytes and longer ones as
                    // 23, always starting at byte 7. The highest index touched is therefore 29,
                    // inside the 32-byte buffer.
                    if (recLen < 20)
                    {
                        nameLength = 20;
                    }
                    else
                    {
                        nameLength = 23;
                    }
                    for (byte i = 0; i < nameLength; i++)
                    {
                        byte k = recBuf[(i + 7)];
                        // A 0xFF byte is dropped wherever it appears rather than ending the name.
                        // Every other byte becomes one char by a direct cast, so each received
                        // byte maps to exactly one character.
                        if (k != 0xFF)
                        {
                            strReceiving += ((char)k).ToString();
                        }
                    }

                    // The UI is first reconfigured by UI_change_by_ModuleNome_CBL with the channel
                    // and driver type found in steps 4 and 8. Then, if no module model is current
                    // or the received name does not contain it, tBn_Home_Click is invoked with
                    // null arguments.
                    string CBLgui = this.GetCurrentModuleModel();

                    UI_change_by_ModuleNome_CBL(strReceiving, cbl_ch_num, cbl_drv_type);  //cbl
                    if (String.IsNullOrEmpty(CBLgui) || (!strReceiving.Contains(CBLgui)))
                    {
                        this.tBn_Home_Click(null, null);
                    }
                }

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (11 == bStatus_USB_Read_In_Process)  //step 11
            {
                // Step 11 requests the two version bytes that step 12 formats.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xE3, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (12 == bStatus_USB_Read_In_Process)  //step 12
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    // This is the only step that uses code 2, so a str_Err4 status always points
                    // to the version read.
                    usb_read_res = 2;
                }
                else
                {
                    // A 0xFF version byte is replaced by 1 for the major part and 0 for the minor
                    // part. So 0x03 then 0xFF gives "3.0", and an all-0xFF reply gives "1.0". The
                    // string goes only to the forms visible at this moment.
                    byte bBig = (recBuf[7] == 0xff ? (byte)1 : recBuf[7]);
                    byte bSmall = (recBuf[8] == 0xff ? (byte)0 : recBuf[8]);
                    string strRivision = string.Format("{0}.{1}", bBig, bSmall);
                    if (frmHome.Visible)
                    {
                        frmHome.SetFwRevision(strRivision);
                    }
                    if (frmAgi.Visible)
                    {
                        frmAgi.SetFwRevision(strRivision);
                    }
                    if (frmSpl.Visible)
                    {
                        frmSpl.SetFwRevision(strRivision);
                    }
                }

                // For multi-channel devices the increment is overridden by a jump to step 28,
                // which skips the single-channel steps 13 to 27. Single-channel devices continue
                // at step 13.
                bStatus_USB_Read_In_Process++;
                if (isMultiChn)
                {
                    bStatus_USB_Read_In_Process = 28;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (13 == bStatus_USB_Read_In_Process)  //step 13
            {
                // Step 13 requests the output range pair for the single-channel page, decoded in
                // step 14.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEC, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (14 == bStatus_USB_Read_In_Process)  //step 14
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // The first word (bytes 7–8) is taken as the upper bound and the second (bytes
                    // 9–10) as the lower one, and SetIoutRang receives them in lower, upper order.
                    // For example, bytes E8 03 64 00 give H = 1000 and L = 100.
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    this.frmHome.SetIoutRang(IoutCfg_L, IoutCfg_H);
                }

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (15 == bStatus_USB_Read_In_Process)  //step 15
            {
                // Step 15 requests the dim mode byte that step 16 loads or checks.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEA, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (16 == bStatus_USB_Read_In_Process)  //step 16
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // In the check after a write, a home dim mode of 4 defers to frmTmr's mode.
                    // This mirrors the read path, which stores the device's mode in both forms.
                    byte dimMODE = recBuf[7];
                    if (read_by_btn == true)
                    {
                        this.frmHome.SetDimMode(dimMODE);
                        this.frmTmr.SetMode(dimMODE);
                    }
                    else
                    {
                        byte tmp = this.frmHome.GetDimMode();
                        if (tmp == 4)
                        {
                            tmp = this.frmTmr.GetMode();
                        }
                        if (tmp != dimMODE)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (17 == bStatus_USB_Read_In_Process)  //step 17
            {
                // Step 17 sends the 0xE5 request; step 70 sends the same frame later for frmAgi.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xE5, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (18 == bStatus_USB_Read_In_Process)  //step 18  //read DIM-OFF LOW-LEVEL HIGHT-LEVEL
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Bytes 7–8 give the low threshold and bytes 9–10 the high one. After division
                    // by DIM_DIV_BASE they are capped at 4.0 and 4.2, and the capped values are
                    // what get loaded or compared.
                    ushort H_Low = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort H_High = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    double Low = H_Low / DIM_DIV_BASE; //低
                    double High = H_High / DIM_DIV_BASE;   //高
                    if (Low > 4.0)
                    {
                        Low = 4.0;
                    }
                    if (High > 4.2)
                    {
                        High = 4.2;
                    }
                    if (read_by_btn == true)
                    {
                        this.frmHome.SetDimOff_L(Low);
                        this.frmHome.SetDimOff_H(High);
                    }
                    else
                    {
                        if (frmHome.GetDimOff_L() != Low)
                        {
                            verify_fail = true;
                        }
                        if (frmHome.GetDimOff_H() != High)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (19 == bStatus_USB_Read_In_Process)  //step 19
            {
                // Step 19 requests the temperature settings decoded in step 20.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xF4, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (20 == bStatus_USB_Read_In_Process)  //20 read config NTC warning, derating , derating mode
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Both temperature words are divided by 10 with integer truncation, so a raw
                    // 455 becomes 45 before it is loaded or compared.
                    ushort temp_warning = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort temp_derating = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    temp_warning = (ushort)(temp_warning / 10);
                    temp_derating = (ushort)(temp_derating / 10);
                    byte NTC_ENA = recBuf[11];
                    // Any enable byte outside 1 to 99, such as 0 or 0xFF, is replaced by 100. The
                    // read path and the compare path therefore see the same adjusted value.
                    if (NTC_ENA < 1 || NTC_ENA > 99)
                    {
                        NTC_ENA = 100;
                    }
                    // frmOTP receives the enable value in both modes, before the branch on
                    // read_by_btn.
                    frmOTP.SetNTCena_CBL(NTC_ENA);
                    if (read_by_btn == true)
                    {
                        frmOTP.Reset_Config(temp_warning, temp_derating, 0, NTC_ENA);
                    }
                    else
                    {
                        ushort temp_warning_1 = 0;
                        ushort temp_derating_1 = 0;
                        ushort data_eeprom_1 = 0;
                        byte NTCena = 0;
                        // GetConfig fills its four outputs through ref parameters in the order
                        // warning, derating, enable, then the eeprom value. Reset_Config above
                        // takes the enable value last.
                        frmOTP.GetConfig(ref temp_warning_1, ref temp_derating_1, ref NTCena, ref data_eeprom_1);

                        if (temp_warning_1 != temp_warning)
                        {
                            verify_fail = true;
                        }
                        if (temp_derating_1 != temp_derating)
                        {
                            verify_fail = true;
                        }
                        if (NTCena != NTC_ENA)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (21 == bStatus_USB_Read_In_Process)
            {
                // Step 21 decides whether the timer-mode table is read. TmrLoop is reset here
                // because steps 22 and 23 use it as their loop index. A home dim mode of 4 goes to
                // step 22; any other mode adds 3 and goes straight to step 24.
                TmrLoop = 0;
                byte mode = this.frmHome.GetDimMode();
                if (mode == 4)
                {
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    bStatus_USB_Read_In_Process += 3;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (22 == bStatus_USB_Read_In_Process)  //read timer mode params
            {
                // Steps 22 and 23 form a loop: 22 sends a request and moves to 23, and 23 reads
                // the reply and steps back to 22. For TmrLoop 0 to 6 the index goes in byte 7, and
                // at 7 the value 0xF0 is sent instead. At 8 the collected values are applied, so
                // eight requests go out before the loop leaves for step 24.
                if (TmrLoop <= 6)
                {
                    byte[] transmit = { 0x55, 7, 5, 0xFF, 0xFF, 0xFF, 0xEE, 0xFF, 0xFF };
                    transmit[7] = TmrLoop;
                    transmit[8] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                    CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                    bStatus_USB_Read_In_Process++;
                }
                else if (TmrLoop == 7)
                {
                    byte[] transmit = { 0x55, 7, 5, 0xFF, 0xFF, 0xFF, 0xEE, 0xFF, 0xFF };
                    transmit[7] = 0xF0;
                    transmit[8] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                    CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    // At the end of the loop, the values collected by step 23 are pushed to frmTmr
                    // when reading, or compared with it after a write. A true result from
                    // CmpConfig counts as a mismatch. Adding 2 steps over 23 to 24.
                    if (read_by_btn == true)
                    {
                        this.frmTmr.SetConfig(this.frmTmr.GetMode(), TsDimLev, TsDimTim, TsSlewRate);
                    }
                    else
                    {
                        if (this.frmTmr.CmpConfig(this.frmTmr.GetMode(), TsDimLev, TsDimTim, TsSlewRate) == true)
                        {
                            verify_fail = true;
                        }
                    }
                    bStatus_USB_Read_In_Process += 2;
                }
                // TmrLoop is incremented on the exit pass too, which leaves it at 9. Step 25 sets
                // it again before the CLO loop uses it.
                TmrLoop++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (23 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Each entry is filed by the address echoed in byte 7, not by TmrLoop. Address
                    // 0 holds the slew rate, addresses 1 to 6 fill TsDimTim and TsDimLev at index
                    // address minus one, and 0xF0 carries two single bytes. Any other address is
                    // ignored. The time is little-endian in bytes 8–9 and the level is in byte 10.
                    byte Addr = recBuf[7];
                    ushort Time = (ushort)((recBuf[9] << 8) + recBuf[8]);
                    byte Chr = recBuf[10];
                    if (Addr == 0)
                    {
                        TsSlewRate = Time;
                    }
                    else if (Addr <= 6)
                    {
                        int TTT = Addr - 1;
                        TsDimTim[TTT] = Time;
                        TsDimLev[TTT] = Chr;
                    }
                    else if (Addr == 0xF0)
                    {
                        this.frmTmr.SetMidNight(recBuf[8]);
                        // The power-on time arrives in half units, so a byte 9 of 9 gives 4.5.
                        decimal onTime = (recBuf[9] * 0.5m);
                        this.frmTmr.SetPwrOnTime(onTime);
                    }
                }
                // The step goes back to 22 whether the reply was valid or not. An invalid reply
                // leaves that entry's earlier contents in the arrays.
                bStatus_USB_Read_In_Process--;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (24 == bStatus_USB_Read_In_Process)
            {
                // Step 24 sends the 0xF6 request with parameter 0. Its reply, read next, carries
                // the mode byte and the total hours.
                byte[] transmit = { 0x55, 7, 5, 0xFF, 0xFF, 0xFF, 0xF6, 0xFF, 0xFF };
                transmit[7] = 0x00;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (SKIP_MULTI_ROAD_WRITE == bStatus_USB_Read_In_Process)
            {
                // This branch is reached only through step 24's increment, so
                // SKIP_MULTI_ROAD_WRITE has to equal 25. With any other value no branch would
                // match 25, and the pass would stop without reaching step 76.
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);

                bool cloEnabled = false;
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Byte 8 is the mode and bytes 9–10 are the total hours, little-endian. Only
                    // mode 0xE0 enables the CLO table. The hours text and the enable state are
                    // pushed in both read mode and check mode.
                    byte dimMode = recBuf[8];
                    ushort tTim = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    this.frmCLO.SetTotalHours(string.Format("{0} {1}", tTim, str_Hours));
                    if (dimMode == 0xE0)
                    {
                        cloEnabled = true;
                    }
                    else
                    {
                        cloEnabled = false;
                    }
                    this.frmCLO.SetCLOEna(cloEnabled);
                }
                // An invalid reply leaves cloEnabled false, so the CLO table is not read and the
                // sequence goes to the final report.
                if (cloEnabled == true)
                {
                    // TmrLoop starts at 1 here because the CLO entries are requested with indices
                    // 1 to 14.
                    TmrLoop = 1;
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    bStatus_USB_Read_In_Process = 76;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (26 == bStatus_USB_Read_In_Process)
            {
                // Steps 26 and 27 loop the same way as 22 and 23. Requests go out for TmrLoop 1 to
                // 14, and when TmrLoop reaches 15 the collected table is scaled and applied, after
                // which the pass jumps to step 76.
                if (TmrLoop <= 14)
                {
                    byte[] transmit = { 0x55, 7, 5, 0xFF, 0xFF, 0xFF, 0xF6, 0xFF, 0xFF };
                    transmit[7] = TmrLoop;
                    transmit[8] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                    CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    // Levels are halved for all 14 entries, so 100 becomes 50. Times are divided
                    // by 1000 with truncation for entries 1 to 13 only, so 5999 becomes 5, while
                    // entry 0's time stays as received.
                    for (byte i = 0; i < 14; i++)
                    {
                        CLO_DimLev[i] = CLO_DimLev[i] / 2;  //read 出来是double 的一半 write是寫兩倍
                    }
                    for (byte i = 1; i < 14; i++)
                    {
                        CLO_DimTim[i] = (ushort)(CLO_DimTim[i] / 1000);
                    }
                    if (read_by_btn == true)
                    {
                        this.frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                    }
                    else
                    {
                        // A true result from frmCLO.CmpConfig is taken as a mismatch, as with
                        // frmTmr in step 22.
                        if (this.frmCLO.CmpConfig(CLO_DimLev, CLO_DimTim) == true)
                        {
                            verify_fail = true;
                        }
                    }
                    // The scaled values stay in CLO_DimLev and CLO_DimTim after this point, and
                    // the pass goes directly to the final report.
                    bStatus_USB_Read_In_Process = 76;

                }
                TmrLoop++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (27 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Only addresses 1 to 14 are stored, at index address minus one. Other
                    // addresses and invalid replies leave both arrays unchanged. The time is
                    // little-endian in bytes 8–9 and the level is in byte 10.
                    byte AddrH = recBuf[7];
                    ushort Time = (ushort)((recBuf[9] << 8) + recBuf[8]);
                    byte Lev = recBuf[10];
                    if (AddrH <= 14 && AddrH >= 1)
                    {
                        int add = AddrH - 1;
                        CLO_DimTim[add] = Time;
                        CLO_DimLev[add] = Lev;
                    }
                }
                // The step goes back to 26 for the next request regardless of the reply.
                bStatus_USB_Read_In_Process--;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (28 == bStatus_USB_Read_In_Process)
            {
                // On the multi-channel path, each channel in turn gets a 0x50 frame with 0xF7 in
                // byte 6 and the channel number in byte 7, and that reply is drained. Then 0xEC
                // reads the channel's range and 0xED reads its set value. Channel 0 uses steps
                // 28–33, channel 1 uses 34–39, channel 2 uses 40–45, channel 3 uses 46–51 and
                // channel 4 uses 52–57.
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 0x00;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (29 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (30 == bStatus_USB_Read_In_Process)
            {
                // The 0xEC request reads the range of the channel named in step 28. Steps 36, 42,
                // 48 and 54 send the same frame for the later channels.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEC, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (31 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Channel 0's range goes only to frmAgi, and it is set without the visibility
                    // check used for channels 1 to 3.
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    this.frmAgi.SetSubIoutRang(0, IoutCfg_L, IoutCfg_H);
                    // pwr_max is updated only when byte 1 of the reply is at least 12. The same
                    // byte, with a threshold of 10, gates reading bytes 9–10 as the minimum in
                    // steps 33, 39, 45 and 51.
                    if (recBuf[1] >= 12)
                    {
                        // If the byte-1 check fails, pwr_max keeps the value it already had.
                        pwr_max = (ushort)((recBuf[12] << 8) + recBuf[11]);
                        this.frmAgi.SetNotes(pwr_max);
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (32 == bStatus_USB_Read_In_Process)
            {
                // The 0xED request reads the set value of the channel named in step 28. The later
                // channel blocks repeat it in steps 38, 44, 50 and 56.
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (33 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else if (frmAgi.Visible)
                {
                    // Channel 0's set value and minimum are handled only while frmAgi is visible.
                    // Otherwise a valid reply is read and dropped without setting any error.
                    ushort ioutset = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    if (read_by_btn == true)
                    {
                        this.frmAgi.ResetIoutSet(ioutset);
                    }
                    else if (this.frmAgi.GetIoutSet() != ioutset)
                    {
                        verify_fail = true;
                    }
                    // The minimum in bytes 9–10 is used only when byte 1 is at least 10, and then
                    // it is loaded or compared under the same read_by_btn rule as the set value.
                    if (recBuf[1] >= 10)
                    {
                        ushort voMin = (ushort)((recBuf[10] << 8) + recBuf[9]);
                        if (read_by_btn == true)
                        {
                            this.frmAgi.SetVoMin(0, voMin);
                        }
                        else if (this.frmAgi.GetVoMin(0) != voMin)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (34 == bStatus_USB_Read_In_Process)
            {
                // The channel 1 block, up to step 39, sends its values to frmAgi and to frmSpl, to
                // whichever of the two is visible.
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 1;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (35 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (36 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEC, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (37 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    if (frmAgi.Visible)
                    {
                        this.frmAgi.SetSubIoutRang(1, IoutCfg_L, IoutCfg_H);
                    }
                    if (frmSpl.Visible)
                    {
                        this.frmSpl.SetSubIoutRang(1, IoutCfg_L, IoutCfg_H);
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (38 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (39 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // The set value is applied to each visible form. frmAgi also receives the
                    // minimum when byte 1 allows it, while frmSpl never receives the minimum.
                    ushort ioutset = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    if (frmAgi.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmAgi.ResetSubIoutSet(1, ioutset);
                        }
                        else if (this.frmAgi.GetSubIoutSet(1) != ioutset)
                        {
                            verify_fail = true;
                        }
                        if (recBuf[1] >= 10)
                        {
                            ushort voMin = (ushort)((recBuf[10] << 8) + recBuf[9]);
                            if (read_by_btn == true)
                            {
                                this.frmAgi.SetVoMin(1, voMin);
                            }
                            else if (this.frmAgi.GetVoMin(1) != voMin)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                    if (frmSpl.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmSpl.ResetSubIoutSet(1, ioutset);
                        }
                        else if (this.frmSpl.GetSubIoutSet(1) != ioutset)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (40 == bStatus_USB_Read_In_Process)
            {
                // The channel 2 block matches channel 1, with index 2 in byte 7 and in every form
                // call.
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 2;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (41 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (42 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEC, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (43 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    if (frmAgi.Visible)
                    {
                        this.frmAgi.SetSubIoutRang(2, IoutCfg_L, IoutCfg_H);
                    }
                    if (frmSpl.Visible)
                    {
                        this.frmSpl.SetSubIoutRang(2, IoutCfg_L, IoutCfg_H);
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (44 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (45 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort ioutset = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    if (frmAgi.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmAgi.ResetSubIoutSet(2, ioutset);
                        }
                        else if (this.frmAgi.GetSubIoutSet(2) != ioutset)
                        {
                            verify_fail = true;
                        }
                        if (recBuf[1] >= 10)
                        {
                            ushort voMin = (ushort)((recBuf[10] << 8) + recBuf[9]);
                            if (read_by_btn == true)
                            {
                                this.frmAgi.SetVoMin(2, voMin);
                            }
                            else if (this.frmAgi.GetVoMin(2) != voMin)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                    if (frmSpl.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmSpl.ResetSubIoutSet(2, ioutset);
                        }
                        else if (this.frmSpl.GetSubIoutSet(2) != ioutset)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (46 == bStatus_USB_Read_In_Process)
            {
                // The channel 3 block matches channel 1, with index 3.
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 3;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (47 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (48 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEC, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (49 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    if (frmAgi.Visible)
                    {
                        this.frmAgi.SetSubIoutRang(3, IoutCfg_L, IoutCfg_H);
                    }
                    if (frmSpl.Visible)
                    {
                        this.frmSpl.SetSubIoutRang(3, IoutCfg_L, IoutCfg_H);
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (50 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (51 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort ioutset = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    if (frmAgi.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmAgi.ResetSubIoutSet(3, ioutset);
                        }
                        else if (this.frmAgi.GetSubIoutSet(3) != ioutset)
                        {
                            verify_fail = true;
                        }
                        if (recBuf[1] >= 10)
                        {
                            ushort voMin = (ushort)((recBuf[10] << 8) + recBuf[9]);
                            if (read_by_btn == true)
                            {
                                this.frmAgi.SetVoMin(3, voMin);
                            }
                            else if (this.frmAgi.GetVoMin(3) != voMin)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                    if (frmSpl.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmSpl.ResetSubIoutSet(3, ioutset);
                        }
                        else if (this.frmSpl.GetSubIoutSet(3) != ioutset)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (52 == bStatus_USB_Read_In_Process)
            {
                // Channel 4 is handled only by frmSpl: its range and set value are applied only
                // while frmSpl is visible, and frmAgi gets nothing for index 4.
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 4;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (53 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (54 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xEC, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (55 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    if (frmSpl.Visible)
                    {
                        this.frmSpl.SetSubIoutRang(4, IoutCfg_L, IoutCfg_H);
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (56 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (57 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    ushort ioutset = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    if (frmSpl.Visible)
                    {
                        if (read_by_btn == true)
                        {
                            this.frmSpl.ResetSubIoutSet(4, ioutset);
                        }
                        else if (this.frmSpl.GetSubIoutSet(4) != ioutset)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (58 == bStatus_USB_Read_In_Process)
            {
                // DMX settings are read only when frmSpl and frmMultRoad_DMX are both visible and
                // frmSpl.Get_Write_Sta() is true; otherwise the pass jumps to step 70. The three
                // DMX groups each send a 0x50 frame with 0xAD, 0xAE or 0xAF in byte 7, drain that
                // reply, then read the value with 0xED.
                if (frmSpl.Visible && frmSpl.Get_Write_Sta() && frmMultRoad_DMX.Visible)
                {
                    byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                    transmit[7] = 0xAD;
                    transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                    CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
                else
                {
                    bStatus_USB_Read_In_Process = 70;
                    tmr_usb_Read.Interval = 5;
                    tmr_usb_Read.Start();
                }
            }
            else if (59 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (60 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (61 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // The address is a little-endian word from bytes 7–8. In check mode it is
                    // compared only when Get_Write_Sta() is true.
                    ushort lowAdd = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    if (read_by_btn == true)
                    {
                        this.frmMultRoad_DMX.SetDMXaddr(lowAdd);
                    }
                    else
                    {
                        if (frmSpl.Get_Write_Sta() == true)
                        {
                            if (this.frmMultRoad_DMX.GetDMXaddr() != lowAdd)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (62 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 0xAE;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (63 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (64 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (SKIP_MULTI_ARGI_DIM_OFF_WRITE == bStatus_USB_Read_In_Process)
            {
                // This branch is reached only through step 64's increment, so
                // SKIP_MULTI_ARGI_DIM_OFF_WRITE has to equal 65 for steps 66 onward to run.
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // Only byte 7 is used here, a single byte, unlike the word read in step 61.
                    byte lowAdd = recBuf[7];
                    if (read_by_btn == true)
                    {
                        this.frmMultRoad_DMX.SetDMXdimCur(lowAdd);
                    }
                    else
                    {
                        if (frmSpl.Get_Write_Sta() == true)
                        {
                            if (this.frmMultRoad_DMX.GetDMXdimCur() != lowAdd)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (66 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 0xAF;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (67 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (68 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (69 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // In this reply the mode is at byte 7, the four sub-levels at bytes 9, 11, 13
                    // and 15, and the time at byte 17; the bytes in between are not read. Only
                    // mode 0x55 counts as fail mode on.
                    byte mode = recBuf[7];
                    byte failLev1 = recBuf[9];
                    byte failLev2 = recBuf[11];
                    byte failLev3 = recBuf[13];
                    byte failLev4 = recBuf[15];
                    byte failTime = recBuf[17];

                    bool failMode = false;

                    if (0x55 == mode)
                    {
                        failMode = true;
                    }

                    if (read_by_btn == true)
                    {
                        this.frmMultRoad_DMX.SetDmxFailMod(failMode);
                        this.frmMultRoad_DMX.SetSubDmxFailLevel(1, failLev1);
                        this.frmMultRoad_DMX.SetSubDmxFailLevel(2, failLev2);
                        this.frmMultRoad_DMX.SetSubDmxFailLevel(3, failLev3);
                        this.frmMultRoad_DMX.SetSubDmxFailLevel(4, failLev4);
                        this.frmMultRoad_DMX.SetDmxFailTime(failTime);
                    }
                    else
                    {
                        if (frmSpl.Get_Write_Sta() == true)
                        {
                            // A difference in any one of the six values sets verify_fail. The
                            // whole comparison is skipped when Get_Write_Sta() is false.
                            if (this.frmMultRoad_DMX.GetDmxFailMod() != failMode
                                || this.frmMultRoad_DMX.GetSubDmxFailLevel(1) != failLev1
                                || this.frmMultRoad_DMX.GetSubDmxFailLevel(2) != failLev2
                                || this.frmMultRoad_DMX.GetSubDmxFailLevel(3) != failLev3
                                || this.frmMultRoad_DMX.GetSubDmxFailLevel(4) != failLev4
                                || this.frmMultRoad_DMX.GetDmxFailTime() != failTime)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (70 == bStatus_USB_Read_In_Process)
            {
                // Step 70 is where the DMX section ends or is bypassed. With frmAgi visible it
                // sends the same 0xE5 request as step 17; with frmAgi hidden the remaining dim-off
                // and power steps are skipped and the pass goes to step 76.
                if (frmAgi.Visible)
                {
                    byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xE5, 0xff };
                    transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                    CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
                else
                {
                    bStatus_USB_Read_In_Process = 76;
                    tmr_usb_Read.Interval = 5;
                    tmr_usb_Read.Start();
                }
            }
            else if (71 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // The first word (bytes 7–8) is used as Low and the second (bytes 9–10) as
                    // High, the same layout as step 18. The same division by DIM_DIV_BASE and the
                    // same 4.0 and 4.2 caps apply.
                    ushort IoutCfg_H = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort IoutCfg_L = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    double Low = IoutCfg_H;
                    double High = IoutCfg_L;
                    Low /= DIM_DIV_BASE;
                    High /= DIM_DIV_BASE;
                    if (Low > 4.0)
                    {
                        Low = 4.0;
                    }
                    if (High > 4.2)
                    {
                        High = 4.2;
                    }
                    if (read_by_btn == true)
                    {
                        this.frmAgi.SetDimOff_L(Low);
                        this.frmAgi.SetDimOff_H(High);
                    }
                    else
                    {
                        // Unlike step 18, the check after a write here runs only when
                        // frmSpl.Get_Write_Sta() is true.
                        if (frmSpl.Get_Write_Sta() == true)
                        {
                            if (frmAgi.GetDimOff_L() != Low)
                            {
                                verify_fail = true;
                            }
                            if (frmAgi.GetDimOff_H() != High)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (72 == bStatus_USB_Read_In_Process)
            {
                // Step 72 sends the 0x50 frame with 0xAC in byte 7, the same frame step 5 sends.
                // Its reply is drained in step 73, and 0xED then reads the power limits.
                byte[] transmit = { 0x55, 7, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xff, 0xff };
                transmit[7] = 0xAC;
                transmit[8] = CrcCheck.GetChecksum(transmit, 1, 8);
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (SKIP_TO_SAVE_WRITE == bStatus_USB_Read_In_Process)
            {
                // This branch is reached only through step 72's increment, so SKIP_TO_SAVE_WRITE
                // has to equal 73 for the power limits to be read.
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (74 == bStatus_USB_Read_In_Process)
            {
                byte[] transmit = { 0x55, 6, 5, 0xFF, 0xFF, 0xFF, 0xED, 0xff };
                transmit[7] = CrcCheck.GetChecksum(transmit, 1, (byte)(transmit.Length - 1));
                CBL_PRG.SendMessage(transmit, (uint)transmit.Length);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (75 == bStatus_USB_Read_In_Process)
            {
                byte[] recBuf = new byte[32];
                uint recLen = 0;
                CBL_PRG.ReceiveMessage(recBuf, ref recLen);
                if (false == CheckRecvValid(recBuf, recLen))
                {
                    usb_read_res = 3;
                }
                else
                {
                    // The power maximum comes from bytes 7–8 and the minimum from bytes 9–10, both
                    // little-endian. This check runs without the Get_Write_Sta() condition used in
                    // steps 61 to 71.
                    ushort poMax = (ushort)((recBuf[8] << 8) + recBuf[7]);
                    ushort poMin = (ushort)((recBuf[10] << 8) + recBuf[9]);
                    if (read_by_btn == true)
                    {
                        this.frmAgi.SetPoMax(poMax);
                        this.frmAgi.SetPoMin(poMin);
                    }
                    else
                    {
                        if (frmAgi.GetPoMax() != poMax)
                        {
                            verify_fail = true;
                        }
                        if (frmAgi.GetPoMin() != poMin)
                        {
                            verify_fail = true;
                        }
                    }
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (76 == bStatus_USB_Read_In_Process)
            {
                // Step 76 ends every pass that gets this far. The counter goes back to 0 and the
                // timer is not restarted. An error code takes priority over everything else, and
                // verify_fail is cleared only on the path below, so after an error it keeps its
                // value.
                bStatus_USB_Read_In_Process = 0;
                this.change_EnableSTA_Button(true);
                if (1 == usb_read_res)
                {
                    this.update_status_lab(str_Err6, Color.Red);
                }
                else if (2 == usb_read_res)
                {
                    this.update_status_lab(str_Err4, Color.Red);
                }
                else if (3 == usb_read_res)
                {
                    this.update_status_lab(str_Err5, Color.Red);
                }
                else
                {
                    if (read_by_btn == true)
                    {
                        update_status_lab(str_Read_End_OK, null);
                        set_ok_flag(true);
                    }
                    else  //write operating
                    {
                        // verify_fail collects mismatches from every step of the pass, and it is
                        // reset here so the next write check starts clean.
                        if (verify_fail == true)
                        {
                            verify_fail = false;
                            update_status_lab(str_Write_Fail, null);
                        }
                        else
                        {
                            // write_ok_times counts successful verified writes across passes, and
                            // its text, joined with str_Write_OK_Times, is passed to
                            // update_write_Cycle with true.
                            write_ok_times++;
                            update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                            update_status_lab(str_Write_End_OK, null);
                            set_ok_flag(true);
                        }
                    }

                }
            }
        }
    }
}
