/*
 * Drives two timer-stepped exchanges with a device through the cable programmer CBL_PRG. One
 * sequence reads the module name, output current range and setting, dimming mode and dimming
 * thresholds into the forms. The other writes those settings from the forms and then hands over to
 * the read button handler. Each tick handler stops its timer and runs the step named by its
 * counter (bStatus_USB_Read_In_Process or bStatus_USB_Write_In_Process), then advances the counter
 * and restarts the timer, so a sending step is followed by a step that reads the reply. Every
 * frame starts with 0x55, holds its total length minus two in byte 1, 0xff in bytes 3 to 5, a
 * command code in byte 6, data from byte 7 and a checksum last; a reply passes only if its
 * checksum comes out zero and its byte 2 is not 0x15.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        #region usb function
        /// <summary>
        /// Runs one read step per tick. A counter of 0, or anything above 13, matches no branch, so
        /// the tick only stops both timers and calls update_write_Cycle. The path is 1 and 2
        /// handshake, 3 and 4 name, 5 and 6 current range, 7 and 8 current setting, 9 and 10
        /// dimming mode, 11 and 12 thresholds, and 13 reports. After the handshake a bad reply sets
        /// usb_read_res to 3 but the sequence still advances, so every query goes out before step
        /// 13 reports.
        /// </summary>
        void tmr_usb_Read_Prog_Tick(object sender, EventArgs e)
        {
            tmr_Connect.Stop();
            tmr_usb_Read_Prog.Stop();
            update_write_Cycle(false, null);
            if (1 == bStatus_USB_Read_In_Process)
            {
                // Cleared at the start of each read so that step 13 reports only this run's
                // failures. This method only ever sets verify_fail to true, so it must be false
                // before a verifying read starts.
                usb_read_res = 0;

                // Handshake frame, command 0x20 with one data byte. Write step 1 sends the same
                // frame.
                byte[] sRead = new byte[]
                {
                    0x55,7,0x50,
                    0xff,0xff,0xff,
                    0x20,
                    0,
                    0xff
                }; ;
                sRead[7] = 5;
                // The checksum is computed from byte 1 on, skipping the leading 0x55, while the
                // last slot still holds its 0xff placeholder, and is then stored in that slot.
                // Every frame in this file is built this way.
                sRead[8] = CrcCheck.GetChecksum(sRead, 1, 8);
                // A failed send is the one case that ends the read with set_ok_flag(false). On
                // success the reply is read 100 ms later by step 2.
                if (CBL_PRG.SendMessage(sRead, 9))
                {
                    update_status_lab(str_Offline);
                    bStatus_USB_Read_In_Process++;
                    // Sending steps wait 100 ms so the reply can arrive before the receiving step
                    // runs.
                    tmr_usb_Read_Prog.Interval = 100;
                    tmr_usb_Read_Prog.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Read_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                // The handshake reply is the only one that must pass. No bytes, a nonzero checksum
                // or 0x15 in byte 2 stop the read at once.
                if (iRead > 0 && 0 == CrcCheck.GetChecksum(bRead, 1, iRead) && 0x15 != bRead[2])
                {
                    bStatus_USB_Read_In_Process++;
                    // Receiving steps move on after only 5 ms, since the next step just sends.
                    tmr_usb_Read_Prog.Interval = 5;
                    tmr_usb_Read_Prog.Start();
                }
                else
                {
                    // This exit re-enables the button but does not change the ok flag, unlike the
                    // send failure in step 1.
                    bStatus_USB_Read_In_Process = 0;
                    update_status_lab(str_OL_PRG_NOT_SUPPORTED, Color.Red);
                    change_EnableSTA_Button(true);
                }
            }
            else if (3 == bStatus_USB_Read_In_Process)
            {
                // Query frames carry 5 in byte 2 instead of 0x50 and no data. From step to step
                // only the command code in byte 6 changes; 0xe9 asks for the name.
                byte[] sRead = new byte[]
                {
                    0x55,6,5,
                    0xff,0xff,0xff,
                    0xe9,
                    0xff
                }; ;
                // Byte 7 is the checksum slot here, because the frame is only 8 bytes.
                sRead[7] = CrcCheck.GetChecksum(sRead, 1, 7);
                CBL_PRG.SendMessage(sRead, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (4 == bStatus_USB_Read_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                // Any failure below sets usb_read_res to 3 and skips the form update, but the
                // sequence still advances.
                if (iRead > 0)
                {                    
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 != bRead[2])
                        {
                            string sRead = null;
                            // The name starts at byte 7. A reply shorter than 29 bytes yields 20
                            // name bytes and a longer one yields 23, the size of the field write
                            // step 5 sends. The highest index read is 29, inside the 32-byte
                            // buffer.
                            if (iRead < 29)
                            {
                                for (byte i = 0; i < 20; i++)
                                {
                                    if (bRead[i + 7] != 0xff)
                                    {
                                        // 0xff padding bytes are skipped wherever they sit. Each
                                        // other byte becomes the char with the same code; it is
                                        // not decoded with Encoding.Default, which write step 5
                                        // uses to encode.
                                        sRead += ((Char)bRead[i + 7]);
                                    }
                                }
                            }
                            else
                            {
                                for (byte i = 0; i < 23; i++)
                                {
                                    if (bRead[i + 7] != 0xff)
                                    {
                                        sRead += ((Char)bRead[i + 7]);
                                    }
                                }
                            }
                            // A field of all 0xff leaves sRead null, so an empty name is passed
                            // on.
                            UI_change_by_ModuleNome_NFC(sRead ?? string.Empty, Get_Hw_Cfg_Str(b_hw_cfg));
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // Reached after success and after every failure branch alike.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (5 == bStatus_USB_Read_In_Process)
            {
                byte[] sRead = new byte[]
                {
                    0x55,6,5,
                    0xff,0xff,0xff,
                    0xec,
                    0xff
                }; ;
                sRead[7] = CrcCheck.GetChecksum(sRead, 1, 7);
                CBL_PRG.SendMessage(sRead, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (6 == bStatus_USB_Read_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 != bRead[2])
                        {
                            ushort rangH;
                            // Both range values are little-endian: bytes 7 and 8 give rangH and
                            // bytes 9 and 10 give rangL. For example 0x10, 0x27 gives 0x2710,
                            // which is 10000. Write step 7 packs them the same way.
                            rangH = bRead[8];
                            rangH <<= 8;
                            rangH += bRead[7];

                            ushort rangL;
                            rangL = bRead[10];
                            rangL <<= 8;
                            rangL += bRead[9];
                            // SetIoutRang takes the low value first, matching the order
                            // GetIoutRang returns them in write step 7.
                            frmHome.SetIoutRang(rangL, rangH);
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // The next query, command 0xed, asks for the output current setting.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (7 == bStatus_USB_Read_In_Process)
            {
                byte[] sRead = new byte[]
                {
                    0x55,6,5,
                    0xff,0xff,0xff,
                    0xed,
                    0xff
                }; ;
                sRead[7] = CrcCheck.GetChecksum(sRead, 1, 7);
                CBL_PRG.SendMessage(sRead, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (8 == bStatus_USB_Read_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 != bRead[2])
                        {
                            ushort value;
                            // Little-endian again: bytes 0x2C, 0x01 give 300.
                            value = bRead[8];
                            value <<= 8;
                            value += bRead[7];

                            // The label shows every value received, including 0 and 0xffff, which
                            // the check below ignores.
                            frmHome.Set_Ioutlab(value);
                            // Only values from 1 to 65534 are applied to the form or compared with
                            // it.
                            if(value > 0 && value < ushort.MaxValue)
                            {
                                // With read_by_btn set, the device value is loaded into the form.
                                // Otherwise the form is checked against it, as a read-back after a
                                // write.
                                if(read_by_btn)
                                {
                                    frmHome.IoutSet(value);
                                }
                                else
                                {
                                    if(frmHome.GetIoutSet() != value)
                                    {
                                        // A mismatch does not stop the read. It is reported only
                                        // in step 13.
                                        verify_fail = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (9 == bStatus_USB_Read_In_Process)
            {
                byte[] sRead = new byte[]
                {
                    0x55,6,5,
                    0xff,0xff,0xff,
                    0xea,
                    0xff
                }; ;
                sRead[7] = CrcCheck.GetChecksum(sRead, 1, 7);
                CBL_PRG.SendMessage(sRead, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (10 == bStatus_USB_Read_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 != bRead[2])
                        {
                            // One byte of mode at byte 7. A value of 0xff leaves both forms
                            // untouched.
                            byte value = bRead[7];
                            if(value != 0xff)
                            {
                                if(read_by_btn)
                                {
                                    // Both the home form and the timer form receive the same mode.
                                    frmHome.SetDimMode(value);
                                    frmTmr.SetMode(value);
                                }
                                else
                                {
                                    byte temp = frmHome.GetDimMode();
                                    // When the home form's mode is 4, the timer form's mode is
                                    // compared instead. This matches write step 15, which sends
                                    // frmTmr.GetMode() in that case.
                                    if(temp == 4)
                                    {
                                        temp = frmTmr.GetMode();
                                    }
                                    if(temp != value)
                                    {
                                        verify_fail = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if(11 == bStatus_USB_Read_In_Process)
            {
                // Command 0xe5 asks for both dimming thresholds in one reply.
                byte[] sRead = new byte[]
                {
                    0x55,6,5,
                    0xff,0xff,0xff,
                    0xe5,
                    0xff
                }; ;
                sRead[7] = CrcCheck.GetChecksum(sRead, 1, 7);
                CBL_PRG.SendMessage(sRead, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (12 == bStatus_USB_Read_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 != bRead[2])
                        {
                            // startH, from bytes 7 and 8, becomes the DimOff_L value. startL, from
                            // bytes 9 and 10, becomes the DimOff_H value. Write steps 11 and 13
                            // set these two separately.
                            ushort startH;
                            startH = bRead[8];
                            startH <<= 8;
                            startH += bRead[7];

                            ushort startL ;
                            startL = bRead[10];
                            startL <<= 8;
                            startL += bRead[9];
                            // 0xffff in either pair leaves both thresholds untouched.
                            if(startH != 0xffff && startL != 0xffff)
                            {
                                double temp = startH;
                                temp /= DIM_DIV_BASE;
                                // After scaling by DIM_DIV_BASE the low threshold is capped at 4.0
                                // and the high one at 4.2. A raw value that scales to 5.0 is used
                                // as 4.0.
                                if(temp > 4)
                                {
                                    temp = 4.0;
                                }
                                double tempH = startL;
                                tempH /= DIM_DIV_BASE;
                                if(tempH > 4.2)
                                {
                                    tempH = 4.2;
                                }
                                // The capped values are what get loaded into the form or compared
                                // with it.
                                if(read_by_btn)
                                {
                                    frmHome.SetDimOff_L(temp);
                                    frmHome.SetDimOff_H(tempH);
                                }
                                else
                                {
                                    // Exact double comparison. A form value above the cap, or one
                                    // with more than two decimals, reads back different and fails
                                    // verification.
                                    if (frmHome.GetDimOff_L() != temp)
                                    {
                                        verify_fail = true;                                        
                                    }
                                    if(frmHome.GetDimOff_H() != tempH)
                                    {
                                        verify_fail = true;
                                    }
                                }                               
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (13 == bStatus_USB_Read_In_Process)
            {
                // Final read step: the counter returns to idle and the button is re-enabled before
                // the outcome is shown.
                bStatus_USB_Read_In_Process = 0;
                change_EnableSTA_Button(true);
                // This method sets only 3. Values 1 and 2 map to the same messages as in write
                // step 19.
                if (1 == usb_read_res)
                {
                    update_status_lab(str_Err6, Color.Red);
                }
                else if (2 == usb_read_res)
                {
                    update_status_lab(str_Err4, Color.Red);
                }
                else if (3 == usb_read_res)
                {
                    update_status_lab(str_Err5, Color.Red);
                }
                else
                {
                    // With read_by_btn set this was a plain read. Otherwise it was the read-back
                    // after a write, and verify_fail decides the result.
                    if(read_by_btn)
                    {
                        update_status_lab(str_Read_Offline_End_OK);
                         set_ok_flag(true);
                    }
                    else
                    {
                        // A mismatch in the current setting, mode or thresholds reports the write
                        // as failed and leaves the ok flag unset.
                        if(verify_fail)
                        {
                            update_status_lab(str_Write_Fail);
                        }
                        else
                        {
                            update_status_lab(str_Write_End_OK);
                            set_ok_flag(true);
                        }
                    }                   
                }
            }
        }

        /// <summary>
        /// Runs one write step per tick from 1 to 20; a counter of 0 or above 20 runs nothing. This
        /// method never clears usb_set_res, so it must be 0 before step 1 or step 19 stops on an
        /// earlier failure. Odd steps from 3 to 17 send a frame and the even step after each one
        /// checks its acknowledgement.
        /// </summary>
        void tmr_usb_Write_Prog_Tick(object sender, EventArgs e)
        {
            tmr_Connect.Stop();
            tmr_usb_Write_Prog.Stop();

            if (1 == bStatus_USB_Write_In_Process)
            {
                byte[] sWrite = new byte[]
                {
                    0x55,7,0x50,
                    0xff,0xff,0xff,
                    0x20,
                    0,
                    0xff
                }; ;
                // Same handshake frame as read step 1; only the status text differs.
                sWrite[7] = 5;
                sWrite[8] = CrcCheck.GetChecksum(sWrite, 1, 8);
                if (CBL_PRG.SendMessage(sWrite, 9))
                {
                    update_status_lab(str_Write_offline);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 100;
                    tmr_usb_Write_Prog.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                // As in the read, only the handshake reply can stop the sequence early.
                if (iRead > 0 && 0 == CrcCheck.GetChecksum(bRead, 1, iRead) && 0x15 != bRead[2])
                {
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 5;
                    tmr_usb_Write_Prog.Start();
                }
                else
                {
                    // This exit, like read step 2, leaves the ok flag unchanged.
                    bStatus_USB_Write_In_Process = 0;
                    update_status_lab(str_OL_PRG_NOT_SUPPORTED, Color.Red);
                    change_EnableSTA_Button(true);
                }
            }
            else if (3 == bStatus_USB_Write_In_Process)
            {
                // The 0xe0 frame opens the setting frames and the 0xe1 frame at step 17 closes
                // them. Both carry 0x55 and 0xAA in bytes 7 and 8, so keep the settings
                // between them.
                byte[] temp = new byte[10];
                temp[0] = 0x55;
                temp[1] = 8;
                temp[2] = 0x50;
                temp[3] = temp[4] = temp[5] = 0xff;
                temp[6] = 0xe0;
                temp[7] = 0x55;
                temp[8] = 0xAA;
                temp[9] = 0xff;
                temp[9] = CrcCheck.GetChecksum(temp, 1, 9);
                CBL_PRG.SendMessage(temp, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (4 == bStatus_USB_Write_In_Process)
            {
                // Each acknowledgement step only records failure: no reply, a nonzero checksum or
                // 0x15 in byte 2 sets usb_set_res to 3. The sequence then goes on to the next
                // frame anyway.
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {

                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (5 == bStatus_USB_Write_In_Process)
            {
                // Command 0xe9 writes the model name that read step 4 reads back.
                string temp = frmHome.GetDrvModel();
                byte[] sTemp = Encoding.Default.GetBytes(temp);
                int length = sTemp.Length;
                // The name field holds 23 bytes, indexes 7 to 29. A longer encoding is cut to its
                // first 23 bytes, and unused bytes keep 0xff, which the read side skips.
                if (length > 23)
                {
                    length = 23;
                }
                byte[] sWrite = new byte[]
                {
                    0x55,29,0x50,
                    0xff,0xff,0xff,
                    0xe9,
                    0xff,
                    0xff,0xff,0xff,
                    0xff,0xff,0xff,
                    0xff,0xff,0xff,
                    0xff,0xff,0xff,
                    0xff,0xff,0xff,
                    0xff,0xff,0xff,
                    0xff,0xff,0xff,
                    0xff,0xff
                }; 
                for (byte i = 0; i < length; i++)
                {
                    sWrite[i + 7] = sTemp[i];
                }
                // The checksum goes in byte 30, the last of the 31 bytes.
                sWrite[30] = CrcCheck.GetChecksum(sWrite, 1, 30);
                CBL_PRG.SendMessage(sWrite, 31);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (6 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {

                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (7 == bStatus_USB_Write_In_Process)
            {
                ushort rangH = 0;
                ushort rangL = 0;
                // GetIoutRang returns the low value first.
                frmHome.GetIoutRang(out rangL, out rangH);
                byte[] sWrite = new byte[]
                {
                    0x55,10,0x50,
                    0xff,0xff,0xff,
                    0xec,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff
                };
                // Low byte first: rangH goes to bytes 7 and 8 and rangL to bytes 9 and 10, so
                // 10000 is sent as 0x10, 0x27.
                sWrite[7] = (byte)rangH;
                sWrite[8] = (byte)(rangH >> 8);
                sWrite[9] = (byte)rangL;
                sWrite[10] = (byte)(rangL >> 8);
                sWrite[11] = CrcCheck.GetChecksum(sWrite, 1, 11);
                CBL_PRG.SendMessage(sWrite, 12);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (8 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {

                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }

            else if (9 == bStatus_USB_Write_In_Process)
            {
                // The value is sent as it is, including 0 or 0xffff, which read step 8 then skips
                // when verifying.
                ushort value = frmHome.GetIoutSet();              
                
                    byte[] sWrite = new byte[]
                    {
                        0x55,8,0x50,
                        0xff,0xff,0xff,
                        0xed,
                        0xff,
                        0xff,0xff
                    };
                    // Low byte first: 300 goes out as 0x2C, 0x01.
                    sWrite[7] = (byte)(value);
                    sWrite[8] = (byte)(value >> 8);
                    sWrite[9] = CrcCheck.GetChecksum(sWrite, 1, 9);
                    CBL_PRG.SendMessage(sWrite, 10);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 100;
                    tmr_usb_Write_Prog.Start();              
                
            }
            else if (10 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {

                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (11 == bStatus_USB_Write_In_Process)
            {
                // In mode 4 the form thresholds are set to 0.0 and 0.2 first, so those are the
                // values sent in this step and the next one.
                if (frmHome.GetDimMode() == 4)
                {
                    frmHome.SetDimOff_L(0.0);
                    frmHome.SetDimOff_H(0.2);
                }
                double temp = frmHome.GetDimOff_L();

                // Thresholds go on the wire as form value × 100, rounded to an integer, low byte
                // first: 1.5 becomes 150, sent as 0x96, 0x00.
                temp = Math.Round(temp * DIM_DIV_BASE);
                byte[] sWrite = new byte[]
                {
                    0x55,9,0x50,
                    0xff,0xff,0xff,
                    0xe5,
                    0xff,
                    0xff,
                    0xff,
                    0xff
                };
                // Byte 7 selects which threshold this 0xe5 frame sets: 1 for the low threshold
                // here, and 2 for the high one in step 13.
                sWrite[7] = 1;
                // Only the low 16 bits of the rounded value are sent, low byte first.
                sWrite[8] = (byte)((uint)temp);
                sWrite[9] = (byte)(((uint)temp) >> 8);
                sWrite[10] = CrcCheck.GetChecksum(sWrite, 1, 10);
                CBL_PRG.SendMessage(sWrite, 11);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (12 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (13 == bStatus_USB_Write_In_Process)
            {
                // Both thresholds are read from the form again, so in mode 4 these are the 0.0 and
                // 0.2 set in step 11.
                double temp = frmHome.GetDimOff_L();
                double temp1 = frmHome.GetDimOff_H();
                temp = Math.Round(temp * DIM_DIV_BASE);
                temp1 = Math.Round(temp1 * DIM_DIV_BASE);
                // The high threshold is kept at least 20 raw units above the low one. A low of 150
                // and a high of 160 turn the high into 170. That value is also written back to the
                // form as 170 / DIM_DIV_BASE, so the read-back compares against what was sent.
                if (temp + 20 > temp1)
                {
                    temp1 = temp + 20;
                    frmHome.SetDimOff_H(temp1 / DIM_DIV_BASE);
                }

                byte[] sWrite = new byte[]
                {
                    0x55,9,0x50,
                    0xff,0xff,0xff,
                    0xe5,
                    0xff,
                    0xff,0xff,0xff
                };
                // Sub-code 2 marks the high threshold. The frame is otherwise laid out like the
                // one in step 11.
                sWrite[7] = 2;
                sWrite[8] = (byte)(((uint)temp1));
                sWrite[9] = (byte)(((uint)temp1) >> 8);
                sWrite[10] = CrcCheck.GetChecksum(sWrite, 1, 10);
                CBL_PRG.SendMessage(sWrite, 11);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (14 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (15 == bStatus_USB_Write_In_Process)
            {
                // Mode 4 itself is never sent. The timer form's mode goes out instead, and the
                // form thresholds are set to 0.0 and 0.2 again, after their frames have already
                // been sent.
                byte value = frmHome.GetDimMode();
                if (value == 4)
                {
                    value = frmTmr.GetMode();
                    frmHome.SetDimOff_L(0.0);
                    frmHome.SetDimOff_H(0.2);
                    
                }

                byte[] sWrite = new byte[]
                {
                    0x55,7,0x50,
                    0xff,0xff,0xff,
                    0xea,
                    0xff,
                    0xff
                };
                // A single mode byte at byte 7. Read step 10 treats 0xff there as no mode.
                sWrite[7] = value;
                sWrite[8] = CrcCheck.GetChecksum(sWrite, 1, 8);
                CBL_PRG.SendMessage(sWrite, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (16 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {
                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (17 == bStatus_USB_Write_In_Process)
            {
                // The closing frame has the same layout as the step 3 frame and differs only in
                // command code 0xe1.
                byte[] temp = new byte[10];
                temp[0] = 0x55;
                temp[1] = 8;
                temp[2] = 0x50;
                temp[3] = temp[4] = temp[5] = 0xff;
                temp[6] = 0xe1;
                temp[7] = 0x55;
                temp[8] = 0xAA;
                temp[9] = 0xff;
                temp[9] = CrcCheck.GetChecksum(temp, 1, 9);
                CBL_PRG.SendMessage(temp, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (18 == bStatus_USB_Write_In_Process)
            {
                byte[] bRead = new byte[32];
                uint iRead = 0;
                CBL_PRG.ReceiveMessage(bRead, ref iRead);
                if (iRead > 0)
                {

                    if (0 == CrcCheck.GetChecksum(bRead, 1, iRead))
                    {
                        if (0x15 == bRead[2])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (19 == bStatus_USB_Write_In_Process)
            {
                // Only when every acknowledgement passed does the sequence wait 800 ms in step 20
                // before the read-back.
                if (usb_set_res == 0)
                {
                    update_status_lab(str_Wait_Reset);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 800;
                    tmr_usb_Write_Prog.Start();                   
                }
                else
                {
                    // Step 19 maps usb_set_res to a message exactly as read step 13 maps
                    // usb_read_res.
                    if (1 == usb_set_res)
                    {
                        update_status_lab(str_Err6, Color.Red);
                    }
                    else if (2 == usb_set_res)
                    {
                        update_status_lab(str_Err4, Color.Red);
                    }
                    else if (3 == usb_set_res)
                    {
                        update_status_lab(str_Err5, Color.Red);
                    }
                    // After any failure the write ends here with no read-back, and the ok flag is
                    // not changed.
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                }
            }
            else if(20 == bStatus_USB_Write_In_Process)
            {
                // The write counter is back at 0 and the button enabled before the read handler
                // runs.
                bStatus_USB_Write_In_Process = 0;
                change_EnableSTA_Button(true);
                // Hands over to the read button handler with a null sender and null arguments.
                // Read step 13 reports the write result from verify_fail when read_by_btn is
                // false.
                tBtn_Read_CBL_PRG_Click(null, null);
            }
        }
        #endregion
    }
}
