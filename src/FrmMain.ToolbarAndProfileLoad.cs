/*
 * Checks the AGI panel's channel voltages and power before a write, starts or stops NFC or USB
 * programming, and switches which toolbar sub-panel is shown. The loader helpers copy values read
 * from an XML profile through XmlConfigHelper into the home, CV, AGI, SPL and multi-road panels.
 * ProcessDimMode picks the dimming radio buttons and fills the timer-dimming panels from numbered
 * timer tags. The toolbar handlers hide every sub-panel before showing one, all at one fixed
 * screen position, and then set each icon to red or grey from the panels' Visible flags. The write
 * handler does no device I/O itself: it either hands off to StartNfcWriteProcess or
 * StartUsbWriteProcess, or signals a running NFC write to stop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using WindowsFormsApplication_TalraVio.CustomControls;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        #region EVENT HANDLERS

        /// <summary>
        /// Write button handler. It reads the AGI set currents and LED voltage limits, clears the
        /// OK flag, and runs the AGI checks only while frmAgi is visible. A hard error shows a tip
        /// and returns before anything is written. A warning shows a tip but still lets the write
        /// start. The last step either signals a running NFC write to stop or starts a new NFC or
        /// USB write.
        /// </summary>
        private void bt_Write_Click(object sender, EventArgs e)
        {
            // 1. Get values safely
            ushort ioSet1 = 0, ioSet2 = 0, ioSet3 = 0, ioSet4 = 0, vmax1 = 0, vmax2 = 0, vmax3 = 0, vmax4 = 0, vmin1 = 0, vmin2 = 0, vmin3 = 0, vmin4 = 0;

            // The reads below run in order, so if one throws, the voltages read before it keep
            // their values and the later ones stay 0. The catch resets only the four set currents.
            try
            {
                // CH1's set current comes from GetIoutSet and CH2 to CH4 from GetSubIoutSet(1..3).
                // Voltage limits use indexes 0 to 3 for CH1 to CH4.
                ioSet1 = frmAgi.GetIoutSet();
                ioSet2 = frmAgi.GetSubIoutSet(1);
                ioSet3 = frmAgi.GetSubIoutSet(2);
                ioSet4 = frmAgi.GetSubIoutSet(3);
                frmAgi.GetSubIoutSet(4);
                vmax1 = frmAgi.GetVoMax(0);
                vmax2 = frmAgi.GetVoMax(1);
                vmax3 = frmAgi.GetVoMax(2);
                vmax4 = frmAgi.GetVoMax(3);
                vmin1 = frmAgi.GetVoMin(0);
                vmin2 = frmAgi.GetVoMin(1);
                vmin3 = frmAgi.GetVoMin(2);
                vmin4 = frmAgi.GetVoMin(3);
            }
            catch
            {
                // Defaults
                ioSet1 = 0; ioSet2 = 2000; ioSet3 = 2000; ioSet4 = 2000;
            }

            // The flag is cleared before validation, so a write that an error blocks still leaves
            // it false.
            set_ok_flag(false);

            // 2. Validation Logic (only AGI is handled here)
            if (frmAgi.Visible)
            {
                // Both strings stay null unless a warning branch below sets them.
                string tipMessage = null;
                string tipTitle = null;

                // CH1 Check
                if (vmax1 < vmin1)
                {
                    // Errors in CH1 to CH4 return at once, so only the first failing check is
                    // reported.
                    tipMessage = "Please make sure max.CH1 LED voltage is higher than its min.voltage.";
                    tipTitle = "Error,";
                    frmAgi.SetTips(tipMessage, tipTitle);
                    return; // Hard Error prevents write
                }
                // CH2 Check
                if (vmin2 < VOLT_MIN_THRESHOLD)
                {
                    // CH2's minimum is always checked against VOLT_MIN_THRESHOLD. CH3 and CH4 are
                    // checked only when their sub-enable flags are set.
                    tipMessage = "Please make sure min.CH2 LED voltage is higher than 22V.";
                    tipTitle = "Error,";
                    frmAgi.SetTips(tipMessage, tipTitle);
                    return;
                }
                if (vmax2 < vmin2)
                {
                    tipMessage = "Please make sure max.CH2 LED voltage is higher than its min.voltage.";
                    tipTitle = "Error,";
                    frmAgi.SetTips(tipMessage, tipTitle);
                    return;
                }

                // CH3 Check (if enabled)
                if (frmAgi.GetSubEnaSta(2))
                {
                    // Sub-enable index 2 gates the CH3 limit checks.
                    if (vmin3 < VOLT_MIN_THRESHOLD) 
                    {
                        tipMessage = "Please make sure min.CH3 LED voltage is higher than 22V.";
                        tipTitle = "Error,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                        return;
                    }
                    if (vmax3 < vmin3)
                    {
                        tipMessage = "Please make sure max.CH3 LED voltage is higher than its min.voltage.";
                        tipTitle = "Error,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                        return;
                    }
                }

                // Sub-enable index 3 gates the CH3 and CH4 limit checks together.
                if (frmAgi.GetSubEnaSta(3))
                {
                    if (vmin3 < VOLT_MIN_THRESHOLD)
                    {
                        tipMessage = "Please make sure min.CH3 LED voltage is higher than 22V.";
                        tipTitle = "Error,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                        return;
                    }
                    if (vmax3 < vmin3)
                    {
                        tipMessage = "Please make sure max.CH3 LED voltage is higher than its min.voltage.";
                        tipTitle = "Error,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                        return;
                    }

                    // CH4 Check
                    if (vmin4 < VOLT_MIN_THRESHOLD) 
                    {
                        tipMessage = "Please make sure min.CH4 LED voltage is higher than 22V.";
                        tipTitle = "Error,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                        return;
                    }
                    if (vmax4 < vmin4)
                    {
                        tipMessage = "Please make sure max.CH4 LED voltage is higher than its min.voltage.";
                        tipTitle = "Error,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                        return;
                    }
                }

                // Voltage Difference Check
                if ((vmax2 + VOLT_DIFF_GAP) > vmin1)
                {
                    // The ushort values are promoted to int before VOLT_DIFF_GAP is added, so the
                    // sum cannot wrap. This is a warning only: the handler does not return.
                    // Because of the else-if chain, only the first voltage gap warning is
                    // reported, and the power check runs only when no gap warning fired.
                    tipMessage = "Please make sure max.CH2 LED voltage is lower than min.CH1 voltage - 8V.";
                    tipTitle = "Warning,";
                    frmAgi.SetTips(tipMessage, tipTitle);
                }
                else if (frmAgi.GetSubEnaSta(2) && vmax3 + VOLT_DIFF_GAP > vmin1)
                {
                    if (vmax3 + VOLT_DIFF_GAP > vmin1)
                    {
                        tipMessage = "Please make sure max.CH3 LED voltage is lower than min.CH1 voltage - 8V.";
                        tipTitle = "Warning,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                    }
                }
                else if (frmAgi.GetSubEnaSta(3) && ((vmax3 + VOLT_DIFF_GAP > vmin1) || (vmax4 + VOLT_DIFF_GAP > vmin1)))
                {
                    // When CH3 and CH4 both break the gap, the CH3 message wins.
                    if (vmax3 + VOLT_DIFF_GAP > vmin1)
                    {
                        tipMessage = "Please make sure max.CH3 LED voltage is lower than min.CH1 voltage - 8V.";
                        tipTitle = "Warning,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                    }
                    else if (vmax4 + VOLT_DIFF_GAP > vmin1)
                    {
                        tipMessage = "Please make sure max.CH4 LED voltage is lower than min.CH1 voltage - 8V.";
                        tipTitle = "Warning,";
                        frmAgi.SetTips(tipMessage, tipTitle);
                    }
                }
                else
                {
                    // Power calculation
                    int ostemp = 0;

                    if (frmAgi.GetMultMode()) // Power Transfer Mode
                    {
                        // Power transfer mode counts only CH1, as set current times max voltage,
                        // scaled down by integer division. Example: ioSet1 = 700 and vmax1 = 48
                        // give 33600, and 33600 / 10000 = 3 after truncation.
                        ostemp = 0;
                        ostemp += (ioSet1 * vmax1);
                        ostemp /= 10000;
                        if (ostemp > pwr_max)
                        {
                            tipMessage = "In power transfer mode, please adjust CH1 parameter to make sure the set power is less than " + pwr_max.ToString() + "W.";
                            tipTitle = "Warning,";
                            frmAgi.SetTips(tipMessage, tipTitle);
                        }
                    }
                    else // Non-Power Transfer Mode
                    {
                        // Non-power-transfer mode always adds CH1 and CH2. The CH3 and CH4
                        // products are added according to the sub-enable flags checked below.
                        ostemp += (ioSet1 * vmax1);
                        ostemp += (ioSet2 * vmax2);
                        if (frmAgi.GetSubEnaSta(2))
                        {
                            ostemp += (ioSet3 * vmax3); // CH3
                        }
                        if (frmAgi.GetSubEnaSta(3))
                        {
                            ostemp += (ioSet3 * vmax3); // CH3
                            ostemp += (ioSet4 * vmax4); // CH4    
                        }

                        // Integer division drops the remainder, so 39999 becomes 3. Only a result
                        // strictly above pwr_max warns; an equal value passes.
                        ostemp /= 10000;
                        if (ostemp > pwr_max)
                        {
                            tipMessage = "In non power transfer mode, please adjust the parameters to make sure the overall set power is less than " + pwr_max.ToString() + "W.";
                            tipTitle = "Warning,";
                            frmAgi.SetTips(tipMessage, tipTitle);
                        }
                    }
                }
                // Apply Tip message if validation succeeded or warning was added
                frmAgi.SetTips(tipMessage, tipTitle);
            }

            // 3. Mode Execution
            if (nfc_mode_selected)
            {
                // NFC Logic
                if (bStatus_NFC_Write_In_Process > 0)
                {
                    // Stop existing write process
                    bInform_NFC_Write_Stop = true;
                    // Setting the stop flag ends nothing by itself. The three write timers get a
                    // 50 ms interval, so their next tick comes soon.
                    tmr_nfc_Write.Interval = 50;
                    tmr_nfc_v2_write.Interval = 50;
                    tmr_nfc_cpr30_write.Interval = 50;
                }
                else
                {
                    // Start writing process
                    StartNfcWriteProcess();
                }
            }
            else
            {
                // USB Logic
                StartUsbWriteProcess();
            }
        }

        /// <summary>
        /// Stop button handler. It delegates all stopping to StopAllProgramProcess.
        /// </summary>
        private void bt_Stop_Click(object sender, EventArgs e)
        {
            StopAllProgramProcess();
        }

        /// <summary>
        /// Hides every sub-panel and sets the home icon to red and every function icon to grey.
        /// bt_Sub_Func_Click calls it with null arguments, so it must not use sender or e.
        /// </summary>
        private void tBn_Home_Click(object sender, EventArgs e)
        {
            HideAllSubForms();

            // Reset Icons
            tBtn_Home.Image = Properties.Resources.P_Home_red;
            tBtn_TMR.Image = Properties.Resources.P_TMR_grey4;
            tBtn_CLO.Image = Properties.Resources.P_CLO_grey2;
            tBtn_OTP.Image = Properties.Resources.P_NTC_grey2;
            tBtn_DMX.Image = Properties.Resources.P_DMX_grey;
            tBtn_MultiRoad_DMX.Image = Properties.Resources.P_DMX_grey;
            tBtn_LumInfo.Image = Properties.Resources.P_OEM_data_grey;
            tBtn_DAL.Image = Properties.Resources.P_DALI_grey;
            tBtn_DPS.Image = Properties.Resources.DALI_PS_grey;
        }

        #endregion

        #region NAVIGATION LOGIC

        /// <summary>
        /// Hides only the eight toolbar sub-panels. frmHome, frmHomeCV, frmAgi, frmSpl and
        /// frmMultRoad are not touched here.
        /// </summary>
        private void HideAllSubForms()
        {
            frmTmr.Visible = false;
            frmCLO.Visible = false;
            frmOTP.Visible = false;
            frmLumInfo.Visible = false;
            frmDAL.Visible = false;
            frmDMX.Visible = false;
            frmMultRoad_DMX.Visible = false;
            frmDPS.Visible = false;
        }

        /// <summary>
        /// StartPosition must be Manual, or Windows Forms may ignore the Location set next. Every
        /// sub-panel opens at the same SUBFORM_LOC_X and SUBFORM_LOC_Y point.
        /// </summary>
        private void ShowSubForm(Form targetForm)
        {
            Point pt = new Point(SUBFORM_LOC_X, SUBFORM_LOC_Y);
            targetForm.StartPosition = FormStartPosition.Manual;
            targetForm.Location = pt;
            targetForm.BringToFront();
            targetForm.Show();
        }

        /// <summary>
        /// Shared click handler for the function buttons, matched by the sender's Name. The cast
        /// throws if the sender is not a ToolStripButton. Clicking the button of the visible panel
        /// hides that panel and goes home. Clicking any other button hides all panels and shows its
        /// own.
        /// </summary>
        private void bt_Sub_Func_Click(object sender, EventArgs e)
        {
            ToolStripButton toolStripButton1 = (ToolStripButton)sender;
            bool isTogglingOff = false;
            // Handle toggle logic for each function panel
            if (toolStripButton1.Name == "tBtn_TMR")
            {
                // isTogglingOff records that a panel was closed rather than opened. The home reset
                // at the end depends on it.
                if (frmTmr.Visible) { isTogglingOff = true; frmTmr.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmTmr); }
            }

            if (toolStripButton1.Name == "tBtn_CLO")
            {
                if (frmCLO.Visible) { isTogglingOff = true; frmCLO.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmCLO); }
            }

            if (toolStripButton1.Name == "tBtn_OTP")
            {
                if (frmOTP.Visible) { isTogglingOff = true; frmOTP.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmOTP); }
            }

            if (toolStripButton1.Name == "tBtn_LumInfo")
            {
                if (frmLumInfo.Visible) { isTogglingOff = true; frmLumInfo.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmLumInfo); }
            }

            if (toolStripButton1.Name == "tBtn_DAL")
            {
                if (frmDAL.Visible) { isTogglingOff = true; frmDAL.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmDAL); }
            }

            if (toolStripButton1.Name == "tBtn_DMX")
            {
                if (frmDMX.Visible) { isTogglingOff = true; frmDMX.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmDMX); }
            }

            if (toolStripButton1.Name == "tBtn_MultiRoad_DMX")
            {
                if (frmMultRoad_DMX.Visible) { isTogglingOff = true; frmMultRoad_DMX.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmMultRoad_DMX); }
            }

            if (toolStripButton1.Name == "tBtn_DPS")
            {
                if (frmDPS.Visible) { isTogglingOff = true; frmDPS.Visible = false; }
                else { HideAllSubForms(); ShowSubForm(frmDPS); }
            }

            // Update colors
            tBtn_TMR.Image = frmTmr.Visible ? Properties.Resources.P_TMR_red : Properties.Resources.P_TMR_grey4;
            // Icons are recomputed from every panel's Visible state, not just the clicked one, so
            // a panel hidden by HideAllSubForms also turns grey.
            tBtn_CLO.Image = frmCLO.Visible ? Properties.Resources.P_CLO_red : Properties.Resources.P_CLO_grey2;
            tBtn_OTP.Image = frmOTP.Visible ? Properties.Resources.P_NTC_red : Properties.Resources.P_NTC_grey2;
            tBtn_DMX.Image = frmDMX.Visible ? Properties.Resources.P_DMX_red : Properties.Resources.P_DMX_grey;
            tBtn_MultiRoad_DMX.Image = frmMultRoad_DMX.Visible ? Properties.Resources.P_DMX_red : Properties.Resources.P_DMX_grey;
            
            tBtn_LumInfo.Image = frmLumInfo.Visible ? Properties.Resources.P_OEM_data_red : Properties.Resources.P_OEM_data_grey;
            tBtn_DAL.Image = frmDAL.Visible ? Properties.Resources.P_DALI_red : Properties.Resources.P_DALI_grey;
            tBtn_DPS.Image = frmDPS.Visible ? Properties.Resources.DALI_PS_red : Properties.Resources.DALI_PS_grey;

            // Closing a panel leaves no panel open, so the home icon turns red again. Opening one
            // turns the home icon grey.
            if (isTogglingOff) tBn_Home_Click(null, null); // Return home if closing sub-panel
            else tBtn_Home.Image = Properties.Resources.P_Home_grey;
        }

        #endregion

        #region UI SYNC HELPERS

        /// <summary>
        /// Synchronizes UI controls across different sub-panels based on XML content.
        /// </summary>
        private void LoadSingleRoadIo(System.Xml.XmlDocument xmlDoc)
        {
            // A missing tag gives 0 through the default argument. Note the argument order here:
            // SetIoutRang takes the maximum first, then the minimum.
            ushort iomax = XmlConfigHelper.GetUInt16(xmlDoc, "iomax", 0);
            ushort iomin = XmlConfigHelper.GetUInt16(xmlDoc, "iomin", 0);
            frmHome.SetIoutRang(iomax, iomin);

            // The range is sent before the set value, and the same ioset is sent both to the input
            // field and to the label.
            ushort ioset = XmlConfigHelper.GetUInt16(xmlDoc, "ioset", 0);
            frmHome.IoutSet(ioset);
            frmHome.Set_Ioutlab(ioset);
        }

        private void LoadCvRoad(System.Xml.XmlDocument xmlDoc)
        {
            // Unlike SetIoutRang, SetVoutRang takes the minimum first and the maximum second.
            // Swapping them here would invert the range.
            decimal vomax = XmlConfigHelper.GetDecimal(xmlDoc, "vomax", 0);
            decimal vomin = XmlConfigHelper.GetDecimal(xmlDoc, "vomin", 0);
            frmHomeCV.SetVoutRang(vomin, vomax);

            decimal voset = XmlConfigHelper.GetDecimal(xmlDoc, "voset", 0);
            frmHomeCV.ResetVoutSet(voset);

            // Each CV value is sent twice: once to the Reset...Set editable field and once to the
            // matching Set...Read display.
            decimal frqset = XmlConfigHelper.GetDecimal(xmlDoc, "frqset", 0);
            frmHomeCV.ResetFreqSet(frqset);
            frmHomeCV.SetFreqRead(frqset);

            decimal fadein = XmlConfigHelper.GetDecimal(xmlDoc, "fadein", 0);
            decimal fadeou = XmlConfigHelper.GetDecimal(xmlDoc, "fadeou", 0);

            frmHomeCV.ResetFadeInSet(fadein);
            frmHomeCV.SetFadeInRead(fadein);
            frmHomeCV.ResetFadeOuSet(fadeou);
            frmHomeCV.SetFadeOuRead(fadeou);

            // Level limits
            decimal cv_maxlev = XmlConfigHelper.GetDecimal(xmlDoc, "cv_maxlev", 0);
            decimal cv_minlev = XmlConfigHelper.GetDecimal(xmlDoc, "cv_minlev", 0);

            frmHomeCV.ResetMaxLevSet(cv_maxlev);
            frmHomeCV.SetMaxLevRead(cv_maxlev);
            frmHomeCV.ResetMinLevSet(cv_minlev);
            frmHomeCV.SetMinLevRead(cv_minlev);
        }                                                        

        /// <summary>
        /// Loads the four AGI channels from the numbered tags iomaxN, iominN, iosetsubN, VmaxN and
        /// VminN. Channel indexes here are zero-based (0 to 3), matching the Get calls in
        /// bt_Write_Click. Any missing tag loads as 0.
        /// </summary>
        private void LoadAgiChannels(System.Xml.XmlDocument xmlDoc)
        {
            // CH1
            ushort iomax1 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax1", 0);
            ushort iomin1 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin1", 0);
            frmAgi.SetSubIoutRang(0, iomax1, iomin1);
            ushort iosetsub1 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub1", 0);
            frmAgi.ResetSubIoutSet(0, iosetsub1);

            // LED module
            ushort vmax1 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmax1", 0);
            ushort vmin1 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmin1", 0);
            // The voltage limits are read as whole ushort numbers, while LoadCvRoad reads its
            // voltages as decimals.
            frmAgi.SetVoMax(0, vmax1);
            frmAgi.SetVoMin(0, vmin1);

            // CH2
            ushort iomax2 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax2", 0);
            ushort iomin2 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin2", 0);
            frmAgi.SetSubIoutRang(1, iomax2, iomin2);
            ushort iosetsub2 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub2", 0);
            frmAgi.ResetSubIoutSet(1, iosetsub2);

            // LED module 
            ushort vmax2 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmax2", 0);
            ushort vmin2 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmin2", 0);
            frmAgi.SetVoMax(1, vmax2);
            frmAgi.SetVoMin(1, vmin2);

            // CH3
            ushort iomax3 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax3", 0);
            ushort iomin3 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin3", 0);
            frmAgi.SetSubIoutRang(2, iomax3, iomin3);
            ushort iosetsub3 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub3", 0);
            frmAgi.ResetSubIoutSet(2, iosetsub3);

            // LED module 
            ushort vmax3 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmax3", 0);
            ushort vmin3 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmin3", 0);
            frmAgi.SetVoMax(2, vmax3);
            frmAgi.SetVoMin(2, vmin3);

            // CH4
            ushort iomax4 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax4", 0);
            ushort iomin4 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin4", 0);
            frmAgi.SetSubIoutRang(3, iomax4, iomin4);
            ushort iosetsub4 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub4", 0);
            frmAgi.ResetSubIoutSet(3, iosetsub4);

            // LED module 
            ushort vmax4 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmax4", 0);
            ushort vmin4 = XmlConfigHelper.GetUInt16(xmlDoc, "Vmin4", 0);
            frmAgi.SetVoMax(3, vmax4);
            frmAgi.SetVoMin(3, vmin4);

            // Power transfer
            ushort pmax = XmlConfigHelper.GetUInt16(xmlDoc, "Pmax", 0);
            ushort pmin = XmlConfigHelper.GetUInt16(xmlDoc, "Pmin", 0);
            // The power limits are separate from pwr_max, which bt_Write_Click uses in its own
            // power warning.
            frmAgi.SetPoMax(pmax);
            frmAgi.SetPoMin(pmin);

            // The power transfer flag is read through GetBoolByOne. It decides which power sum
            // bt_Write_Click uses.
            bool pwrTransfer = XmlConfigHelper.GetBoolByOne(xmlDoc, "pwr_tran");
            frmAgi.SetMultMode(pwrTransfer);
        }

        /// <summary>
        /// Reads the same tag names as LoadAgiChannels, but frmSpl takes one-based channel indexes
        /// 1 to 4. It loads no voltage limits.
        /// </summary>
        private void LoadSplChannels(System.Xml.XmlDocument xmlDoc)
        {
            // CH1
            ushort iomax1 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax1", 0);
            ushort iomin1 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin1", 0);
            frmSpl.SetSubIoutRang(1, iomax1, iomin1);
            ushort iosetsub1 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub1", 0);
            frmSpl.ResetSubIoutSet(1, iosetsub1);

            // CH2
            ushort iomax2 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax2", 0);
            ushort iomin2 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin2", 0);
            frmSpl.SetSubIoutRang(2, iomax2, iomin2);
            ushort iosetsub2 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub2", 0);
            frmSpl.ResetSubIoutSet(2, iosetsub2);

            // CH3
            ushort iomax3 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax3", 0);
            ushort iomin3 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin3", 0);
            frmSpl.SetSubIoutRang(3, iomax3, iomin3);
            ushort iosetsub3 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub3", 0);
            frmSpl.ResetSubIoutSet(3, iosetsub3);

            // CH4
            ushort iomax4 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax4", 0);
            ushort iomin4 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin4", 0);
            frmSpl.SetSubIoutRang(4, iomax4, iomin4);
            ushort iosetsub4 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub4", 0);
            frmSpl.ResetSubIoutSet(4, iosetsub4);
        }

        /// <summary>
        /// Same shape as LoadSplChannels, with one-based indexes 1 to 4, but the values go to
        /// frmMultRoad.
        /// </summary>
        private void LoadMultRoadChannels(System.Xml.XmlDocument xmlDoc)
        {
            // CH1
            ushort iomax1 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax1", 0);
            ushort iomin1 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin1", 0);
            frmMultRoad.SetSubIoutRang(1, iomax1, iomin1);
            ushort iosetsub1 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub1", 0);
            frmMultRoad.ResetSubIoutSet(1, iosetsub1);

            // CH2
            ushort iomax2 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax2", 0);
            ushort iomin2 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin2", 0);
            frmMultRoad.SetSubIoutRang(2, iomax2, iomin2);
            ushort iosetsub2 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub2", 0);
            frmMultRoad.ResetSubIoutSet(2, iosetsub2);

            // CH3
            ushort iomax3 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax3", 0);
            ushort iomin3 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin3", 0);
            frmMultRoad.SetSubIoutRang(3, iomax3, iomin3);
            ushort iosetsub3 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub3", 0);
            frmMultRoad.ResetSubIoutSet(3, iosetsub3);

            // CH4
            ushort iomax4 = XmlConfigHelper.GetUInt16(xmlDoc, "iomax4", 0);
            ushort iomin4 = XmlConfigHelper.GetUInt16(xmlDoc, "iomin4", 0);
            frmMultRoad.SetSubIoutRang(4, iomax4, iomin4);
            ushort iosetsub4 = XmlConfigHelper.GetUInt16(xmlDoc, "iosetsub4", 0);
            frmMultRoad.ResetSubIoutSet(4, iosetsub4);
        }

        /// <summary>
        /// A null or empty code returns before anything changes. Otherwise every radio button
        /// directly on frmHome is cleared first, and at most one is checked again: code 9, 10 or 12
        /// picks a dimming mode button, and 4, 11, 14 or 15 picks the timer button. Any other code
        /// leaves them all unchecked. Timer values are parsed and filled only for the four timer
        /// codes.
        /// </summary>
        private void ProcessDimMode(System.Xml.XmlDocument xmlDoc, string dimModText)
        {
            if (string.IsNullOrEmpty(dimModText))
            {
                return;
            }

            // Handle Primary Radio Buttons
            foreach (Control control4 in frmHome.Controls)
            {
                // Only direct children of frmHome are scanned, so a radio button inside a nested
                // container is not reset here.
                if (control4 is MakeRadioButton rb)
                {
                    rb.Checked = false;
                    string name = control4.Name;
                    if (name == "rBt_Dim_1V9" && dimModText == "9")
                    {
                        rb.Checked = true;
                    }
                    else if (name == "rBt_Dim_1V10" && dimModText == "10")
                    {
                        rb.Checked = true;
                    }
                    else if (name == "rBt_Dim_PWM" && dimModText == "12")
                    {
                        rb.Checked = true;
                    }
                    else if (name == "rBt_Dim_TMR")
                    {
                        // Four codes share the timer button. The timer radio buttons further below
                        // tell them apart.
                        if (dimModText == "4" || dimModText == "11" || dimModText == "14" || dimModText == "15")
                        {
                            rb.Checked = true;
                        }
                    }
                }
            }

            // Handle Timer Parameters
            if (!(new[] { "4", "11", "14", "15" }).Contains(dimModText))
            {
                return;
            }

            // Slots 0 to 5 hold the levels and times for steps 1 to 6. A slot whose tag is missing
            // stays null.
            string[] levels = new string[6];
            string[] times = new string[6];
            string powerTime = null;
            string midnight = null;
            // Both '.' and ',' are rewritten to the current culture's separator. Convert.ToDecimal
            // then parses the value with that culture, whichever separator the XML used.
            string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // Parse XML tags
            System.Xml.XmlNodeList tmrTags = xmlDoc.GetElementsByTagName(XML_TAG_TMR_DIM_NUM);
            // Each numbered tag is followed by its sibling values. If two tags carry the same
            // number, the later one overwrites the earlier.
            foreach (System.Xml.XmlNode node in tmrTags)
            {
                try
                {
                    // A number that is not numeric or is above 255 throws. The empty catch skips
                    // that tag, and its slot keeps its earlier value.
                    byte idx = Convert.ToByte(node.InnerXml);
                    if (idx >= 1 && idx <= 6)
                    {
                        // The first sibling is the level and the second is the time. A missing
                        // sibling gives null through the ?. operators.
                        levels[idx - 1] = node.NextSibling?.InnerXml;
                        times[idx - 1] = node.NextSibling?.NextSibling?.InnerXml;
                        if (!string.IsNullOrEmpty(times[idx - 1]))
                        {
                            // Example: under a culture whose separator is ',', the string "1.5"
                            // becomes "1,5".
                            times[idx - 1] = times[idx - 1].Replace(".", decimalSeparator).Replace(",", decimalSeparator);
                        }
                    }
                    else if (idx == 7)
                    {
                        // Number 7 carries the power-on time and the midnight value instead of a
                        // step. Only the power-on time gets separator normalisation.
                        powerTime = node.NextSibling?.InnerXml;
                        midnight = node.NextSibling?.NextSibling?.InnerXml;
                        if (!string.IsNullOrEmpty(powerTime))
                        {
                            powerTime = powerTime.Replace(".", decimalSeparator).Replace(",", decimalSeparator);
                        }
                    }
                }
                catch { }
            }

            // Fill Timer UI
            foreach (object obj in panel_home.Controls)
            {
                // Only FormTmrDim instances placed directly in panel_home are filled. The radio
                // buttons and panels inside them are matched by Name.
                if (obj is FormTmrDim formTmr)
                {
                    foreach (Control control2 in formTmr.Controls)
                    {
                        if (control2 is MakeRadioButton rbTmr)
                        {
                            // Each timer radio button is cleared, and only the one matching the
                            // code is checked: F for 4 or 11, P for 14, M for 15.
                            rbTmr.Checked = false;
                            if (control2.Name == "rBt_M_F" && (dimModText == "4" || dimModText == "11"))
                            {
                                rbTmr.Checked = true;
                            }
                            else if (control2.Name == "rBt_M_P" && dimModText == "14")
                            {
                                rbTmr.Checked = true;
                            }
                            else if (control2.Name == "rBt_M_M" && dimModText == "15")
                            {
                                rbTmr.Checked = true;
                            }
                        }

                        // Dispatch to specific panel fillers
                        if (control2.Name == "pl_Tmr_F" && (dimModText == "4" || dimModText == "11"))
                        {
                            // Each code fills just one panel. The F panel receives no power-on or
                            // midnight values.
                            FillTmrFPanel(control2, levels, times);
                        }
                        else if (control2.Name == "pl_Tmr_P" && dimModText == "14")
                        {
                            // The P panel also takes the power-on time from tag number 7.
                            FillTmrPPanel(control2, levels, times, powerTime);
                        }
                        else if (control2.Name == "pl_Tmr_M" && dimModText == "15")
                        {
                            // The M panel takes the power-on time and the midnight value from tag
                            // number 7.
                            FillTmrMPanel(control2, levels, times, powerTime, midnight);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches each numeric control by Name and assigns it the parsed level or time. There is
        /// no Lev6 time field: slot 5's time goes into Fadetime instead.
        /// </summary>
        private void FillTmrFPanel(Control panel, string[] lev, string[] tim)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is MakeNumericUpDown nud)
                {
                    // The try sits inside the loop, so one bad value only skips its own control.
                    // Convert.ToDecimal turns a null string into 0. A value that cannot be parsed,
                    // or that falls outside the control's Minimum and Maximum, throws and leaves
                    // the control unchanged.
                    try
                    {
                        switch (c.Name)
                        {
                            case CTRL_TM_LV1: nud.Value = Convert.ToDecimal(lev[0]); break;
                            case CTRL_TM_TM1: nud.Value = Convert.ToDecimal(tim[0]); break;
                            case "TmDim_Lev2": nud.Value = Convert.ToDecimal(lev[1]); break;
                            case "TmDim_Tim2": nud.Value = Convert.ToDecimal(tim[1]); break;
                            case "TmDim_Lev3": nud.Value = Convert.ToDecimal(lev[2]); break;
                            case "TmDim_Tim3": nud.Value = Convert.ToDecimal(tim[2]); break;
                            case "TmDim_Lev4": nud.Value = Convert.ToDecimal(lev[3]); break;
                            case "TmDim_Tim4": nud.Value = Convert.ToDecimal(tim[3]); break;
                            case "TmDim_Lev5": nud.Value = Convert.ToDecimal(lev[4]); break;
                            case "TmDim_Tim5": nud.Value = Convert.ToDecimal(tim[4]); break;
                            case "TmDim_Lev6": nud.Value = Convert.ToDecimal(lev[5]); break;
                            // Slot 5's time drives Fadetime, not a step time.
                            case "Fadetime": nud.Value = Convert.ToDecimal(tim[5]); break;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Same slot mapping as FillTmrFPanel for the "_Pcnt" controls, plus PwrOnTime_Pcnt from
        /// the power-on time.
        /// </summary>
        private void FillTmrPPanel(Control panel, string[] lev, string[] tim, string powerTime)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is MakeNumericUpDown nud)
                {
                    try
                    {
                        switch (c.Name)
                        {
                            case "TmDim_Lev1_Pcnt": nud.Value = Convert.ToDecimal(lev[0]); break;
                            case "TmDim_Tim1_Pcnt": nud.Value = Convert.ToDecimal(tim[0]); break;
                            case "TmDim_Lev2_Pcnt": nud.Value = Convert.ToDecimal(lev[1]); break;
                            case "TmDim_Tim2_Pcnt": nud.Value = Convert.ToDecimal(tim[1]); break;
                            case "TmDim_Lev3_Pcnt": nud.Value = Convert.ToDecimal(lev[2]); break;
                            case "TmDim_Tim3_Pcnt": nud.Value = Convert.ToDecimal(tim[2]); break;
                            case "TmDim_Lev4_Pcnt": nud.Value = Convert.ToDecimal(lev[3]); break;
                            case "TmDim_Tim4_Pcnt": nud.Value = Convert.ToDecimal(tim[3]); break;
                            case "TmDim_Lev5_Pcnt": nud.Value = Convert.ToDecimal(lev[4]); break;
                            case "TmDim_Tim5_Pcnt": nud.Value = Convert.ToDecimal(tim[4]); break;
                            case "TmDim_Lev6_Pcnt": nud.Value = Convert.ToDecimal(lev[5]); break;
                            case "Fadetime_Pcnt": nud.Value = Convert.ToDecimal(tim[5]); break;
                            // A missing power-on time is null and becomes 0.
                            case "PwrOnTime_Pcnt": nud.Value = Convert.ToDecimal(powerTime); break;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Same mapping for the "_Mid" controls, plus the power-on time and the midnight combo box
        /// selected by its index.
        /// </summary>
        private void FillTmrMPanel(Control panel, string[] lev, string[] tim, string powerTime, string midnight)
        {
            foreach (Control c in panel.Controls)
            {
                // One try per control, so a failed conversion or an invalid index skips only that
                // control.
                try
                {
                    if (c is MakeNumericUpDown nud)
                    {
                        switch (c.Name)
                        {
                            case "TmDim_Lev1_Mid": nud.Value = Convert.ToDecimal(lev[0]); break;
                            case "TmDim_Tim1_Mid": nud.Value = Convert.ToDecimal(tim[0]); break;
                            case "TmDim_Lev2_Mid": nud.Value = Convert.ToDecimal(lev[1]); break;
                            case "TmDim_Tim2_Mid": nud.Value = Convert.ToDecimal(tim[1]); break;
                            case "TmDim_Lev3_Mid": nud.Value = Convert.ToDecimal(lev[2]); break;
                            case "TmDim_Tim3_Mid": nud.Value = Convert.ToDecimal(tim[2]); break;
                            case "TmDim_Lev4_Mid": nud.Value = Convert.ToDecimal(lev[3]); break;
                            case "TmDim_Tim4_Mid": nud.Value = Convert.ToDecimal(tim[3]); break;
                            case "TmDim_Lev5_Mid": nud.Value = Convert.ToDecimal(lev[4]); break;
                            case "TmDim_Tim5_Mid": nud.Value = Convert.ToDecimal(tim[4]); break;
                            case "TmDim_Lev6_Mid": nud.Value = Convert.ToDecimal(lev[5]); break;
                            case "Fadetime_Mid": nud.Value = Convert.ToDecimal(tim[5]); break;
                            case "PwrOnTime_Mid": nud.Value = Convert.ToDecimal(powerTime); break;
                        }
                    }
                    else if (c is MakeComboBox cbx)
                    {
                        if (c.Name == CTRL_MIDNIGHT_CBX)
                        {
                            // The midnight text is used as the combo box index. Null converts to
                            // 0, and an index outside the list throws and is caught, leaving the
                            // selection unchanged.
                            cbx.SelectedIndex = (Convert.ToInt16(midnight));
                        }
                    }
                }
                catch { }
            }
        }
        #endregion
    }
}
