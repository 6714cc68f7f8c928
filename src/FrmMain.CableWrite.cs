/*
 * Runs the cable programmer's write sequence as a step machine driven by tmr_usb_Write. On each
 * tick it performs the one step selected by bStatus_USB_Write_In_Process: it either sends one
 * framed command through CBL_PRG or reads the reply to it, then sets the delay and restarts the
 * timer for the next step. The values written come from the settings forms (frmHome, frmTmr,
 * frmOTP, frmCLO, frmAgi, frmSpl, frmMultRoad_DMX) and are packed as little-endian fields into
 * frames that start with 0x55 and end with a checksum. A channel query early in the sequence
 * chooses between the single-channel steps and a multichannel branch that starts at
 * SKIP_MULTI_ROAD_WRITE. A failed reply only sets usb_set_res to 3 and the sequence carries on, so
 * errors are reported together in a final judgement step, which either waits and triggers a
 * read-back or shows the error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Advances the write sequence by one step per tick. Each branch that wants another step
        /// sets the interval and restarts tmr_usb_Write itself. A branch that does not restart it
        /// ends the sequence, and so does a state value that matches no branch, 0 among them. Most
        /// send steps are followed by a read step that fetches the reply, so steps come in
        /// send/receive pairs. Two pairs loop back with a decrement to send several frames of one
        /// command.
        /// </summary>
        private void timer_usb_Write_Tick(object sender, EventArgs e)
        {
            // tmr_Connect is stopped on every tick and nothing in this method starts it again, so
            // it stays stopped while the sequence runs and after it ends.
            tmr_Connect.Stop();
            // Stopping first means no further tick can arrive while this step runs; the chosen
            // branch alone decides whether and when the next tick happens.
            tmr_usb_Write.Stop();

            // A stop request aborts the sequence. State 0 matches none of the branches below, so
            // the timer is not restarted. The flag is only read here.
            if (bInform_USB_Write_Stop)
            {
                set_ok_flag(false);

                update_status_lab("Cable programmer is ready for operation now");

                change_EnableSTA_Button(true);

                bStatus_USB_Write_In_Process = 0;
            }


            // Step 1 is the only step that checks SendMessage's result, so a cable that cannot
            // take the first frame stops the sequence before any reply is read.
            if (1 == bStatus_USB_Write_In_Process)     //12V commander on
            {
                // All frames share one layout: byte 0 is the 0x55 head and byte 1 is the frame
                // length minus two (9 bytes here, so 0x07). Bytes 2 to 6 hold the type, addresses
                // and command code, any data follows from byte 7, and the last byte is the
                // checksum.
                byte[] send_data = new byte[9];
                send_data[0] = 0x55;
                send_data[1] = 0x07;
                send_data[2] = 0xab;
                send_data[3] = 0xff;
                send_data[4] = 0xff;
                send_data[5] = 0xff; //!!!
                send_data[6] = 0x20; //!!!
                send_data[7] = 0x00;

                // CrcCheck.GetChecksum is called with 1 and the index of the checksum byte, and
                // its result is stored in that last byte. The same call pattern repeats for every
                // frame, with the last index following the frame size.
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                // On success the status label shows str_Writing and the machine moves to step 2
                // after 100 ms, leaving the cable time to answer before the reply is read.
                if (CBL_PRG.SendMessage(send_data, 9))
                {
                    update_status_lab(str_Writing);

                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    // A failed first send shows str_Err6 in red, returns the state to 0, calls
                    // change_EnableSTA_Button(true) and set_ok_flag(false). No timer restart
                    // follows, so the sequence ends here.
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Write_In_Process)             //read ack
            {
                // The reply to step 1 is read into a 32-byte buffer but is not passed to
                // CheckRecvValid, so a missing or bad acknowledgement has no effect on
                // usb_set_res.
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;
                // Read steps hand over to the next send after only 5 ms, while send steps wait 100
                // ms for the reply to arrive.
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (3 == bStatus_USB_Write_In_Process)             //channel information read
            {
                // Frames with command type 0x05 carry no data after the command code. In this
                // method they are the queries whose replies get parsed (steps 3, 5, 27 and 31),
                // while every 0xab frame carries data bytes.
                byte[] send_data = new byte[8];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x06; //Data field length
                send_data[2] = 0x05; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                send_data[7] = 0xff; //Checksum
                send_data[7] = CrcCheck.GetChecksum(send_data, 1, 7);


                CBL_PRG.SendMessage(send_data, 8);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (4 == bStatus_USB_Write_In_Process)     //receive channel information reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                // An invalid or missing reply is treated like a single-channel answer: cbl_ch_num
                // becomes 0xFF, the same value a valid reply uses to report a single channel.
                if (false == CheckRecvValid(recv_data, lenth))
                {
                    cbl_ch_num = 0XFF;
                    isMultiChn = false;
                }
                else
                {
                    // Byte 7, the first data byte of the reply, holds the channel value. Any value
                    // other than 0xff selects the multichannel path; for example, 0x02 gives
                    // isMultiChn true.
                    cbl_ch_num = recv_data[7];

                    if (cbl_ch_num == 0xff) isMultiChn = false;
                    else isMultiChn = true;
                }


                // usb_set_res is cleared here, before the first validated setting reply, so step
                // 75 reports only failures from the steps after the channel query.
                usb_set_res = 0;
                bStatus_USB_Write_In_Process++;

                // The increment moves a single-channel cable on to step 5 and sets cbl_drv_type to
                // 0x0b. For a multichannel cable the increment is overridden by the jump to
                // SKIP_MULTI_ROAD_WRITE, which bypasses the single-channel steps that follow.
                if (isMultiChn) bStatus_USB_Write_In_Process = SKIP_MULTI_ROAD_WRITE;
                else            cbl_drv_type = 0x0b;



                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (5 == bStatus_USB_Write_In_Process)
            {
                // Step 5 is a query with command 0xec. Its reply, parsed in step 6, supplies the
                // current range passed to frmHome.SetIoutRang.
                byte[] send_data = new byte[8];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x06; //Data field length
                send_data[2] = 0x05; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xec; //Command code
                send_data[7] = 0xff; //Checksum
                send_data[7] = CrcCheck.GetChecksum(send_data, 1, 7);


                CBL_PRG.SendMessage(send_data, 8);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (6 == bStatus_USB_Write_In_Process)     //receive reply Current range
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                // An invalid reply sets usb_set_res to 3 but does not stop the sequence: the
                // remaining settings are still written, and the error is reported only when step
                // 75 runs. Every later validated reply step works the same way.
                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }
                else
                {
                    // Both limits are little-endian 16-bit values: bytes 7/8 give the maximum and
                    // bytes 9/10 the minimum. For example, 0x2C at byte 7 and 0x01 at byte 8 give
                    // 0x012C = 300.
                    ushort iout_max = (ushort)((recv_data[8] << 8) + recv_data[7]);
                    ushort iout_min = (ushort)((recv_data[10] << 8) + recv_data[9]);

                    // The minimum is passed first and the maximum second, the reverse of their
                    // order in the reply.
                    frmHome.SetIoutRang(iout_min, iout_max);
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (7 == bStatus_USB_Write_In_Process)
            {
                // Step 7 sends command 0xe0 with the fixed data bytes 0x55, 0x67. Step 33 repeats
                // this exact frame on the multichannel path, and the save step sends the same two
                // data bytes with command 0xe1.
                byte[] send_data = new byte[10];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x08; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xe0; //Command code
                send_data[7] = 0x55; //
                send_data[8] = 0x67; //
                send_data[9] = 0xff; //Checksum
                send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);



                CBL_PRG.SendMessage(send_data, 10);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (8 == bStatus_USB_Write_In_Process)     //Response unlocking
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                // Only validity is checked here; the content of the reply is not inspected.
                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (9 == bStatus_USB_Write_In_Process)    //Set the current
            {
                // The setpoint is fetched from frmHome when this step runs, so the value shown on
                // the form at that moment is the one written.
                ushort iout_set = frmHome.GetIoutSet();

                byte[] send_data = new byte[10];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x08; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                // The setpoint goes out low byte first; for example, 350 (0x015E) becomes 0x5E at
                // byte 7 and 0x01 at byte 8.
                send_data[7] = (byte)iout_set;
                send_data[8] = (byte)(iout_set >> 8);
                send_data[9] = 0xff; //Checksum
                send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);


                CBL_PRG.SendMessage(send_data, 10);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (10 == bStatus_USB_Write_In_Process)     //Response to current settings
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (11 == bStatus_USB_Write_In_Process)    //Set the lower limit of the dimming range, linear
            {
                // Dimming mode 4 overwrites frmHome's dimming range with 0 and 0.2 before it is
                // read, so the form's own values are replaced, not just the frame's. Step 18
                // repeats this reset.
                if (frmHome.GetDimMode() == 4)
                {
                    frmHome.SetDimOff_L(0);
                    frmHome.SetDimOff_H(0.2);
                }

                // The lower bound is scaled by DIM_DIV_BASE and rounded to a whole number before
                // being split into bytes. In mode 4 the bound is 0, so both data bytes are 0.
                double dim_lev_l = Math.Round(frmHome.GetDimOff_L() * DIM_DIV_BASE);

                byte[] send_data = new byte[11];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x09; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xe5; //Command code
                // Sub-index byte 0x01 marks the lower bound; step 13 sends the same command 0xe5
                // with 0x02 for the upper bound.
                send_data[7] = 0x01;
                // Split into two bytes, a scaled value above 65535 loses its upper bits.
                send_data[8] = (byte)(uint)dim_lev_l;
                // For a scaled value of 300 the two data bytes are 0x2C, then 0x01.
                send_data[9] = (byte)((uint)dim_lev_l >> 8);
                send_data[10] = 0xff; //Checksum
                send_data[10] = CrcCheck.GetChecksum(send_data, 1, 10);

                CBL_PRG.SendMessage(send_data, 11);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (12 == bStatus_USB_Write_In_Process)     // Set response to upper and lower boundary dimming scope, linear
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (13 == bStatus_USB_Write_In_Process)    //Set the upper limit of the dimming range, linear
            {
                // The lower bound is recomputed exactly as in step 11, so the gap check below
                // compares against the value that was sent.
                double dim_lev_l = Math.Round(frmHome.GetDimOff_L() * DIM_DIV_BASE);
                double dim_lev_h = Math.Round(frmHome.GetDimOff_H() * DIM_DIV_BASE);

                // The upper bound must lie at least 20 scaled units above the lower one. For
                // example, a lower value of 100 with an upper value of 110 raises the upper value
                // to 120.
                if ((dim_lev_l + 20) > dim_lev_h)
                {
                    dim_lev_h = dim_lev_l + 20;
                    // The raised bound is written back to frmHome divided by DIM_DIV_BASE, so the
                    // form holds the value actually sent.
                    frmHome.SetDimOff_H(dim_lev_h / DIM_DIV_BASE);
                }

                byte[] send_data = new byte[11];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x09; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xe5; //Command code
                // Sub-index 0x02 selects the upper bound of the 0xe5 command.
                send_data[7] = 0x02;
                send_data[8] = (byte)(uint)dim_lev_h;
                send_data[9] = (byte)((uint)dim_lev_h >> 8);
                send_data[10] = 0xff; //Checksum
                send_data[10] = CrcCheck.GetChecksum(send_data, 1, 10);

                CBL_PRG.SendMessage(send_data, 11);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (14 == bStatus_USB_Write_In_Process)     // Set response to upper and lower boundary dimming scope, linear
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (15 == bStatus_USB_Write_In_Process)    //Time mode configuration data package preparation
            {
                // TmrLoop counts the frames of the timer-mode block in step 16. It must start at 0
                // so that the slew-rate frame goes out first.
                TmrLoop = 0;

                if (frmHome.GetDimMode() == 4)
                {
                    // frmTmr.GetConfig fills TsDimLev, TsDimTim and TsSlewRate for the mode
                    // selected on frmTmr. Step 16 sends these stored values rather than reading
                    // the form again.
                    frmTmr.GetConfig(frmTmr.GetMode(), ref TsDimLev, ref TsDimTim, ref TsSlewRate);

                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // Other dimming modes skip the timer-mode block: 15 + 3 = 18, the dimming mode
                    // step, so steps 16 and 17 are bypassed.
                    bStatus_USB_Write_In_Process += 3;
                }

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (16 == bStatus_USB_Write_In_Process)     // Time mode configuration data packet writing
            {
                // Steps 16 and 17 form a loop driven by TmrLoop. Pass 0 sends the slew rate,
                // passes 1 to 6 send one time/level pair each, pass 7 sends the 0xf0 frame and
                // pass 8 leaves the loop. Each sending pass moves on to step 17, whose reply read
                // steps back to 16, so eight frames and eight replies are exchanged.
                if (TmrLoop == 0)
                {
                    byte[] send_data = new byte[11];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x09; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xee; //Command code
                    send_data[7] = 0x00;
                    // The slew rate follows sub-index 0x00 as a little-endian value in bytes 8 and
                    // 9.
                    send_data[8] = (byte)TsSlewRate;
                    send_data[9] = (byte)(TsSlewRate >> 8);
                    send_data[10] = 0xff; //Checksum
                    send_data[10] = CrcCheck.GetChecksum(send_data, 1, 10);

                    CBL_PRG.SendMessage(send_data, 11);



                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop <= 6)
                {
                    // Pass n sends entry n - 1, so passes 1 to 6 cover indexes 0 to 5 of TsDimTim
                    // and TsDimLev; both arrays need at least six entries.
                    byte i = (byte)(TmrLoop - 1);
                    byte[] send_data = new byte[12];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x0a; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xee; //Command code
                    // The sub-index byte equals the pass number, 1 to 6; for example, the entry at
                    // index 2 goes out with sub-index 3.
                    send_data[7] = TmrLoop;
                    // Each time is cast to 16 bits and sent low byte first in bytes 8/9. The level
                    // takes the single byte 10.
                    send_data[8] = (byte)(ushort)TsDimTim[i];
                    send_data[9] = (byte)((ushort)TsDimTim[i] >> 8);
                    send_data[10] = (byte)TsDimLev[i];
                    send_data[11] = 0xff; //Checksum
                    send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);

                    CBL_PRG.SendMessage(send_data, 12);



                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop == 7)
                {
                    byte[] send_data = new byte[11];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x09; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xee; //Command code
                    // Sub-index 0xf0 closes the block with the two single-byte values from
                    // frmTmr.GetMidNight and frmTmr.GetPwrOnTime.
                    send_data[7] = 0xf0;
                    send_data[8] = frmTmr.GetMidNight();
                    send_data[9] = frmTmr.GetPwrOnTime();
                    send_data[10] = 0xff; //Checksum
                    send_data[10] = CrcCheck.GetChecksum(send_data, 1, 10);

                    CBL_PRG.SendMessage(send_data, 11);



                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // Pass 8 sends nothing and jumps from 16 straight to 18, skipping the reply
                    // read.
                    bStatus_USB_Write_In_Process+=2;
                }

                // TmrLoop advances on every pass, including the exit pass, so it ends at 9 when
                // the block runs. Step 22 resets it before it is reused.
                TmrLoop++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (17 == bStatus_USB_Write_In_Process)     //Time mode configuration data packet writing reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                // Decrementing returns to step 16 for the next TmrLoop pass; this is what turns
                // steps 16 and 17 into a loop.
                bStatus_USB_Write_In_Process--;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (18 == bStatus_USB_Write_In_Process)      //Switch dimming mode settings
            {
                // The mode byte written is frmHome's dimming mode, except that mode 4 is replaced
                // by the mode selected on frmTmr.
                byte mod = frmHome.GetDimMode();

                if (mod == 4)
                {
                    mod = frmTmr.GetMode();
                    // The range reset from step 11 is applied again here for mode 4.
                    frmHome.SetDimOff_L(0);
                    frmHome.SetDimOff_H(0.2);
                }

                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xea; //Command code
                send_data[7] = mod;
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);

                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (19 == bStatus_USB_Write_In_Process)     //Dimming mode setting response
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (20 == bStatus_USB_Write_In_Process)     //temperature setting
            {
                // These defaults (200, 200, 100 and 200) are sent unchanged when frmOTP reports
                // 0xff, after being pushed into frmOTP through Reset_Config.
                ushort tem = 200;
                ushort lowTemp = 200;
                ushort hightTemp = 200;

                byte fast_high = 100;

                // A result from frmOTP.GetNTCena(false) below 0xff takes the limits from
                // frmOTP.GetConfig. Any other result writes the defaults back to the form instead.
                if (frmOTP.GetNTCena(false) < 0xff)
                {
                    frmOTP.GetConfig(ref lowTemp, ref hightTemp, ref fast_high, ref tem);
                }
                else
                {
                    // Reset_Config takes tem before fast_high, while GetConfig fills fast_high
                    // before tem, so the argument order differs between the two calls.
                    frmOTP.Reset_Config(lowTemp, hightTemp, tem, fast_high);
                }

                // Both limits are multiplied by 10 before sending; for example, the default 200
                // becomes 2000 = 0x07D0, sent as 0xD0 then 0x07. Inputs above 6553 no longer fit
                // in the 16-bit field.
                lowTemp *= 10;
                hightTemp *= 10;

                byte[] send_data = new byte[13];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x0b; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf4; //Command code
                // The low limit sits in bytes 7/8 and the high limit in bytes 9/10, both
                // little-endian, followed by fast_high as a single byte.
                send_data[7] = (byte)lowTemp;
                send_data[8] = (byte)(lowTemp >> 8);
                send_data[9] = (byte)hightTemp;
                send_data[10] = (byte)(hightTemp >> 8);
                send_data[11] = fast_high;
                send_data[12] = 0xff; //Checksum
                send_data[12] = CrcCheck.GetChecksum(send_data, 1, 12);

                CBL_PRG.SendMessage(send_data, 13);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (21 == bStatus_USB_Write_In_Process)     //temperature setting responses
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (22 == bStatus_USB_Write_In_Process)
            {
                // When CLO is disabled the arrays are left untouched and step 23 sends only its
                // header frame, so their contents are not used.
                if (frmCLO.GetCLOEna())
                {
                    // frmCLO.GetConfig fills CLO_DimLev and CLO_DimTim, which each need at least
                    // 14 entries for the loops and index writes below.
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);

                    for(byte i=0;i<14;i++)
                    {
                        // Every level at indexes 0 to 13 is doubled before sending; for example,
                        // 40 becomes 80.
                        CLO_DimLev[i] *= 2;
                    }

                    // Indexes 10 to 13 are then overwritten with the doubled value at index 9, so
                    // the last five entries carry the same level.
                    CLO_DimLev[10] = CLO_DimLev[9];
                    CLO_DimLev[11] = CLO_DimLev[9];
                    CLO_DimLev[12] = CLO_DimLev[9];
                    CLO_DimLev[13] = CLO_DimLev[9];

                    // Times at indexes 1 to 12 are capped at 50 and multiplied by 1000; for
                    // example, 75 becomes 50 and then 50000. Indexes 0 and 13 are not scaled here.
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50)
                        {
                            CLO_DimTim[i] = 50;
                        }

                        CLO_DimTim[i] *= 1000;
                    }

                    // Indexes 9 to 13 are then set to 65535, the largest value the 16-bit time
                    // field in step 23 can carry. This overwrites the scaled values computed above
                    // for indexes 9 to 12.
                    CLO_DimTim[9] = 65535;
                    CLO_DimTim[10] = 65535;
                    CLO_DimTim[11] = 65535;
                    CLO_DimTim[12] = 65535;
                    CLO_DimTim[13] = 65535;
                }

                // TmrLoop restarts at 0 whether or not CLO is enabled, because step 23 always
                // begins with its header pass.
                TmrLoop = 0;
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (23 == bStatus_USB_Write_In_Process)     //CLO Settings
            {
                // Steps 23 and 24 loop the same way as steps 16 and 17. Pass 0 sends the CLO
                // header, passes 1 to 14 send entries 0 to 13, and pass 15 jumps to the save step.
                if (TmrLoop == 0)
                {
                    byte[] send_data = new byte[10];
                    send_data[0] = 0x55;
                    send_data[1] = 0x08;
                    send_data[2] = 0xab;
                    send_data[3] = 0xff;
                    send_data[4] = 0xff;
                    send_data[5] = 0xff;
                    send_data[6] = 0xf6;
                    send_data[7] = TmrLoop;

                    if (frmCLO.GetCLOEna())
                    {
                        // The header's data byte is 0xe0 when CLO is enabled and 0xff when it is
                        // disabled.
                        send_data[8] = 0xe0;
                    }
                    else
                    {
                        send_data[8] = 0xff;
                        // Setting TmrLoop to 99 ends the CLO loop after the header. It becomes 100
                        // below, step 24 reads the reply and steps back to 23, and because 100 is
                        // not below 15 that pass jumps to SKIP_TO_SAVE_WRITE.
                        TmrLoop = 99;
                    }

                    send_data[9] = 0xff;
                    send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);

                    CBL_PRG.SendMessage(send_data, 10);

                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop < 15)
                {
                    // Pass n sends entry n - 1, so indexes 0 to 13 of both CLO arrays are written,
                    // each with the pass number as its sub-index.
                    byte i = (byte)(TmrLoop - 1);
                    byte[] send_data = new byte[12];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x0a; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xf6; //Command code

                    send_data[7] = TmrLoop;
                    // The time goes out low byte first in bytes 8/9; for example, 50000 (0xC350)
                    // goes out as 0x50 then 0xC3. The level occupies byte 10.
                    send_data[8] = (byte)CLO_DimTim[i];
                    send_data[9] = (byte)(CLO_DimTim[i] >> 8);
                    send_data[10] = (byte)(ushort)CLO_DimLev[i];
                    send_data[11] = 0xff;
                    send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);
                    


                    CBL_PRG.SendMessage(send_data, 12);



                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // Once all CLO frames are sent, the single-channel path jumps to
                    // SKIP_TO_SAVE_WRITE and bypasses the multichannel steps.
                    bStatus_USB_Write_In_Process = SKIP_TO_SAVE_WRITE;
                }

                TmrLoop++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (24 == bStatus_USB_Write_In_Process)     //CLO Setting Response
            {
                byte[] recv_data = new byte[32];

                    uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                // Stepping back to 23 continues the CLO loop with the next TmrLoop value.
                bStatus_USB_Write_In_Process--;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (SKIP_MULTI_ROAD_WRITE == bStatus_USB_Write_In_Process)    //Single-channel products do not read multichannel parameters 1
            {
                // This is the entry to the multichannel path: an 0xf7 frame with data byte 0xac.
                // Step 69 sends this same frame again later.
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                send_data[7] = 0xac; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                // The increment leads to the step numbered one above SKIP_MULTI_ROAD_WRITE.
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (26 == bStatus_USB_Write_In_Process)    //Single-channel products do not read multichannel parameters 2
            {
                // Replies to the 0xf7 frames on this path (steps 26, 30, 38, 42, 46 and 50) are
                // read but not validated, so they never set usb_set_res.
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (27 == bStatus_USB_Write_In_Process)    //Single-channel products do not read multichannel parameters 3
            {
                // This is a data-less 0xed query; its reply in step 28 carries a 16-bit driver
                // identifier.
                byte[] send_data = new byte[8];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x06; //Data field length
                send_data[2] = 0x05; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = 0xff; //Checksum
                send_data[7] = CrcCheck.GetChecksum(send_data, 1, 7);


                CBL_PRG.SendMessage(send_data, 8);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (28 == bStatus_USB_Write_In_Process)     //Single-channel products do not read multichannel parameters 4
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }
                else
                {
                    // Bytes 7/8 are combined little-endian, so 0xFF in both bytes gives 0xffff.
                    ushort drv_id = (ushort)((recv_data[8] << 8) + recv_data[7]);

                    // A driver id of 0xffff gives cbl_drv_type 1 and any other value gives 0; the
                    // result is passed to SelMultGUI_CBL.
                    if (drv_id == 0xffff)
                    {
                        cbl_drv_type = 0x01;
                    }
                    else
                    {
                        cbl_drv_type = 0x00;
                    }

                    SelMultGUI_CBL(cbl_drv_type);

                    // These three buttons are hidden only when the reply is valid. An invalid
                    // reply leaves them, and cbl_drv_type, unchanged.
                    tBtn_OTP.Visible = false;
                    tBtn_DAL.Visible = false;
                    tBtn_LumInfo.Visible = false;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }



            else if (29 == bStatus_USB_Write_In_Process)    //Single channel drive reset 1
            {
                // The 0xf7 data bytes 0x00 to 0x04 sent in steps 29, 37, 41, 45 and 49 match the
                // channel index used by the setting steps after each one. Here that is channel 0,
                // used in steps 32 and 35.
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                send_data[7] = 0x00; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (30 == bStatus_USB_Write_In_Process)    //Single channel drive reset 2
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (31 == bStatus_USB_Write_In_Process)    //Single channel drive reset 3
            {
                byte[] send_data = new byte[8];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x06; //Data field length
                send_data[2] = 0x05; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xec; //Command code
                send_data[7] = 0xff; //Checksum
                send_data[7] = CrcCheck.GetChecksum(send_data, 1, 7);


                CBL_PRG.SendMessage(send_data, 8);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (32 == bStatus_USB_Write_In_Process)     //Single-channel product reset 4
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                // An invalid reply sets usb_set_res. A valid reply is used only while frmAgi is
                // visible; otherwise it is read and dropped.
                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }
                else if (frmAgi.Visible)
                {
                    // The layout is the same as in step 6: maximum in bytes 7/8 and minimum in
                    // bytes 9/10, both little-endian, passed to frmAgi for channel 0.
                    ushort iout_max = (ushort)((recv_data[8] << 8) + recv_data[7]);
                    ushort iout_min = (ushort)((recv_data[10] << 8) + recv_data[9]);

                    frmAgi.SetSubIoutRang(0, iout_min, iout_max);

                    // The maximum power in bytes 11/12 is read only when the reply's length byte
                    // is at least 0x0c. A length of 0x0c means a 14-byte frame, so bytes 11 and 12
                    // lie before its checksum.
                    if (recv_data[1] >= 0x0c)
                    {
                        pwr_max = (ushort)((recv_data[12] << 8) + recv_data[11]);
                        frmAgi.SetNotes(pwr_max);
                    }
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }

            else if (33 == bStatus_USB_Write_In_Process)   //Single channel setting 1
            {
                // This 0xe0 frame with data bytes 0x55, 0x67 is identical to the one step 7 sends
                // on the single-channel path.
                byte[] send_data = new byte[10];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x08; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xe0; //Command code
                send_data[7] = 0x55; //
                send_data[8] = 0x67; //
                send_data[9] = 0xff; //Checksum
                send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);


                CBL_PRG.SendMessage(send_data, 10);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (34 == bStatus_USB_Write_In_Process)   //Single channel setting 2
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (35 == bStatus_USB_Write_In_Process)   //Single Current Settings 3
            {
                // With frmAgi hidden nothing is sent, yet the state still advances and waits 100
                // ms. Step 36 skips validation under the same condition, so the absent reply is
                // not counted as an error.
                if (frmAgi.Visible)
                {
                    ushort iout_set = frmAgi.GetIoutSet();
                    // The frame carries the current setpoint and frmAgi.GetVoMin(0), each
                    // little-endian, which gives a 10-byte data field.
                    ushort vout_min = frmAgi.GetVoMin(0);

                    byte[] send_data = new byte[12];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x0a; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xed; //Command code
                    send_data[7] = (byte)iout_set;
                    send_data[8] = (byte)(iout_set >> 8);
                    send_data[9] = (byte)vout_min;
                    send_data[10] = (byte)(vout_min >> 8);
                    send_data[11] = 0xff; //Checksum
                    send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);

                    CBL_PRG.SendMessage(send_data, 12);
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (36 == bStatus_USB_Write_In_Process)   //Single setting 4
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if ((frmAgi.Visible) && (false == CheckRecvValid(recv_data, lenth)))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (37 == bStatus_USB_Write_In_Process)    //Multichannel settings1
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                send_data[7] = 0x01; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (38 == bStatus_USB_Write_In_Process)    //Multichannel settings2
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (39 == bStatus_USB_Write_In_Process)   //Multichannel settings3
            {
                // Both fields default to 0xff when no form supplies them. With only frmSpl
                // visible, the frame therefore still carries vout_min as 0xff, 0x00.
                ushort iout_set = 0xff;
                ushort vout_min = 0xff;

                if (frmAgi.Visible)
                {
                    iout_set = frmAgi.GetSubIoutSet(1);
                    vout_min = frmAgi.GetVoMin(1);
                }

                // frmSpl is checked second, so when both forms are visible its current setpoint
                // replaces frmAgi's, while frmAgi's vout_min stays.
                if (frmSpl.Visible)
                {
                    iout_set = frmSpl.GetSubIoutSet(1);
                }

                byte[] send_data = new byte[12];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x0a; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = (byte)iout_set;
                send_data[8] = (byte)(iout_set >> 8);
                send_data[9] = (byte)vout_min;
                send_data[10] = (byte)(vout_min >> 8);
                send_data[11] = 0xff; //Checksum
                send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);

                // Unlike the frame in step 35, this one is sent whether or not either form is
                // visible.
                CBL_PRG.SendMessage(send_data, 12);




                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (40 == bStatus_USB_Write_In_Process)   //Multichannel settings4
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (41 == bStatus_USB_Write_In_Process)   //Multichannel settings5
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                // Data byte 0x02 comes before the channel 2 settings written in step 43.
                send_data[7] = 0x02; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (42 == bStatus_USB_Write_In_Process)    //Multichannel settings6
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (43 == bStatus_USB_Write_In_Process)   //Multichannel settings7
            {
                // The channel 2 values are built as in step 39: 0xff defaults, then frmAgi's
                // values, then frmSpl's current setpoint if that form is visible.
                ushort iout_set = 0xff;
                ushort vout_min = 0xff;


                if (frmAgi.Visible)
                {
                    iout_set = frmAgi.GetSubIoutSet(2);
                    vout_min = frmAgi.GetVoMin(2);
                }

                if (frmSpl.Visible)
                {
                    iout_set = frmSpl.GetSubIoutSet(2);
                }

                byte[] send_data = new byte[12];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x0a; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = (byte)iout_set;
                send_data[8] = (byte)(iout_set >> 8);
                send_data[9] = (byte)vout_min;
                send_data[10] = (byte)(vout_min >> 8);
                send_data[11] = 0xff; //Checksum
                send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);

                CBL_PRG.SendMessage(send_data, 12);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (44 == bStatus_USB_Write_In_Process)   //Multichannel settings8
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (45 == bStatus_USB_Write_In_Process)   //Multichannel settings9
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                // Data byte 0x03 comes before the channel 3 settings written in step 47.
                send_data[7] = 0x03; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (46 == bStatus_USB_Write_In_Process)    //Multichannel settings10
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (47 == bStatus_USB_Write_In_Process)   //Multichannel settings11
            {
                // The channel 3 values follow the same rules as in steps 39 and 43.
                ushort iout_set = 0xff;
                ushort vout_min = 0xff;


                if (frmAgi.Visible)
                {
                    iout_set = frmAgi.GetSubIoutSet(3);
                    vout_min = frmAgi.GetVoMin(3);
                }

                if (frmSpl.Visible)
                {
                    iout_set = frmSpl.GetSubIoutSet(3);
                }

                byte[] send_data = new byte[12];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x0a; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = (byte)iout_set;
                send_data[8] = (byte)(iout_set >> 8);
                send_data[9] = (byte)vout_min;
                send_data[10] = (byte)(vout_min >> 8);
                send_data[11] = 0xff; //Checksum
                send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);

                CBL_PRG.SendMessage(send_data, 12);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (48 == bStatus_USB_Write_In_Process)   //Multichannel settings12
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (49 == bStatus_USB_Write_In_Process)   //Multichannel settings13
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                // Data byte 0x04 comes before the fourth channel, which step 51 writes only from
                // frmSpl.
                send_data[7] = 0x04; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (50 == bStatus_USB_Write_In_Process)    //Multichannel settings14
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (51 == bStatus_USB_Write_In_Process)   //Multichannel settings15
            {
                // A fourth channel is written only when frmSpl is visible. The frame carries the
                // current setpoint alone, so its data field length is 0x08 rather than 0x0a. With
                // frmSpl hidden nothing is sent, but the state still advances.
                if (frmSpl.Visible)
                {
                    ushort iout_set = frmSpl.GetSubIoutSet(4);

                    byte[] send_data = new byte[10];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x08; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xed; //Command code
                    send_data[7] = (byte)iout_set;
                    send_data[8] = (byte)(iout_set >> 8);
                    send_data[9] = 0xff; //Checksum
                    send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);

                    CBL_PRG.SendMessage(send_data, 10);
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (52 == bStatus_USB_Write_In_Process)   //Multichannel settings16
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                // Validation is skipped when frmSpl is hidden, matching the skipped send in step
                // 51.
                if (frmSpl.Visible && (false == CheckRecvValid(recv_data, lenth)))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (53 == bStatus_USB_Write_In_Process)   //SPL simulate mode,Write the exit dimming mode instructions 1
            {
                // The DMX block (steps 53 to 64) runs only when frmSpl is visible,
                // frmSpl.Get_Write_Sta() returns true and frmMultRoad_DMX is visible. Otherwise
                // the machine jumps to SKIP_MULTI_ARGI_DIM_OFF_WRITE.
                if (frmSpl.Visible && frmSpl.Get_Write_Sta() && frmMultRoad_DMX.Visible)
                {
                    byte[] send_data = new byte[9];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x07; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xf7; //Command code
                    send_data[7] = 0xad; //Data 1000  0X11  ：1000Channel 1is SPL Pwm  1: Channel 1 is DMX   X(Do not care) 1：Channel2 is SPL Pwm  1： Channel 2 is DMX
                    send_data[8] = 0xff; //Checksum
                    send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                    CBL_PRG.SendMessage(send_data, 9);



                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    // The jump uses the short 5 ms delay because no frame was sent and no reply is
                    // expected.
                    bStatus_USB_Write_In_Process = SKIP_MULTI_ARGI_DIM_OFF_WRITE;
                    tmr_usb_Write.Interval = 5;
                    tmr_usb_Write.Start();
                }

            }
            else if (54 == bStatus_USB_Write_In_Process)   //SPL simulate mode reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (55 == bStatus_USB_Write_In_Process)   //SPL simulate mode,DMX address 2
            {
                // The DMX address from frmMultRoad_DMX is sent as a little-endian 16-bit value;
                // for example, 513 (0x0201) goes out as 0x01 then 0x02.
                ushort DMX_Addr = frmMultRoad_DMX.GetDMXaddr();

                byte[] send_data = new byte[10];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x08; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = (byte)DMX_Addr;
                send_data[8] = (byte)(DMX_Addr >> 8);
                send_data[9] = 0xff; //Checksum
                send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);


                CBL_PRG.SendMessage(send_data, 10);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (56 == bStatus_USB_Write_In_Process)   //SPL simulate mode reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (57 == bStatus_USB_Write_In_Process)   //SPL simulate mode, set instructions for entering DMX mode
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                send_data[7] = 0xae; //1000  0X00：1000 Channel1 is DMX port X(Do not care) 1： Channel2 is DMX
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (58 == bStatus_USB_Write_In_Process)   //SPL simulate mode reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (59 == bStatus_USB_Write_In_Process)    //SPL simulate mode, setting current value
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                // The dimming current is the single byte returned by frmMultRoad_DMX.GetDMXdimCur,
                // so this frame has a 7-byte data field like the mode frames.
                send_data[7] = frmMultRoad_DMX.GetDMXdimCur();
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }

            else if (60 == bStatus_USB_Write_In_Process)    // SPL simulate mode setting reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (61 == bStatus_USB_Write_In_Process)    // AGI mode simulation, set to enter DMX mode
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                // Data byte 0xaf goes with the 0xf7 command; its reply is validated in step 62.
                send_data[7] = 0xaf; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (62 == bStatus_USB_Write_In_Process)   // AGI Imitation Mode Reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (63 == bStatus_USB_Write_In_Process)    //AGI simulate mode set fail-safe setting
            {
                // 255 is the fallback for every field. fail_mod stays 255 unless frmMultRoad_DMX
                // reports its fail mode as true, which gives 0x55.
                byte fail_lev1 = 255;
                byte fail_lev2 = 255;
                byte fail_lev3 = 255;
                byte fail_lev4 = 255;
                byte dmx_time = 255;
                byte fail_mod = 255;

                try
                {
                    fail_lev1 = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                    fail_lev2 = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                    fail_lev3 = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                    fail_lev4 = frmMultRoad_DMX.GetSubDmxFailLevel(4);

                    // The fail time is cast to one byte, so values above 255 do not fit in this
                    // field.
                    dmx_time = (byte)frmMultRoad_DMX.GetDmxFailTime();

                    if (frmMultRoad_DMX.GetDmxFailMod() == true)
                    {
                        fail_mod = 0x55;
                    }
                }
                catch
                {
                    // If any getter throws, all six values return to 255, including any read
                    // before the exception, so real values and defaults are never mixed in the
                    // frame.
                    fail_lev1 = 255;
                    fail_lev2 = 255;
                    fail_lev3 = 255;
                    fail_lev4 = 255;

                    dmx_time = 255;
                    fail_mod = 255;
                }

                // The frame is 19 bytes long (data field length 0x11 = 17). Fail mode, the four
                // channel levels and the DMX fail time sit in the odd bytes 7 to 17.
                byte[] send_data = new byte[19];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x11; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = fail_mod; //Failure shutdown mode
                // Bytes 8, 10, 12, 14 and 16 are fixed at 0xff between the single-byte fields.
                send_data[8] = 0xff;
                send_data[9] = fail_lev1; //Channel 1 failure shutdown level
                send_data[10] = 0xff;
                send_data[11] = fail_lev2; //Channel 2 failure shutdown level
                send_data[12] = 0xff;
                send_data[13] = fail_lev3;//Channel 3 failure shutdown level
                send_data[14] = 0xff;
                send_data[15] = fail_lev4; //Channel 4 failure shutdown level
                send_data[16] = 0xff;
                send_data[17] = dmx_time; //DMX failure time
                send_data[18] = 0xff;
                send_data[18] = CrcCheck.GetChecksum(send_data, 1, 18);


                CBL_PRG.SendMessage(send_data, 19);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (64 == bStatus_USB_Write_In_Process)   //AGI mode simulation sets the failure safe setting reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (SKIP_MULTI_ARGI_DIM_OFF_WRITE == bStatus_USB_Write_In_Process)    //AGI mode imitation setting
            {
                // Reached, among other ways, from the jump in step 53. With frmAgi visible it
                // sends frmAgi's lower dimming bound, scaled and split as in step 11; otherwise it
                // jumps to SKIP_TO_SAVE_WRITE.
                if (frmAgi.Visible)
                {
                    double dim_lev_l = Math.Round(frmAgi.GetDimOff_L() * DIM_DIV_BASE);

                    byte[] send_data = new byte[11];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x09; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xe5; //Command code
                    send_data[7] = 0x01;
                    send_data[8] = (byte)(uint)dim_lev_l;
                    send_data[9] = (byte)((uint)dim_lev_l >> 8);
                    send_data[10] = 0xff; //Checksum
                    send_data[10] = CrcCheck.GetChecksum(send_data, 1, 10);

                    CBL_PRG.SendMessage(send_data, 11);

                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    // Without frmAgi the remaining AGI steps are skipped, and the save step
                    // follows after 5 ms.
                    bStatus_USB_Write_In_Process = SKIP_TO_SAVE_WRITE;
                    tmr_usb_Write.Interval = 5;
                    tmr_usb_Write.Start();
                }
            }
            else if (66 == bStatus_USB_Write_In_Process)   //AGI mode imitation reply
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                // Validation applies only while frmAgi is visible, as in step 36.
                if (frmAgi.Visible && (false == CheckRecvValid(recv_data, lenth)))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (67 == bStatus_USB_Write_In_Process)    //  AGI mode imitation setting range of dimming
            {
                if (frmAgi.Visible)
                {
                    double dim_lev_l = Math.Round(frmAgi.GetDimOff_L() * DIM_DIV_BASE);
                    double dim_lev_h = Math.Round(frmAgi.GetDimOff_H() * DIM_DIV_BASE);

                    // The same rule as in step 13, applied to frmAgi: the upper bound is raised to
                    // the lower bound plus 20 scaled units and written back through
                    // frmAgi.SetDimOff_H.
                    if ((dim_lev_l + 20) > dim_lev_h)
                    {
                        dim_lev_h = dim_lev_l + 20;
                        frmAgi.SetDimOff_H(dim_lev_h / DIM_DIV_BASE);
                    }

                    byte[] send_data = new byte[11];
                    send_data[0] = 0x55; //Head
                    send_data[1] = 0x09; //Data field length
                    send_data[2] = 0xab; //Command type code
                    send_data[3] = 0xff; //Sender's address
                    send_data[4] = 0xff; //Receiver's address
                    send_data[5] = 0xff; //!!!
                    send_data[6] = 0xe5; //Command code
                    send_data[7] = 0x02;
                    send_data[8] = (byte)(uint)dim_lev_h;
                    send_data[9] = (byte)((uint)dim_lev_h >> 8);
                    send_data[10] = 0xff; //Checksum
                    send_data[10] = CrcCheck.GetChecksum(send_data, 1, 10);

                    CBL_PRG.SendMessage(send_data, 11);

                }

                // With frmAgi hidden no frame is sent, but the state still advances with the 100
                // ms wait.
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (68 == bStatus_USB_Write_In_Process)    // AGI mode imitation setting response
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (frmAgi.Visible && (false == CheckRecvValid(recv_data, lenth)))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (69 == bStatus_USB_Write_In_Process)    //AGI mode simulation sets the instructions to exit DMX mode
            {
                byte[] send_data = new byte[9];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x07; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xf7; //Command code
                // 0xac is the same data byte sent at SKIP_MULTI_ROAD_WRITE.
                send_data[7] = 0xac; //
                send_data[8] = 0xff; //Checksum
                send_data[8] = CrcCheck.GetChecksum(send_data, 1, 8);


                CBL_PRG.SendMessage(send_data, 9);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (70 == bStatus_USB_Write_In_Process)   //Escape Dimming Mode Response
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (71 == bStatus_USB_Write_In_Process)    //Setting limit current
            {
                // GetPoMax and GetPoMin from frmAgi go out as two little-endian 16-bit fields, in
                // bytes 7/8 and 9/10.
                ushort Kp_Max = frmAgi.GetPoMax();
                ushort Kp_Out = frmAgi.GetPoMin();

                byte[] send_data = new byte[12];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x0a; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xed; //Command code
                send_data[7] = (byte)Kp_Max;
                send_data[8] = (byte)(Kp_Max >> 8);
                send_data[9] = (byte)Kp_Out;
                send_data[10] = (byte)(Kp_Out >> 8);
                send_data[11] = 0xff; //Checksum
                send_data[11] = CrcCheck.GetChecksum(send_data, 1, 11);

                CBL_PRG.SendMessage(send_data, 12);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (72 == bStatus_USB_Write_In_Process)   //Reply limit current
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }

            else if (SKIP_TO_SAVE_WRITE == bStatus_USB_Write_In_Process)    //Save data
            {
                // Both paths can reach this frame: the single-channel path by jumping from step
                // 23, and the multichannel path by jumping from SKIP_MULTI_ARGI_DIM_OFF_WRITE when
                // frmAgi is hidden. Command 0xe1 uses the same 0x55, 0x67 data bytes as the 0xe0
                // frame.
                byte[] send_data = new byte[10];
                send_data[0] = 0x55; //Head
                send_data[1] = 0x08; //Data field length
                send_data[2] = 0xab; //Command type code
                send_data[3] = 0xff; //Sender's address
                send_data[4] = 0xff; //Receiver's address
                send_data[5] = 0xff; //!!!
                send_data[6] = 0xe1; //Command code
                send_data[7] = 0x55; //
                send_data[8] = 0x67; //
                send_data[9] = 0xff; //Checksum
                send_data[9] = CrcCheck.GetChecksum(send_data, 1, 9);


                CBL_PRG.SendMessage(send_data, 10);



                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (74 == bStatus_USB_Write_In_Process)   //Save data and respond
            {
                byte[] recv_data = new byte[32];

                uint lenth = 0;
                CBL_PRG.ReceiveMessage(recv_data, ref lenth);

                if (false == CheckRecvValid(recv_data, lenth))
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (75 == bStatus_USB_Write_In_Process)    //Judgement write operation
            {
                // usb_set_res 0 means every validated reply since step 4 passed. The status then
                // shows str_Wait_Reset, and step 76 runs after WRITE_WAIT_RESET_DELAY.
                if (usb_set_res == 0)
                {
                    update_status_lab(str_Wait_Reset);

                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = WRITE_WAIT_RESET_DELAY;
                    tmr_usb_Write.Start();
                }
                else
                {
                    // Codes 1 and 2 have their own messages, but only code 3 is set anywhere in
                    // this method; any other non-zero code leaves the label unchanged.
                    if (1 == usb_set_res) update_status_lab(str_Err6, Color.Red);//"commander's driver is unlocked failed"
                    else if (2 == usb_set_res) update_status_lab(str_Err4, Color.Red);//"commander's driver is unreached"
                    else if (3 == usb_set_res) update_status_lab(str_Err5, Color.Red);//"data is invalid"

                    // There is no timer restart here, so a failed sequence ends with the state
                    // back at 0 and the button enabled; set_ok_flag is not called on this path.
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                }
            }
            else if (76 == bStatus_USB_Write_In_Process)
            {
                // On success the sequence ends: the state returns to 0 and the button is enabled
                // before bt_Read_Click is called.
                bStatus_USB_Write_In_Process = 0;
                change_EnableSTA_Button(true);

                // bt_Read_Click is called directly, with a null sender and null arguments, to read
                // the device back after the reset delay.
                bt_Read_Click(null, null);
            }
        }
    }
}
