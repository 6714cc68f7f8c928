/*
 * Handles the main form's programmer selection, language switching, toolbar state and the layout
 * of the driver configuration pages. Choosing a programmer sets the nfc_* mode flags and restarts
 * tmr_Connect. Its tick handler then runs a small state machine in bStatus_Connect_In_Process that
 * probes the chosen programmer and puts its version in the status label. Once a driver model
 * string is known, the two UI_change_by_ModuleNome methods decide which page is shown and which
 * toolbar buttons and dimming options are visible. GetCurrentModuleModel later reads the model
 * back from whichever page is visible. Helpers check cable replies by checksum, convert NTC
 * resistance to ADC-scaled values and hold the localized str_* messages that other code shows.
 */
using CheckSum;
using FEIG;
using NFC_FUNC;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio.Properties;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Opens the help window modally, centred on this form, and blocks until it is closed.
        /// </summary>
        private void bt_Help_Click(object sender, EventArgs e)
        {
            FormHelp formHelp = new FormHelp();
            formHelp.StartPosition = FormStartPosition.CenterParent;
            formHelp.ShowDialog();
        }

        /// <summary>
        /// Opens the download page through Process.Start, which hands the address to the system's
        /// default handler.
        /// </summary>
        private void pBox_Logo_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/download-2/");
        }

        /// <summary>
        /// Lets the user choose the programmer type and rebuilds the connection state for it. The
        /// dialog's result selects the mode: Yes is Gen2, OK is Gen1, Abort is CPR30, No is Cable,
        /// and any other result, such as closing the dialog, falls back to the same setup as Abort.
        /// </summary>
        private void bt_Set_Mode_Changed(object sender, EventArgs e)
        {
            // Resets the connect state machine to its first step and stops its timer, so that no
            // probe of the old programmer runs while the dialog is open.
            bStatus_Connect_In_Process = 0;
            tmr_Connect.Stop();
            // FormHelp2 is shown modally, so nothing below runs until the user has picked a mode.
            FormHelp2 formHelp = new FormHelp2
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            // The choice is stored in this form's own DialogResult property, and the branches
            // below compare against it.
            DialogResult = formHelp.ShowDialog();
            if (DialogResult == DialogResult.Yes)
            {
                tBtn_Prog.Text = "NFC Gen2";
                tBtn_Prog.Image = Resources.nfc_v2_png;
                // Gen2 needs a second dialog to pick the communication port before NFC_V2 can be
                // initialised with it.
                PrgNfcV2cfg prgNfcV2cfg = new PrgNfcV2cfg
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                prgNfcV2cfg.ShowDialog();
                nfc_mode_selected = true;
                nfc_v2_selected = true;
                nfc_v3_selected = false;
                // The port string comes from the config dialog after it closes, and InitComm must
                // run before the tick handler calls Query_PrgFwVer and Read.
                string comm = prgNfcV2cfg.GetCOMM();
                NFC_V2.InitComm(comm);
                tBn_OffLine_Save.Visible = false;
                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;
                // Gen2 is the only NFC branch that shows this separator; the other NFC branches
                // hide it.
                toolStripSeparator_offline.Visible = true;
            }
            else if (DialogResult == DialogResult.OK)
            {
                tBtn_Prog.Text = "NFC Gen1";
                tBtn_Prog.Image = Resources.nfc_v1_png;
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = false;
                tBn_OffLine_Save.Visible = false;
                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;
                toolStripSeparator_offline.Visible = false;
            }
            else if (DialogResult == DialogResult.Abort)
            {
                tBtn_Prog.Text = "NFC CPR30";
                tBtn_Prog.Image = Resources.nfc_feig_png;
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = true;
                tBn_OffLine_Save.Visible = false;
                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;
                toolStripSeparator_offline.Visible = false;
            }
            else if (DialogResult == DialogResult.No)
            {
                // Cable mode clears every NFC flag, which sends the tick handler into its cable
                // path. This branch leaves the cable read/write buttons and the separator as they
                // were.
                tBtn_Prog.Text = "Cable";
                tBtn_Prog.Image = Resources.cbl_png;
                nfc_mode_selected = false;
                nfc_v2_selected = false;
                nfc_v3_selected = false;
                tBn_OffLine_Save.Visible = false;
            }
            else
            {
                // Reached for any dialog result not handled above. It sets up the CPR30 mode
                // exactly like the Abort branch.
                tBtn_Prog.Text = "NFC CPR30";
                tBtn_Prog.Image = Resources.nfc_feig_png;
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = true;
                tBn_OffLine_Save.Visible = false;
                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;
                toolStripSeparator_offline.Visible = false;
            }
            // Hides the feature pages that belong to the previous driver, so that a page for a
            // different programmer is not left on screen.
            frmOTP.Visible = false;
            frmTmr.Visible = false;
            frmCLO.Visible = false;
            frmDAL.Visible = false;
            frmLumInfo.Visible = false;
            // Restarting the timer with the state set to 0 makes the first tick move to state 1
            // after 10 ms and then probe the newly chosen programmer.
            tmr_Connect.Interval = TIMER_CONNECT_INTERVAL;
            tmr_Connect.Start();
        }

        /// <summary>
        /// Toggles the UI language between English and Chinese. Each branch sets the toolbar
        /// captions and font sizes, relabels the status label, overwrites every localized str_*
        /// message and tells each child page to switch language.
        /// </summary>
        private void language_switch(object sender, EventArgs e)
        {
            // isChinese is the current language, so a true value means switching to English. This
            // branch returns early so the Chinese block below only runs when isChinese was false.
            if (isChinese)
            {
                isChinese = false;
                tBn_Language.Image = Resources.红中字;
                tBtn_Load.Text = "Load";
                tBtn_Load.Font = new Font(tBtn_Load.Font.FontFamily, FONT_SIZE_EN);
                tBtn_Save.Text = "Save";
                tBtn_Save.Font = new Font(tBtn_Save.Font.FontFamily, FONT_SIZE_EN);
                tBtn_Read.Text = "Read";
                tBtn_Read.Font = new Font(tBtn_Read.Font.FontFamily, FONT_SIZE_EN);
                tBtn_Write.Text = "Write";
                tBtn_Write.Font = new Font(tBtn_Write.Font.FontFamily, FONT_SIZE_EN);
                tBtn_Stop.Text = "Stop";
                tBtn_Stop.Font = new Font(tBtn_Stop.Font.FontFamily, FONT_SIZE_EN);
                tBn_OffLine_Save.Text = "Sync";
                tBn_OffLine_Save.Font = new Font(tBn_OffLine_Save.Font.FontFamily, FONT_SIZE_EN);
                tBtn_TMR.Text = "Time Dimming";
                tBtn_TMR.Font = new Font(tBtn_TMR.Font.FontFamily, FONT_SIZE_EN);
                tBtn_CLO.Text = "Constant Lumen";
                tBtn_CLO.Font = new Font(tBtn_CLO.Font.FontFamily, FONT_SIZE_EN);
                tBtn_OTP.Text = "Thermal Protection";
                tBtn_OTP.Font = new Font(tBtn_OTP.Font.FontFamily, FONT_SIZE_EN);
                tBtn_Home.Text = "LED Current";
                tBtn_Home.Font = new Font(tBtn_Home.Font.FontFamily, FONT_SIZE_EN);
                lab_status.Text = "Status:";
                str_Connect = "Connecting NFC programmer, please wait ...";
                str_Connect_cbl = "Connecting cable programmer, please wait ...";
                str_Search = "Searching LED driver ......";
                str_WriteInProgreess = "LED driver is found, please wait, do not move programmer";
                str_Wait = "NFC programmer is ready for operation now";
                str_Err1 = "Internal RAM error，software is closing ...";
                str_Err2 = "Driver data file is lost";
                str_Err3 = "Error, no Gen2 NFC programmer detected or wrong COM port selected";
                str_Err4 = "No LED driver detected";
                str_Err5 = "Communcation fails, please try to read/set LED driver again";
                str_Err6 = "Error, no CBL programmer detected";
                str_IsetOutRange = "Set current value is out of range, please re-input";
                str_Hours = "Hours";
                str_Prg_Rev = "Cable programmer version ";
                str_Reading = "Reading LED driver parameters ...";
                str_Read_End_OK = "Read LED driver parameters OK";
                str_Writing = "Seting LED driver parameters ...";
                str_Write_End_OK = "Set up over and verify OK";
                str_Write_Abort = "No need to update again";
                str_Write_OK_Times = " driver(s) are set ok";
                str_Wait_Reset = "Wait for CPU reset";
                str_NTC_read_ok = "NTC parameters read OK";
                str_NTC_read_fail = "This LED driver does not support NTC.";
                str_NTC_set_ok = "NTC parameters set OK";
                str_NTC_set_fail = "This LED driver does not support NTC.";
                // Every child page listed here needs its own switch call, because this method only
                // sets texts on controls this form owns.
                frmHome.SwtLangEng();
                frmTmr.SwtLangEng();
                frmOTP.SwtLangEng();
                frmCLO.SwtLangEng();
                frmMultRoad.SwtLangEng();
                frmSpl.SwtLangEng();
                frmAgi.SwtLangEng();
                frmMultRoad_DMX.SwtLangEng();
                return;
            }
            // Switches to Chinese. The captions use FONT_SIZE_CN, while the English branch uses
            // FONT_SIZE_EN.
            isChinese = true;
            tBn_Language.Image = Resources.红EN;
            tBtn_Load.Text = "读取档案";
            tBtn_Load.Font = new Font(tBtn_Load.Font.FontFamily, FONT_SIZE_CN);
            tBtn_Save.Text = "保存档案";
            tBtn_Save.Font = new Font(tBtn_Save.Font.FontFamily, FONT_SIZE_CN);
            tBtn_Read.Text = "读取设置";
            tBtn_Read.Font = new Font(tBtn_Read.Font.FontFamily, FONT_SIZE_CN);
            tBtn_Write.Text = "写入设置";
            tBtn_Write.Font = new Font(tBtn_Write.Font.FontFamily, FONT_SIZE_CN);
            tBtn_Stop.Text = "停止";
            tBtn_Stop.Font = new Font(tBtn_Stop.Font.FontFamily, FONT_SIZE_CN);
            tBn_OffLine_Save.Text = "同步档案";
            tBn_OffLine_Save.Font = new Font(tBn_OffLine_Save.Font.FontFamily, FONT_SIZE_CN);
            tBtn_TMR.Text = "定时调光";
            tBtn_TMR.Font = new Font(tBtn_TMR.Font.FontFamily, FONT_SIZE_CN);
            tBtn_CLO.Text = "恒定流明";
            tBtn_CLO.Font = new Font(tBtn_CLO.Font.FontFamily, FONT_SIZE_CN);
            tBtn_OTP.Text = "过热保护";
            tBtn_OTP.Font = new Font(tBtn_OTP.Font.FontFamily, FONT_SIZE_CN);
            tBtn_Home.Text = "设定电流";
            tBtn_Home.Font = new Font(tBtn_Home.Font.FontFamily, FONT_SIZE_CN);
            lab_status.Text = "状态:";
            str_Connect = "正在连接NFC编程器, 请等待 ...";
            str_Connect_cbl = "正在连接有线编程器, 请等待 ...";
            str_Search = "正在搜索LED驱动电源 ...";
            str_WriteInProgreess = "LED驱动电源已找到, 请勿移动NFC编程器";
            str_Wait = "NFC编程器已准备就绪";
            str_Err1 = "发生内部错误，软件即将关闭，请重启软件";
            str_Err2 = "驱动电源型号数据库文件丢失";
            str_Err3 = "未发现<NFC编程器>，或COM端口选择错误，请检查后再尝试;";
            str_Err4 = "未发现<驱动电源>";
            str_Err5 = "通信数据错误，请尝试再次执行<读/或写>操作";
            str_Err6 = "未发现<有线编程器>，请检查后再尝试;";
            str_IsetOutRange = "设置的电流数据超限，请重新输入";
            str_Hours = "小时";
            str_Prg_Rev = "有线编程器版本 ";
            str_Reading = "正在读取LED驱动电源的设定参数 ...";
            str_Read_End_OK = "读取LED驱动电源参数成功";
            str_Writing = "正在更新LED驱动电源的设定参数 ...";
            str_Write_End_OK = "设置&校验成功";
            str_Write_Abort = "无需再次更新本驱动电源";
            str_Write_OK_Times = "驱动电源，已完成设置";
            str_Wait_Reset = "设定更新完毕，请等待重启生效";
            str_NTC_read_ok = "过热保护参数读取成功";
            str_NTC_read_fail = "该驱动电源不支持 NTC 功能";
            str_NTC_set_ok = "过热保护参数更新成功";
            str_NTC_set_fail = "该驱动电源不支持 NTC 功能";
            // Same set of child pages as the English branch, so both languages update the same
            // pages.
            frmHome.SwtLangChs();
            frmTmr.SwtLangChs();
            frmOTP.SwtLangChs();
            frmCLO.SwtLangChs();
            frmMultRoad.SwtLangChs();
            frmSpl.SwtLangChs();
            frmAgi.SwtLangChs();
            frmMultRoad_DMX.SwtLangChs();
        }

        /// <summary>
        /// Enables or disables the toolbar actions together, for example around a read or write.
        /// Edit freezing is passed on to the home, CV and DMX pages with the same flag.
        /// </summary>
        private void change_EnableSTA_Button(bool En)
        {
            tBtn_Prog.Enabled = En;
            tBtn_Save.Enabled = En;
            tBtn_Load.Enabled = En;
            tBtn_Write.Enabled = En;
            tBtn_Read.Enabled = En;
            tBtn_Write_CBL_PRG.Enabled = En;
            tBtn_Read_CBL_PRG.Enabled = En;
            tBn_OffLine_Save.Enabled = En;
            // Foreground colours are reset to black whether En is true or false, which clears any
            // highlight set elsewhere.
            tBtn_Save.ForeColor = Color.Black;
            tBtn_Load.ForeColor = Color.Black;
            tBtn_Write.ForeColor = Color.Black;
            tBtn_Read.ForeColor = Color.Black;
            tBtn_Write_CBL_PRG.ForeColor = Color.Black;
            tBtn_Read_CBL_PRG.ForeColor = Color.Black;
            tBn_OffLine_Save.ForeColor = Color.Black;
            // FreezeEdit receives the same value as Enabled, so each page's editing follows the
            // toolbar state.
            frmHomeCV.FreezeEdit(En);
            frmHome.FreezeEdit(En);
            frmDMX.FreezeEdit(En);
        }

        /// <summary>
        /// Passes the OK flag to the five pages that show a result indicator, whichever of them is
        /// currently visible.
        /// </summary>
        private void set_ok_flag(bool b)
        {
            frmHomeCV.ShowFlagOK(b);
            frmHome.ShowFlagOK(b);
            frmMultRoad.ShowFlagOK(b);
            frmAgi.ShowFlagOK(b);
            frmSpl.ShowFlagOK(b);
        }

        /// <summary>
        /// Writes txt into the count label in dim grey and makes the label visible.
        /// </summary>
        private void update_write_Cycle(bool visible, string txt)
        {
            lab_TotalSetNum.Text = txt;
            lab_TotalSetNum.ForeColor = Color.DimGray;
            lab_TotalSetNum.Visible = true;
        }

        /// <summary>
        /// With only a text, fore is null and the colour falls back to DimGray. Calls that pass a
        /// Color pick the overload below instead, because an exact Color match is a better
        /// conversion than Color to Color?.
        /// </summary>
        private void update_status_lab(string text, Color? fore = null)
        {
            label_STATUS.Text = text;
            label_STATUS.ForeColor = (fore ?? Color.DimGray);
        }

        /// <summary>
        /// Sets the status text with an explicit colour, for example red for the cable-not-found
        /// error in the tick handler.
        /// </summary>
        private void update_status_lab(string str, Color col)
        {
            label_STATUS.Text = str;
            label_STATUS.ForeColor = col;
        }

        /// <summary>
        /// Turns an NTC resistance into an ADC reading using the voltage-divider form num / (num +
        /// NTC_REF_OHM), scaled by ADC_MAX_VALUE, where num is NTC_SERIAL_OHM plus res.
        /// </summary>
        private ushort get_ntc_res_val(ushort res)
        {
            // The sum is computed in int, so adding the series value to a ushort cannot wrap at
            // 65535.
            int num = NTC_SERIAL_OHM + res;
            // Multiplying before dividing keeps precision in integer arithmetic. The quotient is
            // truncated, and the result is below ADC_MAX_VALUE whenever both resistances are
            // positive.
            return (ushort)(ADC_MAX_VALUE * num / (num + NTC_REF_OHM));
        }

        /// <summary>
        /// Chooses the driver page and the visible toolbar and dimming options for an NFC-read
        /// driver. When hw_cfg is "NC", the model string str is parsed by substring. Any other
        /// hw_cfg is treated as a multi-channel driver whose channel setup comes from
        /// Get_Hw_Cfg_Byte.
        /// </summary>
        private void UI_change_by_ModuleNome_NFC(string str, string hw_cfg)
        {
            // These flags start as the full single-channel feature set. The branches below only
            // switch individual ones on or off, and the block at the end applies them all at once.
            bool en_He_Ana = true;
            bool en_Low_Ana = true;
            bool en_Pwm = true;
            bool en_Tmr = true;
            bool en_DALinGR = false;
            bool en_DMXinGR = false;
            bool b_cvSetLevVisible = true;
            bool b_vis_OTP = true;
            bool b_vis_TMR = true;
            bool b_vis_CLO = true;
            bool b_vis_DAL = false;
            bool b_vis_DPS = false;
            bool vis_DMX = false;
            bool b_vis_INFO = false;
            bool b_vis_MultiRoad_DMX = false;
            bool x_vis_ScrollBar = false;
            bool b_vis_EOF_DAL = false;

            // Default captions for the two analog dimming radios and the timer radio; the -TR and
            // AR cases below replace some of them.
            string str_ana1 = "0 - 9 V";
            string str_ana2 = "0 - 10 V";
            string str_tmr = "Timer";
            // Both fields are reset on every call, so values from a previously read driver do not
            // carry over; the multi-channel branches set isMultiChn back to true.
            isMultiChn = false;
            cbl_drv_type = byte.MaxValue;

            // NEW HW_CFG 判断

            if (hw_cfg == "NC")
            {
                // ---- 旧的 model string 判断逻辑 ----
                if (str.Contains("-V012") || str.Contains("-V024") || str.Contains("-V048"))
                {
                    // Models containing -V012, -V024 or -V048 use the constant-voltage page, and
                    // all other driver pages are hidden. These models get no OTP, timer or
                    // constant-lumen buttons.
                    frmHomeCV.Show();
                    frmHomeCV.SetDrvModel(str);
                    frmHome.Visible = false;
                    frmMultRoad.Visible = false;
                    frmSpl.Visible = false;
                    frmAgi.Visible = false;

                    b_vis_OTP = false;
                    b_vis_TMR = false;
                    b_vis_CLO = false;

                    // A CV model with the AR key gets the DALI page with a physical minimum level
                    // of 1 and hides the CV min/max level controls.
                    if (str.Contains(HW_KEY_AR))
                    {
                        b_vis_DAL = true;
                        b_cvSetLevVisible = false;
                        frmDAL.Set_PhyMinLev(1);
                    }
                    if (str.Contains(HW_KEY_MR))
                    {
                        vis_DMX = true;
                    }
                }
                else if (str.Contains(HW_KEY_TYK))
                {
                    // TYK models use the multi-channel page with DALI, DPS and info buttons and a
                    // scrolling toolbar, but no timer button.
                    isMultiChn = true;
                    frmMultRoad.Show();
                    frmMultRoad.SetDrvModel(str);
                    frmHome.Visible = false;
                    frmHomeCV.Visible = false;
                    frmSpl.Visible = false;
                    frmAgi.Visible = false;
                    b_vis_TMR = false;

                    b_vis_DAL = true;
                    b_vis_DPS = true;
                    b_vis_INFO = true;
                    b_vis_EOF_DAL = false;
                    x_vis_ScrollBar = true;
                    // The substring picks the sub-channel count: TYKT gives 3 and TYKQ gives 4. If
                    // neither matches, SetSubEnaSta is not called here.
                    if (str.Contains("TYKT"))
                    {
                        frmMultRoad.SetSubEnaSta(3);
                    }
                    if (str.Contains("TYKQ"))
                    {
                        frmMultRoad.SetSubEnaSta(4);
                    }
                }
                else if (str.Contains(HW_KEY_SLS))
                {
                        // SLS models use the multi-channel page like TYK, but without the DPS
                        // button and without switching on scrolling.
                        isMultiChn = true;
                        frmMultRoad.Show();
                        frmMultRoad.SetDrvModel(str);
                        frmHome.Visible = false;
                        frmHomeCV.Visible = false;
                        frmSpl.Visible = false;
                        frmAgi.Visible = false;
                        b_vis_TMR = false;

                        b_vis_DAL = true;
                        b_vis_DPS = false;

                        b_vis_INFO = true;
                        b_vis_EOF_DAL = false;
                        // The wattage in the model name picks the sub-channel count: 600W gives 3,
                        // 1200W gives 4 and 1710W gives 3.
                        if (str.Contains("600W"))
                        {
                            frmMultRoad.SetSubEnaSta(3);
                        }
                        if (str.Contains("1200W"))
                        {
                            frmMultRoad.SetSubEnaSta(4);
                        }
                        if (str.Contains("1710W"))
                        {
                            frmMultRoad.SetSubEnaSta(3);
                        }
                    }
                    else
                    {
                        // All remaining models use the standard single-channel home page. The key
                        // checks below are applied in order and add up, so a later match overrides
                        // flags set by an earlier one.
                        frmHome.Show();
                        frmHome.SetDrvModel(str);
                        frmHomeCV.Visible = false;
                        frmMultRoad.Visible = false;
                        frmSpl.Visible = false;
                        frmAgi.Visible = false;


                    // -GR models enable both the DALI and DMX options inside the home page's GR
                    // combos, show the DMX, DALI, DPS and info buttons, and set the DALI physical
                    // minimum level to 170.
                    if (str.Contains("-GR"))
                        {
                            vis_DMX = true;
                            b_vis_DAL = true;
                            b_vis_DPS = true;
                            b_vis_INFO = true;
                            en_DALinGR = true;
                            en_DMXinGR = true;
                            b_vis_EOF_DAL = false;
                            x_vis_ScrollBar = true;
                            frmDAL.Set_PhyMinLev(170);
                        }
                        // AR models turn off the analog and PWM radios and relabel the timer radio
                        // "Timer/DALI". The DAX, D, EL and APD keys each additionally show DPS,
                        // info and the DALI EOF option.
                        if (str.Contains(HW_KEY_AR))
                        {
                            b_vis_DAL = true;
                            en_He_Ana = false;
                            en_Low_Ana = false;
                            en_Pwm = false;
                            en_Tmr = true;
                            str_tmr = "Timer/DALI";
                            en_DALinGR = true;
                            frmDAL.Set_PhyMinLev(170);
                            if (str.Contains(HW_KEY_DAX))
                            {
                                b_vis_DPS = true;
                                b_vis_INFO = true;
                                b_vis_EOF_DAL = true;
                            }
                            if (str.Contains(HW_KEY_D))
                            {
                                b_vis_DPS = true;
                                b_vis_INFO = true;
                                b_vis_EOF_DAL = true;
                            }
                            if (str.Contains(HW_KEY_EL))
                            {
                                b_vis_DPS = true;
                                b_vis_INFO = true;
                                b_vis_EOF_DAL = true;
                            }
                            if (str.Contains(HW_KEY_APD))
                            {
                                b_vis_DPS = true;
                                b_vis_INFO = true;
                                b_vis_EOF_DAL = true;
                            }
                            // Scrolling follows the info button here. For example, an AR model
                            // with none of the four extra keys ends with x_vis_ScrollBar false,
                            // unless -GR had already set b_vis_INFO.
                            x_vis_ScrollBar = b_vis_INFO;
                        }
                        // MR models hide the timer and constant-lumen buttons and disable every
                        // dimming radio, leaving DMX as the only mode.
                        if (str.Contains(HW_KEY_MR))
                        {
                            b_vis_TMR = false;
                            b_vis_CLO = false;
                            vis_DMX = true;
                            en_He_Ana = false;
                            en_Low_Ana = false;
                            en_Pwm = false;
                            en_Tmr = false;
                            en_DMXinGR = true;
                        }
                        // -TR runs last, so it wins over AR. For example, a model containing both
                        // AR and -TR ends with the first analog radio enabled as "NoneDim" and the
                        // timer radio captioned "Timer".
                        if (str.Contains("-TR"))
                        {
                            en_Pwm = false;
                            en_Low_Ana = false;
                            en_He_Ana = true;
                            str_ana1 = "NoneDim";
                            en_Tmr = true;
                            str_tmr = "Timer";
                        }
                    }
            }
            else
            {
                // ---- NEW: HW 字符 判断----
                isMultiChn = true;
                // Any hw_cfg other than "NC" is decoded by Get_Hw_Cfg_Byte into the sub-channel
                // setting. That setting is applied before the page is shown, and the same buttons
                // as the TYK case are made visible.
                byte subsum = Get_Hw_Cfg_Byte(hw_cfg);
                frmMultRoad.SetSubEnaSta(subsum);
                frmMultRoad.Show();
                frmMultRoad.SetDrvModel(str);
                frmHome.Visible = false;
                frmHomeCV.Visible = false;
                frmSpl.Visible = false;
                frmAgi.Visible = false;
                b_vis_TMR = false;
                b_vis_DAL = true;
                b_vis_DPS = true;
                b_vis_INFO = true;
                b_vis_EOF_DAL = false;
                x_vis_ScrollBar = true;
            }

            // ---- UI 通用刷新 ----

            if (frmMultRoad.Visible)
            {
                // The multi-road DMX button appears only when the multi-channel page ended up
                // visible, whichever branch showed it.
                b_vis_MultiRoad_DMX = true;
            }
            // Lets the toolbar panel scroll when many extra buttons are visible.
            ToolStripPanel.AutoScroll = x_vis_ScrollBar;
            frmHome.SetDimModeAnaVisibe(9, en_He_Ana, str_ana1);       // 0-9V 模拟
            frmHome.SetDimModeAnaVisibe(10, en_Low_Ana, str_ana2);      // 10V 模拟
            frmHome.SetDimModePwmVisibe(en_Pwm);
            frmHome.SetDimModeTmrVisibe(en_Tmr, str_tmr);
            frmHome.SetDimModeDMXinGRComboVisibe(en_DMXinGR);
            frmHome.SetDimModeDALinGRComboVisibe(en_DALinGR);
            // Called after all the radio visibility changes, so the dimming radios are laid out
            // again for the final set.
            frmHome.ReArrangeDimRadio(6);
            frmHomeCV.SetMaxMinLevVisibe(b_cvSetLevVisible);
            frmDAL.Set_EOF_Visible(b_vis_EOF_DAL);

            tBtn_DPS.Visible = b_vis_DPS;
            tBtn_OTP.Visible = b_vis_OTP;
            tBtn_TMR.Visible = b_vis_TMR;
            tBtn_CLO.Visible = b_vis_CLO;
            tBtn_DMX.Visible = vis_DMX;
            tBtn_DAL.Visible = b_vis_DAL;
            tBtn_LumInfo.Visible = b_vis_INFO;
            tBtn_MultiRoad_DMX.Visible = b_vis_MultiRoad_DMX;
            // NFC mode turns DMX sync off and hides the cable-programmer controls on the
            // multi-road DMX page; the cable path passes false to CBL_PRG_Invisible instead.
            frmMultRoad_DMX.SetDMXsynMod(false);
            frmMultRoad_DMX.CBL_PRG_Invisible(true);
        }

        /// <summary>
        /// Hides the multi-road, home and CV pages and makes visible the agi or split page
        /// according to mode. Any mode other than 0 or 1 leaves both hidden.
        /// </summary>
        private void SelMultGUI_CBL(byte mode)
        {
            bool spl = false;
            bool agi = false;
            if (mode == 0)
            {
                spl = true;
            }
            if (mode == 1)
            {
                agi = true;
            }
            frmMultRoad.Visible = false;
            frmHome.Visible = false;
            frmHomeCV.Visible = false;
            frmAgi.Visible = spl;
            frmSpl.Visible = agi;
        }

        /// <summary>
        /// Chooses the page and visible options for a driver read over the cable. A chn_num of
        /// byte.MaxValue means a single-channel driver on the home page. Any other value switches
        /// to the split or agi page chosen by ui_select.
        /// </summary>
        private void UI_change_by_ModuleNome_CBL(string str, byte chn_num, byte ui_select)
        {
            bool en_He_Ana = true;
            bool en_Low_Ana = true;
            bool en_Pwm = true;
            bool en_Tmr = true;
            bool vis_OTP = true;
            bool vis_TMR = true;
            bool vis_CLO = true;
            bool vis_Sel_DAL = false;
            bool vis_DPS_INFO = false;
            bool vis_DMX = false;
            bool vis_MultiRoad_DMX = false;
            bool b_vis_EOF_DAL = false;
            string str_ana1 = "0-9V";
            string str_ana2 = "0-10V";
            string str_tmr = "Timer";
            // Only the byte.MaxValue sentinel is tested; the actual channel count is taken from
            // the model string further down.
            if (chn_num == byte.MaxValue)
            {
                frmHome.Show();
                frmHome.SetDrvModel(str);
                frmHome.Driver_Info_update(frmHome.GetIoutSet());
            }
            else
            {
                // Must run before the Visible checks below, because it decides which of the split
                // and agi pages gets the channel count.
                SelMultGUI_CBL(ui_select);
                byte b = 0;
                try
                {
                    // The channel count is read from the model's last character. A non-digit, such
                    // as a name ending in "N", makes Convert.ToByte throw, and the catch sets the
                    // count to 4.
                    b = Convert.ToByte(str.Last<char>().ToString());
                }
                catch
                {
                    b = 4;
                }
                // UBN models carry the count in a -T2, -T3 or -T4 tag instead. Because the checks
                // run in order, the last tag that matches wins.
                if (str.Contains("UBN"))
                {
                    if (str.Contains("-T2"))
                    {
                        b = 2;
                    }
                    if (str.Contains("-T3"))
                    {
                        b = 3;
                    }
                    if (str.Contains("-T4"))
                    {
                        b = 4;
                    }
                }
                // Clamps to the supported range. For example, a name ending in 7 parses to 7 and
                // is replaced by 4, and so is 0 or 1.
                if (b < 2 || b > 4)
                {
                    b = 4;
                }
                // The split page also passes its channel count to the multi-road DMX page. Only
                // split models containing -MN show the multi-road DMX button.
                if (frmSpl.Visible)
                {
                    frmSpl.SetSubEnaSta(b);
                    frmMultRoad_DMX.DMX_CH_Set(frmSpl.GetChn_Qua());
                    frmSpl.SetDrvModel(str);
                    if (str.Contains("-MN"))
                    {
                        vis_MultiRoad_DMX = true;
                    }
                }
                // The agi page gets the same clamped count and the model, but has no DMX setup.
                if (frmAgi.Visible)
                {
                    frmAgi.SetSubEnaSta(b);
                    frmAgi.SetDrvModel(str);
                }
                // Multi-channel cable drivers have no thermal, timer or constant-lumen pages, so
                // both the pages and their buttons are hidden.
                vis_OTP = false;
                vis_TMR = false;
                vis_CLO = false;
                frmCLO.Visible = false;
                frmOTP.Visible = false;
                frmTmr.Visible = false;
            }

            // In cable mode every dimming radio keeps its default, the GR combos are always
            // hidden, and the DALI, info and DMX buttons stay hidden.
            frmHome.SetDimModeAnaVisibe(9, en_He_Ana, str_ana1);
            frmHome.SetDimModeAnaVisibe(10, en_Low_Ana, str_ana2);
            frmHome.SetDimModePwmVisibe(en_Pwm);
            frmHome.SetDimModeTmrVisibe(en_Tmr, str_tmr);
            frmHome.SetDimModeDMXinGRComboVisibe(false);
            frmHome.SetDimModeDALinGRComboVisibe(false);
            frmDAL.Set_EOF_Visible(b_vis_EOF_DAL);
            tBtn_OTP.Visible = vis_OTP;
            tBtn_TMR.Visible = vis_TMR;
            tBtn_CLO.Visible = vis_CLO;
            tBtn_DAL.Visible = vis_Sel_DAL;
            tBtn_LumInfo.Visible = vis_DPS_INFO;
            tBtn_DMX.Visible = vis_DMX;
            tBtn_MultiRoad_DMX.Visible = vis_MultiRoad_DMX;
            frmMultRoad_DMX.CBL_PRG_Invisible(false);
        }

        /// <summary>
        /// Decides whether a cable reply can be used. It returns false for an empty reply, for a
        /// checksum that is not zero, or when byte 2 equals 21. The tick handler applies the same
        /// test inline.
        /// </summary>
        private bool CheckRecvValid(byte[] buf, uint len)
        {
            if (len == 0U)
            {
                return false;
            }
            // The checksum is taken from index 1 over len bytes, the same call used to build the
            // outgoing frame's last byte. A frame is accepted only when this gives 0.
            byte checksum = CrcCheck.GetChecksum(buf, 1U, len);
            if (checksum != 0)
            {
                return false;
            }
            // Reading buf[2] assumes the reply holds at least three bytes; only len > 0 is checked
            // before it.
            if (buf[2] == 21)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the model string of the visible driver page, or null when none is visible. When
        /// several are visible, the later check wins, in the order agi, split, multi-road, home,
        /// CV.
        /// </summary>
        private string GetCurrentModuleModel()
        {
            string result = null;
            if (frmHomeCV.Visible)
            {
                result = frmHomeCV.GetDrvModel();
            }
            if (frmHome.Visible)
            {
                result = frmHome.GetDrvModel();
            }
            if (frmMultRoad.Visible)
            {
                result = frmMultRoad.GetDrvModel();
            }
            if (frmSpl.Visible)
            {
                result = frmSpl.GetDrvModel();
            }
            if (frmAgi.Visible)
            {
                result = frmAgi.GetDrvModel();
            }
            return result;
        }

        /// <summary>
        /// Maps an NTC resistance to an ADC-scale value with a piecewise-linear table. The result
        /// falls from 45 at 9100 and above to 126 below 600, never rises as res grows, and the
        /// pieces meet exactly at every boundary.
        /// </summary>
        private ushort NTC_Res_2_ADC_Volt(ushort res)
        {
            int nc_volt_i;
            // Each branch computes an offset from the top of its segment, multiplies by the slope
            // numerator, divides by the segment width and adds the segment's start value.
            // Multiplying first keeps integer precision.
            if (res >= 9100)
            {
                nc_volt_i = 45;
            }
            else if (res >= 7600)
            {
                // Worked example: res 8000 gives 9100 - 8000 = 1100, times 2 is 2200, divided by
                // 1500 truncates to 1, plus 45 gives 46. At res 7600 this gives 47, which matches
                // the next segment's start.
                nc_volt_i = 9100 - res;
                nc_volt_i *= 2;
                nc_volt_i /= 1500;
                nc_volt_i = nc_volt_i + 45;
            }
            else if (res >= 7100)
            {
                nc_volt_i = 7600 - res;
                nc_volt_i /= 500;
                nc_volt_i = nc_volt_i + 47;
            }
            else if (res >= 6100)
            {
                nc_volt_i = 7100 - res;
                nc_volt_i *= 2;
                nc_volt_i /= 1000;
                nc_volt_i = nc_volt_i + 48;
            }
            else if (res >= 5000)
            {
                nc_volt_i = 6100 - res;
                nc_volt_i *= 2;
                nc_volt_i /= 1100;
                nc_volt_i = nc_volt_i + 50;
            }
            else if (res >= 4000)
            {
                nc_volt_i = 5000 - res;
                nc_volt_i *= 4;
                nc_volt_i /= 1000;
                nc_volt_i = nc_volt_i + 52;
            }
            else if (res >= 3000)
            {
                nc_volt_i = 4000 - res;
                nc_volt_i *= 7;
                nc_volt_i /= 1000;
                nc_volt_i = nc_volt_i + 56;
            }
            else if (res >= 2600)
            {
                nc_volt_i = 3000 - res;
                nc_volt_i *= 3;
                nc_volt_i /= 400;
                nc_volt_i = nc_volt_i + 63;
            }
            else if (res >= 2200)
            {
                nc_volt_i = 2600 - res;
                nc_volt_i *= 4;
                nc_volt_i /= 400;
                nc_volt_i = nc_volt_i + 66;
            }
            else if (res >= 1800)
            {
                nc_volt_i = 2200 - res;
                nc_volt_i *= 5;
                nc_volt_i /= 400;
                nc_volt_i = nc_volt_i + 70;
            }
            else if (res >= 1200)
            {
                nc_volt_i = 1800 - res;
                nc_volt_i *= 17;
                nc_volt_i /= 600;
                nc_volt_i = nc_volt_i + 75;
            }
            else if (res >= 1000)
            {
                nc_volt_i = 1200 - res;
                nc_volt_i *= 7;
                nc_volt_i /= 200;
                nc_volt_i = nc_volt_i + 92;
            }
            else if (res >= 750)
            {
                nc_volt_i = 1000 - res;
                nc_volt_i *= 15;
                nc_volt_i /= 250;
                nc_volt_i = nc_volt_i + 99;
            }
            else if (res >= 600)
            {
                nc_volt_i = 750 - res;
                nc_volt_i *= 12;
                nc_volt_i /= 150;
                nc_volt_i = nc_volt_i + 114;
            }
            else
            {
                // Below 600 the value is held at 126, which is the same value the 600–750 segment
                // gives at 600.
                nc_volt_i = 126;
            }
            // The largest value is 126, so the cast to ushort cannot overflow.
            return (ushort)nc_volt_i;
        }

        /// <summary>
        /// Runs the programmer connection state machine, keyed on bStatus_Connect_In_Process. State
        /// 0 waits 10 ms. State 1 sends a probe or checks USB. State 2 reads the reply. The timer
        /// is restarted only on paths that need another tick.
        /// </summary>
        private void tmr_Connect_Tick(object sender, EventArgs e)
        {
            // Stopping first means a branch that returns without calling Start leaves polling
            // stopped, for example after a Gen2 reply or when no USB device is found.
            tmr_Connect.Stop();
            // The first tick only advances to state 1 and re-arms the timer at 10 ms, so the probe
            // runs shortly after the mode was chosen.
            if (bStatus_Connect_In_Process == 0)
            {
                bStatus_Connect_In_Process += 1;
                tmr_Connect.Interval = 10;
                tmr_Connect.Start();
                return;
            }
            // State 1 sends the version query. Gen2 and cable advance to state 2 to await a reply.
            // CPR30 and Gen1 stay in state 1.
            if (bStatus_Connect_In_Process == 1)
            {
                if (nfc_mode_selected)
                {
                    // Gen2 only sends the firmware query here and shows a placeholder label; the
                    // reply is read on the next tick after TIMER_CONNECT_INTERVAL.
                    if (nfc_v2_selected)
                    {
                        NFC_V2.Query_PrgFwVer();
                        update_status_lab("NFC Programmer Gen2");
                        bStatus_Connect_In_Process += 1;
                        tmr_Connect.Interval = TIMER_CONNECT_INTERVAL;
                        tmr_Connect.Start();
                        return;
                    }
                    else if (nfc_v3_selected)
                    {
                        // When a CPR30 USB handle is present, it connects and re-arms at 200 ms
                        // without leaving state 1. Otherwise it shows str_Wait and the timer stays
                        // stopped.
                        if (NFC_CPR30.USBHandlecheck())
                        {
                            NFC_CPR30.USBconnect();
                            update_status_lab(str_Connect);
                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                        }
                        else
                        {
                            // Polling ends here until the mode is chosen again, because
                            // bt_Set_Mode_Changed is what restarts the timer.
                            update_status_lab(str_Wait);
                        }
                    }
                    else
                    {
                        if (NFC_V1.USBHandlecheck() > 0)
                        {
                            NFC_V1.USBconnect();
                            update_status_lab(str_Connect);
                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                        }
                        else
                        {
                            update_status_lab(str_Wait);
                        }
                    }
                }
                else
                {
                    // Cable probe frame; its last byte is overwritten with the checksum below.
                    byte[] buf = new byte[]
                    {
                        85,
                        6,
                        5,
                        byte.MaxValue,
                        byte.MaxValue,
                        byte.MaxValue,
                        3,
                        byte.MaxValue
                    };
                    // The checksum covers bytes 1 to 7 and is written into the final byte, in the
                    // same form that CheckRecvValid verifies on replies.
                    buf[7] = CrcCheck.GetChecksum(buf, 1U, 7U);
                    // Only a successful send advances to state 2. A failed send shows the error in
                    // red and retries state 1 after TIMER_CONNECT_INTERVAL.
                    if (CBL_PRG.SendMessage(buf, 8U))
                    {
                        update_status_lab(str_Connect_cbl);
                        bStatus_Connect_In_Process += 1;
                    }
                    else
                    {
                        update_status_lab(str_Err6, Color.Red);
                    }
                    tmr_Connect.Interval = TIMER_CONNECT_INTERVAL;
                    tmr_Connect.Start();
                    return;
                }
            }
            else
            {
                // State 2 and above: read the reply to the query sent in state 1.
                if (nfc_mode_selected)
                {
                    // If Read fails, nothing is shown and the timer stays stopped. On success the
                    // first two bytes of ReadBuffer are shown as the major and minor version, and
                    // nfc_v2_found is set.
                    if (nfc_v2_selected && NFC_V2.Read())
                    {
                        byte major = NFC_V2.ReadBuffer[0];
                        byte minor = NFC_V2.ReadBuffer[1];
                        string str = string.Format("NFC Programmer Gen2  V{0}.{1}", major, minor);
                        update_status_lab(str);
                        nfc_v2_found = true;
                    }
                }
                else
                {
                    // Cable replies are received into a 32-byte buffer, and len returns the number
                    // of bytes received.
                    byte[] buf = new byte[32];
                    uint len = 0U;
                    CBL_PRG.ReceiveMessage(buf, ref len);
                    // Drops back to state 1 and re-arms at 1000 ms, so the cable probe is resent
                    // every second until a valid reply arrives.
                    bStatus_Connect_In_Process -= 1;
                    tmr_Connect.Interval = 1000;
                    tmr_Connect.Start();
                    // Same acceptance test as CheckRecvValid. Bytes 7 to 9 are then shown after
                    // str_Prg_Rev as a dotted version, for example "1.2.3".
                    if (len > 0U && CrcCheck.GetChecksum(buf, 1U, len) == 0 && 21 != buf[2])
                    {
                        byte major = buf[7];
                        byte minor = buf[8];
                        byte patch = buf[9];
                        string str = string.Format("{0}{1}.{2}.{3}", str_Prg_Rev, major, minor, patch);
                        update_status_lab(str);
                        // Stopping here cancels the retry armed above, so a valid version reply
                        // ends the polling.
                        tmr_Connect.Stop();
                    }
                }
            }
        }
    }
}
