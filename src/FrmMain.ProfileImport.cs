/*
 * Imports a driver configuration from a user-chosen XML file into the main form and its pages. The
 * import button handler loads the document and reads header values such as model, firmware,
 * channel, driver type and feature flags. It then switches the UI to the page that fits the driver
 * and fills whichever page ends up visible. The feature pages (DMX, CLO, OTP, DALI, D4i, DPS) are
 * filled through the helper loaders. The UI switch has to run before the loaders, because the
 * visibility it leaves behind decides which page receives each value. The fields str_hw_cfg,
 * cbl_drv_type, b_ntc_cfg and isMultiChn are set here and read again in the OTP step.
 */
using System;
using System.Drawing;
using System.Text;

namespace WindowsFormsApplication_TalraVio
{
    using System;
    using System.Windows.Forms;
    using System.Xml;

    public partial class FrmMain : Form
    {
        #region LoadSingleDmx
        /// <summary>
        /// Fills the single-channel DMX page. The address and dim curve are read here, but the
        /// fail-mode values come from the caller; bt_Import_Click passes dmx_falmod, dmx_fallev1
        /// and dmx_faltim, in that order, as dmxmode, dmxiout and dmxtimout. Each numeric read
        /// passes 0 as its fallback argument.
        /// </summary>
        private void LoadSingleDmx(XmlDocument xmlDoc, byte dmxmode, byte dmxiout, ushort dmxtimout)
        {
            ushort dmxAdr   = XmlConfigHelper.GetUInt16(xmlDoc, "dmx_adr", 0);
            byte   dmxDimcr = XmlConfigHelper.GetByte(xmlDoc,   "dmx_dimcur", 0);

            frmDMX.Set_ShortAddr(dmxAdr);
            frmDMX.Set_DimCurve(dmxDimcr);
            frmDMX.Set_FailMode(dmxmode, dmxiout, dmxtimout);
        }
        #endregion
        #region LoadMultiDmx
        /// <summary>
        /// Fills the multi-channel DMX page from its own nodes. Unlike LoadSingleDmx, it reads the
        /// fail mode and time itself and sets four separate fail levels, for sub-channels 1 through
        /// 4. It uses dmx_start_adr rather than dmx_adr for the address.
        /// </summary>
        private void LoadMultiDmx(XmlDocument xmlDoc)
        {
            ushort dmxAdr    = XmlConfigHelper.GetUInt16(xmlDoc, "dmx_start_adr", 0);
            byte   dmxMinLv  = XmlConfigHelper.GetByte(xmlDoc,   "dmx_minlev", 0);
            byte   dmxDimcr  = XmlConfigHelper.GetByte(xmlDoc,   "dmx_dimcur", 0);
            bool   dmxSynMod = XmlConfigHelper.GetBoolByOne(xmlDoc, "dmx_synmod");
            bool   dmxFalMod = XmlConfigHelper.GetBoolByOne(xmlDoc, "dmx_falmod");

            ushort dmxTimOut = XmlConfigHelper.GetUInt16(xmlDoc, "dmx_faltim", 0);
            byte   dmxFalLv1 = XmlConfigHelper.GetByte(xmlDoc,   "dmx_fallev1", 0);
            byte   dmxFalLv2 = XmlConfigHelper.GetByte(xmlDoc,   "dmx_fallev2", 0);
            byte   dmxFalLv3 = XmlConfigHelper.GetByte(xmlDoc,   "dmx_fallev3", 0);
            byte   dmxFalLv4 = XmlConfigHelper.GetByte(xmlDoc,   "dmx_fallev4", 0);
            byte   relayDly  = XmlConfigHelper.GetByte(xmlDoc, "rly_dly", 0);

            frmMultRoad_DMX.SetDMXaddr(dmxAdr);
            frmMultRoad_DMX.SetDMXminLev(dmxMinLv);
            frmMultRoad_DMX.SetDMXdimCur(dmxDimcr);
            frmMultRoad_DMX.SetDMXsynMod(dmxSynMod);
            frmMultRoad_DMX.SetDmxFailMod(dmxFalMod);
            frmMultRoad_DMX.SetDmxFailTime(dmxTimOut);
            frmMultRoad_DMX.SetSubDmxFailLevel(1, dmxFalLv1);
            frmMultRoad_DMX.SetSubDmxFailLevel(2, dmxFalLv2);
            frmMultRoad_DMX.SetSubDmxFailLevel(3, dmxFalLv3);
            frmMultRoad_DMX.SetSubDmxFailLevel(4, dmxFalLv4);
            frmMultRoad_DMX.SetRelayDelay(relayDly);
        }
        #endregion
        #region LoadCloData
        
        /// <summary>
        /// Rebuilds the CLO level and time tables. Each element with the CLO number tag holds a
        /// group number, its next sibling holds the level and the sibling after that holds the
        /// time. Group n is stored at index n-1, so group 3 goes to index 2. There are 10 level
        /// slots and 9 time slots, so group 10 carries only a level. Slots the file leaves empty
        /// keep their current values in CLO_DimLev and CLO_DimTim, and both arrays are then handed
        /// to frmCLO.
        /// </summary>
        private void LoadCloData(XmlDocument xmlDoc)
        {
            XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName(XML_TAG_CLO_NUM);
            string[] clo_lev_str  = new string[10];
            string[] clo_tim_str  = new string[9];

            // Convert.ToDecimal(string) parses with the current culture, so both '.' and ',' in
            // the file are rewritten to this separator first. For example, "12.5" becomes "12,5"
            // under a comma culture.
            string cultureDecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            foreach (XmlNode xn in xmlNodes)
            {
                // A group text that is not a number, or that does not fit in a byte, throws here
                // and the catch skips that element.
                try
                {
                    byte clo_grp_tem = System.Convert.ToByte(xn.InnerXml);

                    if (clo_grp_tem >= 1 && clo_grp_tem <= 10)
                    {
                        clo_lev_str[clo_grp_tem - 1] = xn.NextSibling?.InnerXml;
                        // The separator rewrite sits inside this branch, so it is applied to the
                        // levels of groups 1 to 9.
                        if (clo_grp_tem <= 9)
                        {
                            clo_tim_str[clo_grp_tem - 1] = xn.NextSibling?.NextSibling?.InnerXml;
                            if (!string.IsNullOrEmpty(clo_lev_str[clo_grp_tem - 1]))
                            {
                                clo_lev_str[clo_grp_tem - 1] = clo_lev_str[clo_grp_tem - 1].Replace(".", cultureDecimalSeparator).Replace(",", cultureDecimalSeparator);
                            }
                        }
                    }
                }
                catch { }
            }

            // The conversions below run outside the try block, so a level or time text that does
            // not parse throws out of this method.
            for (byte i = 0; i < 10; i++)
            {
                if (!string.IsNullOrEmpty(clo_lev_str[i]))
                {
                    CLO_DimLev[i] = System.Convert.ToDecimal(clo_lev_str[i]);  
                }
            }
            for (byte i = 0; i < 9; i++)
            {
                if (!string.IsNullOrEmpty(clo_tim_str[i]))
                {
                    CLO_DimTim[i] = System.Convert.ToUInt16(clo_tim_str[i]);
                }
            }
            frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
        }
        #endregion
        #region ProcessOtpSetting
        
        /// <summary>
        /// Loads the over-temperature settings. CBL driver types 0, 1 and 0x0B take the first
        /// branch, and every other type takes the NFC branch. In both branches the resistance
        /// values from the file are divided by ten with integer division, so 3457 becomes 345.
        /// </summary>
        private void ProcessOtpSetting(XmlDocument xmlDoc, byte otpMod, byte multDrvType, byte ntcCfg, bool isMultiRoad)
        {
            if (multDrvType == 0 || multDrvType == 1 || multDrvType == 0x0B)
            {
                // The OTP defaults assigned here are overwritten by the file values just below,
                // and the offset stays 0 on this path.
                ushort tempL = OTP_DEFAULT_VRST, tempH = OTP_DEFAULT_VTRG, tempOff = 0;
                byte tempV = XmlConfigHelper.GetByte(xmlDoc, XML_NODE_OTP_VAL_H, 0);
                ushort otpResH = XmlConfigHelper.GetUInt16(xmlDoc, XML_NODE_OTP_RES_H, 0);
                // The low value on this path is read from the same node that the NFC branch uses
                // for its low value.
                ushort otpResL = XmlConfigHelper.GetUInt16(xmlDoc, XML_NODE_OTP_RES_U, 0);
                tempH = (ushort)(otpResH / 10);
                tempL = (ushort)(otpResL / 10);
                frmOTP.SetNTCena_CBL(tempV);
                frmOTP.Reset_Config(tempL, tempH, tempOff, tempV);
            }
            else
            {
                // The NFC enable state is set first, and the thresholds are loaded only when
                // frmOTP does not then report 0xFF for that road mode.
                frmOTP.SetNTCena_NFC(ntcCfg, otpMod, isMultiRoad);
                if (frmOTP.GetNTCena(isMultiRoad) != 0xFF)
                {
                    ushort otpResU = XmlConfigHelper.GetUInt16(xmlDoc, XML_NODE_OTP_RES_U, 0);
                    ushort otpResH = XmlConfigHelper.GetUInt16(xmlDoc, XML_NODE_OTP_RES_H, 0);
                    ushort otpResOff = XmlConfigHelper.GetUInt16(xmlDoc, XML_NODE_OTP_RES_OFF, 0);
                    byte tempV = XmlConfigHelper.GetByte(xmlDoc, XML_NODE_OTP_VAL_H, 0);
                    ushort tempL = (ushort)(otpResU / 10);
                    ushort tempH = (ushort)(otpResH / 10);
                    ushort tempOff = (ushort)(otpResOff / 10);
                    frmOTP.LoadConfigSilent(tempL, tempH, tempOff, tempV);
                }
            }
        }
        #endregion
        #region LoadDaliData

        /// <summary>
        /// Copies the nine DALI parameters to frmDAL in the order they are read. Each one is a byte
        /// with 0 as the fallback argument.
        /// </summary>
        private void LoadDaliData(XmlDocument xmlDoc)
        {
            byte daliShortaddr = XmlConfigHelper.GetByte(xmlDoc, "dali_shortaddr", 0);
            byte daliDimCurve = XmlConfigHelper.GetByte(xmlDoc, "dali_dimcurve", 0);
            byte daliPowerOnLevel = XmlConfigHelper.GetByte(xmlDoc, "dali_poweronlev", 0);
            byte daliSysFailLevel = XmlConfigHelper.GetByte(xmlDoc, "dali_sysfaillev", 0);
            byte daliMinLevel = XmlConfigHelper.GetByte(xmlDoc, "dali_minlev", 0);
            byte daliMaxLevel = XmlConfigHelper.GetByte(xmlDoc, "dali_maxlev", 0);
            byte daliFadeRated = XmlConfigHelper.GetByte(xmlDoc, "dali_faderate", 0);
            byte daliFadeTime = XmlConfigHelper.GetByte(xmlDoc, "dali_fadetime", 0);
            byte daliEOF = XmlConfigHelper.GetByte(xmlDoc, "dali_eof", 0);

            frmDAL.Set_ShortAddr(daliShortaddr);
            frmDAL.Set_DimmCurve(daliDimCurve);
            frmDAL.Set_PowerOnLevel(daliPowerOnLevel);
            frmDAL.Set_SystemFailureLevel(daliSysFailLevel);
            frmDAL.Set_MinimumLevel(daliMinLevel);
            frmDAL.Set_MaximumLevel(daliMaxLevel);
            frmDAL.Set_FadeRate(daliFadeRated);
            frmDAL.Set_FadeTime(daliFadeTime);
            frmDAL.Set_EOF(daliEOF);
        }
        #endregion
        #region LoadD4iData
        /// <summary>
        /// Fills the luminaire information page. GTIN, ID number and output power are read as text
        /// and parsed with Convert, so text that is not an unsigned integer in range throws. The
        /// remaining fields use the typed getters with 0 as the fallback argument.
        /// </summary>
        private void LoadD4iData(XmlDocument xmlDoc)
        {
            ulong d4iGtin = Convert.ToUInt64(XmlConfigHelper.GetString(xmlDoc, "d4i_gtin", ""));
            ulong d4iIdNumber = Convert.ToUInt64(XmlConfigHelper.GetString(xmlDoc, "d4i_id_number", ""));
            string d4iColor = XmlConfigHelper.GetString(xmlDoc, "d4i_color", "");
            string d4iIdString = XmlConfigHelper.GetString(xmlDoc, "d4i_id_string", "");
            byte d4iManYy = XmlConfigHelper.GetByte(xmlDoc, "d4i_manyy", 0);
            byte d4iManWw = XmlConfigHelper.GetByte(xmlDoc, "d4i_manww", 0);
            ushort d4iInpwr = XmlConfigHelper.GetUInt16(xmlDoc, "d4i_inpwr", 0);
            ushort d4iMinpwr = XmlConfigHelper.GetUInt16(xmlDoc, "d4i_minpwr", 0);
            ushort d4iMinAc = XmlConfigHelper.GetUInt16(xmlDoc, "d4i_minac", 0);
            ushort d4iMaxAc = XmlConfigHelper.GetUInt16(xmlDoc, "d4i_maxac", 0);
            uint d4iOutpwr = Convert.ToUInt32(XmlConfigHelper.GetString(xmlDoc, "d4i_outpwr", ""));
            byte d4iCri = XmlConfigHelper.GetByte(xmlDoc, "d4i_cri", 0);
            ushort d4iCct = XmlConfigHelper.GetUInt16(xmlDoc, "d4i_cct", 0);
            byte d4iDisType = XmlConfigHelper.GetByte(xmlDoc, "d4i_disType", 0);
            byte d4iRatedLife = XmlConfigHelper.GetByte(xmlDoc, "d4i_rlife", 0);
            byte d4iRatedTemp = XmlConfigHelper.GetByte(xmlDoc, "d4i_rtemp", 0);
            ushort d4iRatedStarts = XmlConfigHelper.GetUInt16(xmlDoc, "d4i_rstart", 0);
            
            frmLumInfo.Show_GTIN(d4iGtin);
            frmLumInfo.Show_ID_Number(d4iIdNumber);
            frmLumInfo.Show_Color(d4iColor);
            frmLumInfo.Show_ID_String(d4iIdString);
            frmLumInfo.Show_Man_YY(d4iManYy);
            frmLumInfo.Show_Man_WW(d4iManWw);
            frmLumInfo.Show_InputPwr(d4iInpwr);
            frmLumInfo.Show_InputPwrMin(d4iMinpwr);
            frmLumInfo.Show_AcVoltMin(d4iMinAc);
            frmLumInfo.Show_AcVoltMax(d4iMaxAc);
            frmLumInfo.Show_LightOutput(d4iOutpwr);
            frmLumInfo.Show_CRI(d4iCri);
            frmLumInfo.Show_CCT(d4iCct);
            frmLumInfo.Show_DisTyp(d4iDisType);
            frmLumInfo.Show_Rated_Life(d4iRatedLife);
            frmLumInfo.Show_Rated_Temp(d4iRatedTemp);
            frmLumInfo.Show_Rated_Starts(d4iRatedStarts);
        }
        #endregion
        #region bt_Import_Click
        /// <summary>
        /// Handles the import button. It asks for a file, loads it and reads the header values,
        /// then switches the UI and fills the visible page and the feature pages, in that order.
        /// </summary>
        private void bt_Import_Click(object sender, EventArgs e)
        {
            // The dialog's file name box is pre-filled with a prompt text, and the filter limits
            // the list to .xml files.
            openFileDialog.FileName = "Import XML file";
            openFileDialog.Filter = "(*.xml)|*.xml";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string xmlfilePath = openFileDialog.FileName;
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                // Any load or parse failure shows str_Err2 in red and ends the import before any
                // page is changed.
                xmlDoc.Load(xmlfilePath);
            }
            catch
            {
                update_status_lab(str_Err2, Color.Red);
                return;
            }

            // 0xFF is the fallback when the file has no channel node. This value is passed on to
            // the screen switch and to SetSubEnaSta.
            byte channel = XmlConfigHelper.GetByte(xmlDoc, XML_NODE_CHANNEL, 0xFF);
            str_hw_cfg = XmlConfigHelper.GetString(xmlDoc, "hw_cfg", "");
            cbl_drv_type = XmlConfigHelper.GetByte(xmlDoc, "cbl_mult_drv_type", 0);

            string str_model = XmlConfigHelper.GetString(xmlDoc, XML_NODE_MODEL, "");
            string str_fwVersion = XmlConfigHelper.GetString(xmlDoc, XML_NODE_FW_VER, "");
            // 0.5 and 0.7 are the dim-off values used when the file omits them.
            double dimOff_L = XmlConfigHelper.GetDouble(xmlDoc, "dimOff_L", 0.5);
            double dimOff_H = XmlConfigHelper.GetDouble(xmlDoc, "dimOff_H", 0.7);
            b_ntc_cfg = XmlConfigHelper.GetByte(xmlDoc, "ntc_cfg", 0);
            // otpMod falls back to 255 when missing, and it is passed unchanged to
            // ProcessOtpSetting.
            byte otpMod = XmlConfigHelper.GetByte(xmlDoc, "otpMod", 255);
            string str_dimMode = XmlConfigHelper.GetString(xmlDoc, "dimMod", "");
            // These three DMX fail values are read here only to be handed to LoadSingleDmx;
            // LoadMultiDmx reads its own.
            byte dmxFalMod = XmlConfigHelper.GetByte(xmlDoc, "dmx_falmod", 0);
            ushort dmxFalTim = XmlConfigHelper.GetUInt16(xmlDoc, "dmx_faltim", 0);
            byte dmxFalLev1 = XmlConfigHelper.GetByte(xmlDoc, "dmx_fallev1", 0);
            byte cloMode = XmlConfigHelper.GetByte(xmlDoc, "cloMod", 0);
            byte daliMode = XmlConfigHelper.GetByte(xmlDoc, "daliMod", 0);
            byte dmxMode = XmlConfigHelper.GetByte(xmlDoc, "dmxMod", 0);
            byte d4i = XmlConfigHelper.GetByte(xmlDoc, "oem_data", 0);
            byte d4iDALI = XmlConfigHelper.GetByte(xmlDoc, "dali_ps", 0);

            // With no model in the file, no screen switch runs, and the values below go to
            // whichever page is already visible.
            if (!string.IsNullOrEmpty(str_model))
            {
                tBn_Home_Click(null, null);

                // Driver types 0, 1 and 0x0B use the cable screen switch. Type 0x0B is single
                // channel, and types 0 and 1 are multi-channel.
                if (cbl_drv_type == 0 || cbl_drv_type == 1 || cbl_drv_type == 0x0B)
                {
                    if (cbl_drv_type == 0x0B)
                    {
                        isMultiChn = false;
                    }
                    else
                    {
                        isMultiChn = true;
                    }
                    // A single-channel page saves channel 1, but the CBL screen switch takes
                    // 0xFF for single channel, as the cable read passes it.
                    UI_change_by_ModuleNome_CBL(str_model, isMultiChn ? channel : CH_INVALID, cbl_drv_type);
                }
                else
                {
                    UI_change_by_ModuleNome_NFC(str_model, str_hw_cfg);
                }

                // Which page is visible after the switch decides where the model goes. frmHomeCV
                // is the fallback when none of the checked pages is visible.
                if (frmHome.Visible)
                {
                    frmHome.SetDrvModel(str_model);
                }
                else if (frmMultRoad.Visible)
                {
                    frmMultRoad.SetDrvModel(str_model);
                    // SetSubEnaSta receives the raw channel value, which is 0xFF when the file has
                    // no channel node.
                    frmMultRoad.SetSubEnaSta(channel);
                }
                else if (frmAgi.Visible)
                {
                    frmAgi.SetDrvModel(str_model);
                    frmAgi.SetSubEnaSta(channel);
                }
                else if (frmSpl.Visible)
                {
                    frmSpl.SetDrvModel(str_model);
                    frmSpl.SetSubEnaSta(channel);
                }
                else
                {
                    frmHomeCV.SetDrvModel(str_model);
                }
            }

            // The firmware chain checks the pages in a different order from the model chain, and
            // its fallback is frmMultRoad instead of frmHomeCV.
            if (!string.IsNullOrEmpty(str_fwVersion))
            {
                if (frmHome.Visible)
                {
                    frmHome.SetFwRevision(str_fwVersion);
                }
                else if (frmHomeCV.Visible)
                {
                    frmHomeCV.SetFwRevision(str_fwVersion);
                }
                else if (frmAgi.Visible)
                {
                    frmAgi.SetFwRevision(str_fwVersion);
                }
                else if (frmSpl.Visible)
                {
                    frmSpl.SetFwRevision(str_fwVersion);
                }
                else
                {
                    frmMultRoad.SetFwRevision(str_fwVersion);
                }
            }

            // Only frmHome and frmAgi take the dim-off thresholds; the other pages get none.
            if (frmHome.Visible)
            {
                frmHome.SetDimOff_L(dimOff_L);
                frmHome.SetDimOff_H(dimOff_H);
            }
            else if (frmAgi.Visible)
            {
                frmAgi.SetDimOff_L(dimOff_L);
                frmAgi.SetDimOff_H(dimOff_H);
            }

            // The per-channel loader is chosen by the same visibility test, so it matches the page
            // that received the model.
            if (frmHome.Visible)
            {
                LoadSingleRoadIo(xmlDoc);
            }
            else if (frmHomeCV.Visible)
            {
                LoadCvRoad(xmlDoc);
            }
            else if (frmAgi.Visible)
            {
                LoadAgiChannels(xmlDoc);
            }
            else if (frmSpl.Visible)
            {
                LoadSplChannels(xmlDoc);
            }
            else
            {
                LoadMultRoadChannels(xmlDoc);
            }
            
            ProcessDimMode(xmlDoc, str_dimMode);

            // DMX data is loaded only when dmxMod is exactly 1. The single loader serves frmHome
            // and frmHomeCV, and the multi loader serves every other page.
            if (dmxMode == 1)
            {
                if (frmHome.Visible || frmHomeCV.Visible)
                {
                    LoadSingleDmx(xmlDoc, dmxFalMod, dmxFalLev1, dmxFalTim);
                }
                else
                {
                    LoadMultiDmx(xmlDoc);
                }
            }

            // The CLO enable flag is always set on frmCLO, but the level and time tables are
            // reloaded only when cloMod is 1.
            if (cloMode == 1)
            {
                frmCLO.SetCLOEna(true);
                LoadCloData(xmlDoc);
            }
            else
            {
                frmCLO.SetCLOEna(false);
            }
            // In this method isMultiChn is assigned only in the cable branch above. For other
            // driver types, or when the model is empty, the value passed here is the one already
            // held in the field.
            ProcessOtpSetting(xmlDoc, otpMod, cbl_drv_type, b_ntc_cfg, isMultiChn);

            // The DALI, luminaire information and DPS buttons are shown only when their flag is
            // exactly 1, and their data is loaded only in that case.
            if (daliMode == 1)
            {
                tBtn_DAL.Visible = true;
                LoadDaliData(xmlDoc);
            }
            else
            {
                tBtn_DAL.Visible = false;
            }

            if (d4i == 1)
            {
                tBtn_LumInfo.Visible = true;
                LoadD4iData(xmlDoc);
            }
            else
            {
                tBtn_LumInfo.Visible = false;
            }

            if (d4iDALI == 1)
            {
                tBtn_DPS.Visible = true;
                // The bus power state is read only when the DPS button is shown, with 0 as its
                // fallback.
                byte d4iBusPower = XmlConfigHelper.GetByte(xmlDoc, "dali_bus_power", 0);
                frmDPS.Show_DPS_Sta(d4iBusPower);
            }
            else
            {
                tBtn_DPS.Visible = false;
            }
        }
        #endregion
        #region CreateNode
        /// <summary>
        /// Builds an element with the given name and text. Setting InnerText stores the value as
        /// text, so markup characters in it are escaped and not parsed.
        /// </summary>
        private XmlElement CreateNode(XmlDocument doc, string nodeName, string value) {
            XmlElement node = doc.CreateElement(nodeName);
            node.InnerText = value;
            return node;
        }
        #endregion

        #region AppendNode
        /// <summary>
        /// Creates the element in doc and appends it as the last child of parent. parent has to
        /// belong to the same document for AppendChild to accept it.
        /// </summary>
        private void AppendNode(XmlElement parent, XmlDocument doc, string nodeName, string value) {
            parent.AppendChild(CreateNode(doc, nodeName, value));
        }
        #endregion
    }
}
