/*
 * Builds an XML configuration file from the settings shown in the main form's sub-forms and writes
 * it to a path the user picks, for the packet tool named in the method summary. One click handler
 * reads the model, firmware and channel data from whichever product page is visible, then toolbar
 * button visibility sets the feature flags. It then appends a fixed series of "cfg" blocks under
 * one "config" root. The first two blocks are always written; DMX, CLO, timer, OTP, DALI, OEM data
 * and DALI-PS blocks follow only when their flag strings computed earlier say so. Nothing is
 * written to disk until the whole document has been built.
 */
using System;

using System.Windows.Forms;
using System.Resources;
using System.Media;

using Telerik.WinControls;

using System.Xml;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
		#region *** XML button_Export

		/// <summary>
		/// 準備生成 XML 檔，供封包產生工具 Dri_Gen 使用
		/// </summary>
		private void bt_Export_Click(object sender, EventArgs e)
		{
			//儲存檔案
			saveFileDialog.Filter = "(*.xml)|*.xml";

			// The dialog result is checked before any form is read, so cancelling leaves no file
			// and no partial document behind.
			bool result = saveFileDialog.ShowDialog() == DialogResult.OK;
			if (!result)
			{ return; }

			#region 取得模組資料
			// These defaults reach the XML unchanged when none of the five product pages is
			// visible: an empty model, an empty revision and channel 1.
			string drvModel = "";
			string fwRevision = "";
			byte channel = 1;

			// The pages are tested in this order and the first visible one wins, so if two were
			// visible at once the later ones would be ignored.
			if (frmHome.Visible)
			{
				drvModel = frmHome.GetDrvModel();
				fwRevision = frmHome.GetFwRevision();
				// Single-output pages report a fixed channel count of 1; only the multi-channel
				// pages below ask their form for a count.
				channel = 1;

			}
			else if (frmHomeCV.Visible)
			{
				drvModel = frmHomeCV.GetDrvModel();
				fwRevision = frmHomeCV.GetFwRevision();
				channel = 1;
			}
			else if (frmAgi.Visible)
			{
				drvModel = frmAgi.GetDrvModel();
				fwRevision = frmAgi.GetFwRevision();
				// For the multi-channel pages the channel count comes from the page itself and is
				// written later as a byte converted to text.
				channel = frmAgi.GetChn_Qua();
			}
			else if (frmSpl.Visible)
			{
				drvModel = frmSpl.GetDrvModel();
				fwRevision = frmSpl.GetFwRevision();
				channel = frmSpl.GetChn_Qua();
			}
			else if (frmMultRoad.Visible)
			{
				drvModel = frmMultRoad.GetDrvModel();
				fwRevision = frmMultRoad.GetFwRevision();
				channel = frmMultRoad.GetChn_Qua();
			}
			#endregion

			// The document has a single "config" root. Every settings group is a sibling "cfg"
			// element under it, and the order in which they are appended is the order they appear
			// in the file.
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			//create (1) root node
			System.Xml.XmlElement xmlElem = xmlDoc.CreateElement("config");
			xmlDoc.AppendChild(xmlElem);			//append to document

			//create (2) node "cfg"
			System.Xml.XmlElement xmlModel = xmlDoc.CreateElement("cfg");
			// This first "cfg" block holds the model identity and one flag per optional feature;
			// the flag strings set here are reused below to decide which later blocks exist.
			xmlElem.AppendChild(xmlModel);			//append root node

			#region --- XML model config

			// Each AppendNode call is given the parent element, the document, a tag name and a
			// string value; every value is converted to text before the call.
			AppendNode(xmlModel, xmlDoc, XML_NODE_MODEL, drvModel);
			AppendNode(xmlModel, xmlDoc, "hw_cfg", str_hw_cfg);
			AppendNode(xmlModel, xmlDoc, XML_NODE_FW_VER, fwRevision);
			AppendNode(xmlModel, xmlDoc, XML_NODE_CHANNEL, channel.ToString());
			AppendNode(xmlModel, xmlDoc, "cbl_mult_drv_type", cbl_drv_type.ToString());
			AppendNode(xmlModel, xmlDoc, "ntc_cfg", b_ntc_cfg.ToString()); //NTC 功能    

			// dim-off 設定
			double dimOff_L = 0, dimOff_H = 0;
			// Dim-off values come only from the home page or the Agi page. For the CV, Spl and
			// multi-road pages both tags are still written, with the 0 defaults.
			if (frmHome.Visible)
			{
				dimOff_L = frmHome.GetDimOff_L();
				dimOff_H = frmHome.GetDimOff_H();
			}
			else if (frmAgi.Visible)
			{
				dimOff_L = frmAgi.GetDimOff_L();
				dimOff_H = frmAgi.GetDimOff_H();
			}
			AppendNode(xmlModel, xmlDoc, "dimOff_L", dimOff_L.ToString());
			AppendNode(xmlModel, xmlDoc, "dimOff_H", dimOff_H.ToString());

			// The "cv" flag is 1 exactly when the CV home page is the visible page.
			string cvText = frmHomeCV.Visible ? "1" : "0";
			AppendNode(xmlModel, xmlDoc, "cv", cvText);

			string cloString = "0";
			// CLO needs both the toolbar button visible and the CLO form reporting it enabled; a
			// visible button alone gives "0".
			if (tBtn_CLO.Visible==true && frmCLO.GetCLOEna()==true) //if CLO Visible
			{
				cloString = "1";			//default mode
			}
			AppendNode(xmlModel, xmlDoc, "cloMod", cloString);

			string otpString = "0";
			if (tBtn_OTP.Visible==true) //if OTP Visible
			{
				// The OTP flag is whatever number GetNTCena returns for the current channel mode,
				// not just 0 or 1. Only the two values tested further down make an OTP block
				// appear.
				otpString = frmOTP.GetNTCena(isMultiChn).ToString();			//OTP mode
			}
			AppendNode(xmlModel, xmlDoc, "otpMod", otpString);

			// The DALI, OEM data and DALI-PS flags depend only on whether their toolbar buttons
			// are visible, with no further check of the forms.
			string daliString = tBtn_DAL.Visible ? "1" : "0"; //if DAL Visible
			AppendNode(xmlModel, xmlDoc, "daliMod", daliString);			//DALI mode

			string lumString = tBtn_LumInfo.Visible ? "1" : "0"; //if OEM Data Visible
			AppendNode(xmlModel, xmlDoc, "oem_data", lumString);			//OEM Data 

			string dpsString = tBtn_DPS.Visible ? "1" : "0"; //if DALI-PS Visible
			AppendNode(xmlModel, xmlDoc, "dali_ps", dpsString);				//DALI-PS mode

			// The dimming code stays "0" when no known radio button is checked, or when neither
			// the home page nor the timer button is visible.
			string dimmingString = "0";
			#region --- dimming mode
			
			// On the home page the dimming choice is found by walking the controls, not by asking
			// the form. FormHome instances hosted in panel_home are searched for a checked
			// MakeRadioButton among their direct children.
			if (frmHome.Visible)
			{
				//select dimming button for HomeAML
				foreach (Control ControlInPanel in panel_home.Controls)
				{
					// Any control in panel_home that is not a FormHome gives null here and is
					// skipped.
					FormHome frmHome = ControlInPanel as FormHome;
					if (frmHome != null)
						foreach (Control ControlInSubForm in frmHome.Controls)
						{
							MakeRadioButton rBt = ControlInSubForm as MakeRadioButton;
							if (rBt != null && rBt.Checked)
							{
								string name = ControlInSubForm.Name;
								// The checked button's control name picks the code, so renaming
								// one of these radio buttons in the designer would silently leave
								// the code at "0".
								switch (name)
								{
									case "rBt_Dim_1V9":
										dimmingString = "9";//1-9V
										break;
									case "rBt_Dim_1V10":
										dimmingString = "10";
										break;
									case "rBt_Dim_PWM":
										dimmingString = "12";
										break;
									case "rBt_Dim_TMR":
										// For the timer option the sub-mode lives on a separate
										// FormTmrDim also hosted in panel_home. Its checked radio
										// button refines the code to timer, power-on or midnight.
										foreach (Control ControlInPanel1 in panel_home.Controls)
										{
											FormTmrDim frmTmrDim = ControlInPanel1 as FormTmrDim;
											if (frmTmrDim != null) //if not null then we find the form
												foreach (Control ControlInSubForm1 in frmTmrDim.Controls)
												{
													MakeRadioButton rBtDimTmr = ControlInSubForm1 as MakeRadioButton;
													if (rBtDimTmr != null && rBtDimTmr.Checked) //sub dimming mode
													{
														if (ControlInSubForm1.Name == "rBt_M_F") //Normal F mode
														{
															// The nfc_mode_selected flag chooses between the two
															// timer codes, "11" when set and "4" otherwise; the
															// timer blocks later treat both the same way.
															dimmingString = nfc_mode_selected ? "11" : "4"; 
														}
														else if (ControlInSubForm1.Name == "rBt_M_P") //Only power on
														{
															dimmingString = "14"; 
														}
														else if (ControlInSubForm1.Name == "rBt_M_M") //Midnight
														{
															dimmingString = "15"; 
														}
													}
												}
										}
										break;
								}
							}
						}
				}
			}
			else if (tBtn_TMR.Visible)
			{
				//select dimming button for 109
				foreach (Control ControlInPanel in panel_home.Controls)
				{
					// When the home page is hidden but the timer button is visible, the sub-mode
					// is read straight from the FormTmrDim radio buttons with the same
					// name-to-code mapping as above.
					FormTmrDim frmTmrDim = ControlInPanel as FormTmrDim;
					if (frmTmrDim != null)
						foreach (Control ControlInSubForm in frmTmrDim.Controls)
						{
							MakeRadioButton rBt = ControlInSubForm as MakeRadioButton;
							if (rBt != null && rBt.Checked)
							{
								if (ControlInSubForm.Name == "rBt_M_F") //Normal F mode
								{
									dimmingString = nfc_mode_selected ? "11" : "4";
								}
								else if (ControlInSubForm.Name == "rBt_M_P") //Only power on
								{
									dimmingString = "14";
								}
								else if (ControlInSubForm.Name == "rBt_M_M") //Midnight
								{
									dimmingString = "15";
								}
							}
						}
				}
			}

			#endregion
			// The final dimming code is written here and is also the switch for the timer blocks
			// further down: codes "4", "11", "14" and "15" add them.
			AppendNode(xmlModel, xmlDoc, "dimMod", dimmingString);			
			
			string dmxString = "0";
			// DMX uses the single-channel button when isMultiChn is false and the multi-road DMX
			// button when it is true, so a visible button for the other mode does not count.
			if ((tBtn_DMX.Visible && !isMultiChn) ||
				(tBtn_MultiRoad_DMX.Visible && isMultiChn))
			{
				dmxString = "1";			//default mode
			}
			AppendNode(xmlModel, xmlDoc, "dmxMod", dmxString);			//DMX mode
			
			//create (3) node "cfg"
			System.Xml.XmlElement xmlList = xmlDoc.CreateElement("cfg");
			// The second "cfg" block holds output ranges and set-points, and its tags depend on
			// which page is visible: current for home, voltage for CV, and per-channel current for
			// the multi pages.
			xmlElem.AppendChild(xmlList);			//append root node

			//cfg-1 io range
			if (frmHome.Visible)
			{
				ushort ioutStep_L = 0, ioutStep_H = 0;
				// GetIoutRang fills the high step first and the low step second, matching the
				// iomax and iomin tags written next.
				frmHome.GetIoutRang(out ioutStep_H, out ioutStep_L); //get real min/max iout step    
				AppendNode(xmlList, xmlDoc, "ioset", frmHome.GetIoutSet().ToString());
				AppendNode(xmlList, xmlDoc, "iomax", ioutStep_H.ToString());
				AppendNode(xmlList, xmlDoc, "iomin", ioutStep_L.ToString());
			}
			else if (frmHomeCV.Visible)
			{
				Decimal voutMin, voutMax;
				frmHomeCV.GetVoutRang(out voutMin, out voutMax); //get real min/max Vout
				// CV voltages use the format "0.0", so a decimal 24 becomes "24.0" and 12.25
				// rounds to one decimal place.
				AppendNode(xmlList, xmlDoc, "vomin", voutMin.ToString("0.0")); //Min
				AppendNode(xmlList, xmlDoc, "vomax", voutMax.ToString("0.0"));
				AppendNode(xmlList, xmlDoc, "voset", frmHomeCV.GetVoutSet().ToString("0.0"));
				AppendNode(xmlList, xmlDoc, "frqset", frmHomeCV.GetFreqSet().ToString());
				AppendNode(xmlList, xmlDoc, "fadein", frmHomeCV.GetFadeInSet().ToString());
				AppendNode(xmlList, xmlDoc, "fadeou", frmHomeCV.GetFadeOuSet().ToString());
       
				#region max,min level
				// The CV max and min level tags are only present when the CV page reports those
				// controls as visible, so readers of the file must not assume them.
				if (frmHomeCV.GetMaxMinLevVisibe())
				{
					AppendNode(xmlList, xmlDoc, "cv_maxlev", frmHomeCV.GetMaxLevSet().ToString());
					AppendNode(xmlList, xmlDoc, "cv_minlev", frmHomeCV.GetMinLevSet().ToString());
				}
				#endregion
			}
			else
			{
				// These two temporaries are reused for each channel; every GetSubIoutRang call
				// overwrites both before they are written.
				ushort ioutStep_L = 0, ioutStep_H = 0;

				#region Multi
				if (frmAgi.Visible)
				{
					// The Agi page uses channel indices 0 to 3, while the tags are numbered 1 to
					// 4. It also adds per-channel voltage limits and overall power limits that the
					// other multi pages do not write.
					AppendNode(xmlList, xmlDoc, "iosetsub1", frmAgi.GetSubIoutSet(0).ToString());
					frmAgi.GetSubIoutRang(0, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax1", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin1", ioutStep_L.ToString());
					AppendNode(xmlList, xmlDoc, "Vmax1", frmAgi.GetVoMax(0).ToString());
					AppendNode(xmlList, xmlDoc, "Vmin1", frmAgi.GetVoMin(0).ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub2", frmAgi.GetSubIoutSet(1).ToString());
					frmAgi.GetSubIoutRang(1, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax2", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin2", ioutStep_L.ToString());
					AppendNode(xmlList, xmlDoc, "Vmax2", frmAgi.GetVoMax(1).ToString());
					AppendNode(xmlList, xmlDoc, "Vmin2", frmAgi.GetVoMin(1).ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub3", frmAgi.GetSubIoutSet(2).ToString());
					frmAgi.GetSubIoutRang(2, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax3", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin3", ioutStep_L.ToString());
					AppendNode(xmlList, xmlDoc, "Vmax3", frmAgi.GetVoMax(2).ToString());
					AppendNode(xmlList, xmlDoc, "Vmin3", frmAgi.GetVoMin(2).ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub4", frmAgi.GetSubIoutSet(3).ToString());
					frmAgi.GetSubIoutRang(3, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax4", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin4", ioutStep_L.ToString());
					AppendNode(xmlList, xmlDoc, "Vmax4", frmAgi.GetVoMax(3).ToString());
					AppendNode(xmlList, xmlDoc, "Vmin4", frmAgi.GetVoMin(3).ToString());

					AppendNode(xmlList, xmlDoc, "Pmax", frmAgi.GetPoMax().ToString());
					AppendNode(xmlList, xmlDoc, "Pmin", frmAgi.GetPoMin().ToString());

					// The Agi page's multi mode is written as "1" or "0" under pwr_tran.
					string transMode = frmAgi.GetMultMode() == true ? "1" : "0";
					AppendNode(xmlList, xmlDoc, "pwr_tran", transMode);
				}
				//---------------------------------
				else if (frmSpl.Visible)
				{
					// Unlike Agi, the Spl page takes channel numbers 1 to 4 directly, so each
					// index matches its tag suffix.
					AppendNode(xmlList, xmlDoc, "iosetsub1", frmSpl.GetSubIoutSet(1).ToString());
					frmSpl.GetSubIoutRang(1, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax1", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin1", ioutStep_L.ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub2", frmSpl.GetSubIoutSet(2).ToString());
					frmSpl.GetSubIoutRang(2, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax2", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin2", ioutStep_L.ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub3", frmSpl.GetSubIoutSet(3).ToString());
					frmSpl.GetSubIoutRang(3, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax3", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin3", ioutStep_L.ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub4", frmSpl.GetSubIoutSet(4).ToString());
					frmSpl.GetSubIoutRang(4, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax4", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin4", ioutStep_L.ToString());
				}
				//---------------------------------
				else if (frmMultRoad.Visible)
				{
					// The multi-road page uses the same 1-to-4 numbering as Spl and writes only
					// current set-points and ranges.
					AppendNode(xmlList, xmlDoc, "iosetsub1", frmMultRoad.GetSubIoutSet(1).ToString());
					frmMultRoad.GetSubIoutRang(1, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax1", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin1", ioutStep_L.ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub2", frmMultRoad.GetSubIoutSet(2).ToString());
					frmMultRoad.GetSubIoutRang(2, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax2", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin2", ioutStep_L.ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub3", frmMultRoad.GetSubIoutSet(3).ToString());
					frmMultRoad.GetSubIoutRang(3, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax3", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin3", ioutStep_L.ToString());

					AppendNode(xmlList, xmlDoc, "iosetsub4", frmMultRoad.GetSubIoutSet(4).ToString());
					frmMultRoad.GetSubIoutRang(4, out ioutStep_H, out ioutStep_L);
					AppendNode(xmlList, xmlDoc, "iomax4", ioutStep_H.ToString());
					AppendNode(xmlList, xmlDoc, "iomin4", ioutStep_L.ToString());
				}
				#endregion Multi
			}

			//----------------------------------
			if (dmxString == "1") //if dmx visible
			{
				// The DMX block is appended after the range block, so when present it is always
				// the third "cfg" element.
				System.Xml.XmlElement xmlList_DMX = xmlDoc.CreateElement("cfg"); 
				xmlElem.AppendChild(xmlList_DMX);				//append root node
				//Single DMX
				if (frmHome.Visible || frmHomeCV.Visible)
				{
					// These are filled by the out parameters of Get_FailMode below; the initial
					// zeros are never written.
					byte dmxFail_Mode  = 0;
					byte dmxFail_Level = 0;
					ushort dmxFail_Time = 0;

					// Get_FailMode returns mode, level and time together; the single-channel
					// layout has only one fail level, tagged dmx_fallev1.
					frmDMX.Get_FailMode(out dmxFail_Mode, out dmxFail_Level, out dmxFail_Time);
					//-----------
					AppendNode(xmlList_DMX, xmlDoc, "dmx_adr", frmDMX.Get_ShortAddr().ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_dimcur", frmDMX.Get_DimCurve().ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_falmod", dmxFail_Mode.ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_faltim", dmxFail_Time.ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_fallev1", dmxFail_Level.ToString());
				}
				else //Multi DMX
				{
					// The multi-channel DMX layout comes from frmMultRoad_DMX and adds a start
					// address, a minimum level, a sync mode, four fail levels and a relay delay.
					AppendNode(xmlList_DMX, xmlDoc, "dmx_start_adr", frmMultRoad_DMX.GetDMXaddr().ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_minlev", frmMultRoad_DMX.GetDMXminLev().ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_dimcur", frmMultRoad_DMX.GetDMXdimCur().ToString());
					// Boolean DMX settings are written as "1" or "0" rather than with
					// bool.ToString, which would give "True" or "False".
					AppendNode(xmlList_DMX, xmlDoc, "dmx_synmod", frmMultRoad_DMX.GetDMXsynMod() ? "1" : "0");
					//-----------
					AppendNode(xmlList_DMX, xmlDoc, "dmx_falmod", frmMultRoad_DMX.GetDmxFailMod() ? "1" : "0");
					AppendNode(xmlList_DMX, xmlDoc, "dmx_faltim", frmMultRoad_DMX.GetDmxFailTime().ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_fallev1", frmMultRoad_DMX.GetSubDmxFailLevel(1).ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_fallev2", frmMultRoad_DMX.GetSubDmxFailLevel(2).ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_fallev3", frmMultRoad_DMX.GetSubDmxFailLevel(3).ToString());
					AppendNode(xmlList_DMX, xmlDoc, "dmx_fallev4", frmMultRoad_DMX.GetSubDmxFailLevel(4).ToString());
					//-----------
					AppendNode(xmlList_DMX, xmlDoc, "rly_dly", frmMultRoad_DMX.GetRelayDelay().ToString());
				}

			}
			
			//----------------------------------
			if (cloString == "1") //if CLO CFG
			{
				//collect 10 level
				string[] cloLevel = new string[10];
				// CLO has ten level steps but only nine hour values, because the hours separate
				// one step from the next.
				string[] cloHours = new string[9];
				// The CLO values are read from the controls of a FormCLO hosted in panel_home
				// rather than through frmCLO getters. Any step whose control is not found stays
				// null.
				foreach (Control ControlInPanel in panel_home.Controls)
				{
					FormCLO frmCTLO = ControlInPanel as FormCLO;
					if (frmCTLO != null)
						foreach (Control ControlInSubForm in frmCTLO.Controls)
						{
							// Only the child panel named pl_CLO_CFG is searched; up-down controls
							// elsewhere on the form are ignored.
							if (ControlInSubForm.Name != "pl_CLO_CFG") //panel contains CLO MakeUpDown control
								continue;
							foreach (Control ControlinFormCLO in ControlInSubForm.Controls)
							{
								MakeNumericUpDown nud = ControlinFormCLO as MakeNumericUpDown;
								if (nud != null)
								{
									string name = ControlinFormCLO.Name;
									// Only seven-character names such as "CLO_C01" or "CLO_T09"
									// can match a case below, so other up-down controls are
									// skipped here.
									if (name.Length != 7)
										continue;
									// The seventh character picks the step: "CLO_T03" gives "3"
									// and array index 2, and "CLO_C10" gives "0", which maps to
									// index 9.
									string strNum = name.Substring(6, 1);

                                    switch (strNum)
                                    {
                                        case "1":
                                            switch (name)
                                            {
                                                case "CLO_C01":
                                                    cloLevel[0] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T01":
                                                    cloHours[0] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "2":
                                            switch (name)
                                            {
                                                case "CLO_C02":
                                                    cloLevel[1] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T02":
                                                    cloHours[1] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "3":
                                            switch (name)
                                            {
                                                case "CLO_C03":
                                                    cloLevel[2] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T03":
                                                    cloHours[2] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "4":
                                            switch (name)
                                            {
                                                case "CLO_C04":
                                                    cloLevel[3] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T04":
                                                    cloHours[3] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "5":
                                            switch (name)
                                            {
                                                case "CLO_C05":
                                                    cloLevel[4] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T05":
                                                    cloHours[4] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "6":
                                            switch (name)
                                            {
                                                case "CLO_C06":
                                                    cloLevel[5] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T06":
                                                    cloHours[5] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "7":
                                            switch (name)
                                            {
                                                case "CLO_C07":
                                                    cloLevel[6] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T07":
                                                    cloHours[6] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "8":
                                            switch (name)
                                            {
                                                case "CLO_C08":
                                                    cloLevel[7] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T08":
                                                    cloHours[7] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        case "9":
                                            switch (name)
                                            {
                                                case "CLO_C09":
                                                    cloLevel[8] = nud.Value.ToString();
                                                    break;
                                                case "CLO_T09":
                                                    cloHours[8] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                        // Step 10 has a level only; there is no "CLO_T10" case,
                                        // matching the nine-element hours array.
                                        case "0": //10
                                            switch (name)
                                            {
                                                case "CLO_C10":
                                                    cloLevel[9] = nud.Value.ToString();
                                                    break;
                                            }
                                            break;
                                    }
								}
							} //foreach (Control ControlinFormCLO in ControlInSubForm.Controls)
						} //foreach (Control ControlInSubForm in frmCTLO.Controls)
				} //foreach (Control ControlInPanel in panel_home.Controls)



                // CLO Array store in xml file
                for (int i = 0; i < 10; i++)
                {
                    // Each CLO step gets its own "cfg" block numbered 1 to 10, appended after any
                    // DMX block.
                    System.Xml.XmlElement cloConfig = xmlDoc.CreateElement("cfg");
                    xmlElem.AppendChild(cloConfig);			//append root node

                    AppendNode(cloConfig, xmlDoc, XML_TAG_CLO_NUM, (i + 1).ToString());
                    // A step whose control was never found is written as "0" rather than left out,
                    // so the file always has ten CLO blocks.
                    AppendNode(cloConfig, xmlDoc, "cloLev", cloLevel[i] ?? "0");
                    // The hours tag is written only for steps 1 to 9, since index 9 has no slot in
                    // the hours array.
                    if (i <= 8) //stage 10にはHours値なし
                    {
                        AppendNode(cloConfig, xmlDoc, "cloHrs", cloHours[i] ?? "0");
                    }
                }
            }

			//----------------------------------
			if (dimmingString == "4" || dimmingString == "11" || dimmingString == "14" || dimmingString == "15") //Timer or NFC or power-on or Midnight mode
			{
				#region --- GET XML TAG
				//collect 6 level and 6 times
				string[] tmrLevel = new string[6];
				// Six levels and six times are collected, plus a power-on value and a midnight
				// mode index, which go in a seventh block.
				string[] tmrTimes = new string[6];
				string tmrPwrOnLevel = "0";
				string tmrmidnight_mode = "0";

				foreach (Control ControlInPanel in panel_home.Controls)
				{
					FormTmrDim frmTmrDim = ControlInPanel as FormTmrDim;
					if (frmTmrDim != null)
						foreach (Control ControlInSubForm in frmTmrDim.Controls)
						{
							// The flag is reset for each child of the timer form, so only the one
							// panel that matches the current mode is read: pl_Tmr_F for both timer
							// codes, pl_Tmr_P for power-on, pl_Tmr_M for midnight.
							bool bFound = false;
							if (dimmingString == "4" || dimmingString == "11") //timer mode
							{
								if (ControlInSubForm.Name == "pl_Tmr_F") //panel contains MakeUpDown control
								{
									bFound = true;
								}
							}
							if (dimmingString == "14") //power-on mode
							{
								if (ControlInSubForm.Name == "pl_Tmr_P") //panel contains MakeUpDown control
								{
									bFound = true;
								}
							}
							if (dimmingString == "15") //midnight mode
							{
								if (ControlInSubForm.Name == "pl_Tmr_M") //panel contains MakeUpDown control
								{
									bFound = true;
								}
							}
							if (bFound)
							{
								foreach (Control ControlinFormTmrDim in ControlInSubForm.Controls)
								{
									MakeNumericUpDown nud = ControlinFormTmrDim as MakeNumericUpDown;
									if (nud != null)
									{
										string name = ControlinFormTmrDim.Name;
										// The power-on and midnight panels name their steps
										// "TmDim_Lev1_Pcnt", "TmDim_Tim1_Mid" and so on; the
										// suffix is dropped so they match the step names below.
										if (name.StartsWith("TmDim_")) name = name.Substring(0, 10);
										// After the suffix is trimmed, the name length picks the
										// control family: 10 for the step levels and times, 8, 12,
										// 13 or 14 for the fade and power-on variants. Any other
										// length is ignored.
										switch (name.Length)
										{
											case 10: //TmDim_LevN / TmDim_TimN
												{
													int nLength = name.Length;
													// The last character gives the step number, so
													// "TmDim_Tim4" lands in index 3 of the times array.
													char strNum = name[nLength - 1]; //get last char as number
													switch (strNum)
													{
														case '1':
															switch (name)
															{
																//level
																case CTRL_TM_LV1: tmrLevel[0] = nud.Value.ToString(); break;
																//time
																case CTRL_TM_TM1: tmrTimes[0] = nud.Value.ToString(); break;
															}
															break;
														case '2':
															switch (name)
															{
																//level
																case "TmDim_Lev2": tmrLevel[1] = nud.Value.ToString(); break;
																//time
																case "TmDim_Tim2": tmrTimes[1] = nud.Value.ToString(); break;
															}
															break;
														case '3':
															switch (name)
															{
																//level
																case "TmDim_Lev3": tmrLevel[2] = nud.Value.ToString(); break;
																//time
																case "TmDim_Tim3": tmrTimes[2] = nud.Value.ToString(); break;
															}
															break;
														case '4':
															switch (name)
															{
																//level
																case "TmDim_Lev4": tmrLevel[3] = nud.Value.ToString(); break;
																//time
																case "TmDim_Tim4": tmrTimes[3] = nud.Value.ToString(); break;
															}
															break;
														case '5':
															switch (name)
															{
																//level
																case "TmDim_Lev5": tmrLevel[4] = nud.Value.ToString(); break;
																//time
																case "TmDim_Tim5": tmrTimes[4] = nud.Value.ToString(); break;
															}
															break;
														// Step 6 has a level case only. Its time slot, index
														// 5, is filled from the fade-time control in the
														// branches below.
														case '6':
															switch (name)
															{
																//level
																case "TmDim_Lev6": tmrLevel[5] = nud.Value.ToString(); break;
															}
															break;
													}
												}
												break;
											// The 13-character names are told apart by their first
											// letter: "Fadetime_Pcnt" feeds the sixth time, and
											// "PwrOnTime_Mid" feeds the power-on value.
											case 13: //Fadetime_Pcnt / PwrOnTime_Mid
												{
													char strNum = name[0]; //get first char
													switch (strNum)
													{
														case 'F': //Fadetime_Pcnt
															switch (name)
															{
																//time
																case "Fadetime_Pcnt": tmrTimes[5] = nud.Value.ToString(); break;
															}
															break;
														case 'P': //PwrOnTime_Mid
															switch (name)
															{
																//level
																case "PwrOnTime_Mid": tmrPwrOnLevel = nud.Value.ToString(); break;
															}
															break;
													}
												}
												break;
											// The plain and midnight fade-time controls both write
											// the sixth time slot, and only one panel is read per
											// export, so they never compete.
											case 8:  //Fadetime
											case 12: //Fadetime_Mid
												{
													switch (name)
													{
														case "Fadetime": tmrTimes[5] = nud.Value.ToString(); break;
														case "Fadetime_Mid": tmrTimes[5] = nud.Value.ToString(); break;
													}
												}
												break;
											// The power-on time control of the percent panel feeds
											// the same power-on value as "PwrOnTime_Mid" on the
											// midnight panel.
											case 14: //PwrOnTime_Pcnt
												{
													switch (name)
													{
														case "PwrOnTime_Pcnt": tmrPwrOnLevel = nud.Value.ToString(); break;
													}
												}
												break;
										}

									}

									//find and assign mid night comboBox value
									WindowsFormsApplication_TalraVio.CustomControls.MakeComboBox comboSelection = ControlinFormTmrDim as WindowsFormsApplication_TalraVio.CustomControls.MakeComboBox;
									// The midnight combo box is matched by type and name inside
									// the selected panel, and its selected index is exported
									// rather than its text.
									if ((comboSelection != null) && (ControlinFormTmrDim.Name == CTRL_MIDNIGHT_CBX))
									{
										tmrmidnight_mode = comboSelection.SelectedIndex.ToString();
									}
								} //foreach (Control ControlinFormTmrDim in ControlInSubForm.Controls)
							}
						} //foreach (Control ControlInSubForm in frmTmrDim.Controls)
				} //foreach (Control ControlInPanel in panel_home.Controls)
				#endregion

				#region --- GEN TMR XML

				// Six timer blocks are written, numbered 1 to 6, with "0" for any level or time
				// that was not found.
				for (int i = 0; i < 6; i++)
				{
					System.Xml.XmlElement NodeTmrDim = xmlDoc.CreateElement("cfg");
					xmlElem.AppendChild(NodeTmrDim);			//append root node

					AppendNode(NodeTmrDim, xmlDoc, XML_TAG_TMR_DIM_NUM, (i + 1).ToString());
					AppendNode(NodeTmrDim, xmlDoc, "tmrDimLev", tmrLevel[i] ?? "0");
					AppendNode(NodeTmrDim, xmlDoc, "tmrDimHrs", tmrTimes[i] ?? "0");
				}
                {
                    // A seventh timer block always follows the six steps and carries the power-on
                    // value and midnight index, both defaulting to "0".
                    System.Xml.XmlElement NodeTmrDim = xmlDoc.CreateElement("cfg");
                    xmlElem.AppendChild(NodeTmrDim);			//append root node

                    AppendNode(NodeTmrDim, xmlDoc, XML_TAG_TMR_DIM_NUM, "7");
                    AppendNode(NodeTmrDim, xmlDoc, "tmrDimPwr", tmrPwrOnLevel);
                    AppendNode(NodeTmrDim, xmlDoc, "tmrDimMid", tmrmidnight_mode);
                }
                #endregion
            }

			//----------------------------------
			if (otpString == "224" || otpString == "225") //---if OTP CFG
			{
				#region --- GET XML TAG
				// The OTP block is built only when the OTP flag equals one of the two values
				// tested above. Each value defaults to "0" if its track bar is not found.
				string tmpResU = "0", tmpResH = "0", tmpResOff = "0", tmpValH = "0";

				foreach (Control ControlInPanel in panel_home.Controls)
				{
					FormOTP frmOTP = ControlInPanel as FormOTP;
					if (frmOTP != null) //if not null then we find the form
						foreach (Control ControlInSubForm in frmOTP.Controls)
						{
							// The OTP track bars are looked for among the direct children of any
							// FormOTP in panel_home, not inside nested panels.
							Telerik.WinControls.UI.RadTrackBar track = ControlInSubForm as Telerik.WinControls.UI.RadTrackBar;
							if (track != null)
							{
								string name = ControlInSubForm.Name;
								switch (name)
								{
									case CTRL_OTP_TRACK_U:
										// The three resistance-style values are exported as the
										// track position times ten, so a position of 35 is written
										// as "350".
										tmpResU = (track.Value * 10).ToString();
										break;

									case CTRL_OTP_TRACK_H:
										tmpResH = (track.Value * 10).ToString();
										break;

									case CTRL_OTP_TRACK_OFF:
										tmpResOff = (track.Value * 10).ToString();
										break;

									case CTRL_OTP_TRACK_VAL:
										// The fourth value is exported unscaled, as the raw track
										// position.
										tmpValH = track.Value.ToString();
										break;
								}
							}
						}
				}
				#endregion

				#region --- Writer XML
				// All four OTP values go in a single "cfg" block.
				System.Xml.XmlElement NodeOtp = xmlDoc.CreateElement("cfg");
				xmlElem.AppendChild(NodeOtp);			//append root node

				AppendNode(NodeOtp, xmlDoc, XML_NODE_OTP_RES_U, tmpResU);
				AppendNode(NodeOtp, xmlDoc, XML_NODE_OTP_RES_H, tmpResH);
				AppendNode(NodeOtp, xmlDoc, XML_NODE_OTP_RES_OFF, tmpResOff);
				AppendNode(NodeOtp, xmlDoc, XML_NODE_OTP_VAL_H, tmpValH);
				#endregion
			}

			//----------------------------------
			if (daliString == "1")
			{
				// The DALI block is read through frmDAL getters whenever the DALI button is
				// visible; it contains curve, address, fade, level limits, power-on and failure
				// levels, and the EOF setting.
				System.Xml.XmlElement xmlList_DAL = xmlDoc.CreateElement("cfg");
				xmlElem.AppendChild(xmlList_DAL);				//append root node

				AppendNode(xmlList_DAL, xmlDoc, "dali_dimcurve", frmDAL.Get_DimmCurve().ToString());//dimming curve
				AppendNode(xmlList_DAL, xmlDoc, "dali_shortaddr", frmDAL.Get_ShortAddr().ToString());	//DALI short address 
				AppendNode(xmlList_DAL, xmlDoc, "dali_fadetime", frmDAL.Get_FadeTime().ToString());     //DALI fade time
				AppendNode(xmlList_DAL, xmlDoc, "dali_faderate", frmDAL.Get_FadeRate().ToString());     //DALI fade rate
				AppendNode(xmlList_DAL, xmlDoc, "dali_minlev", frmDAL.Get_MinimumLevel().ToString());     //DALI Min Level
				AppendNode(xmlList_DAL, xmlDoc, "dali_maxlev", frmDAL.Get_MaximumLevel().ToString());     //DALI Max Level
				AppendNode(xmlList_DAL, xmlDoc, "dali_poweronlev", frmDAL.Get_PowerOnLevel().ToString()); //DALI power On Level
				AppendNode(xmlList_DAL, xmlDoc, "dali_sysfaillev", frmDAL.Get_SystemFailureLevel().ToString()); //DALI system failure Level
				AppendNode(xmlList_DAL, xmlDoc, "dali_eof", frmDAL.Get_EOF().ToString());              //EOF end , fade
			}

			//---------------------------------- lumiinfo
			if (lumString == "1")
			{
				// A null colour or ID string is replaced by a single space, so both tags are
				// always written with some text.
				string colorTmp = frmLumInfo.Get_Color() ?? " ";
				string strTmp = frmLumInfo.Get_ID_String() ?? " ";

				System.Xml.XmlElement NodeLumInfo = xmlDoc.CreateElement("cfg");
				xmlElem.AppendChild(NodeLumInfo);			//append root node

				// The OEM data values are read from frmLumInfo getters and written in a fixed
				// order after any DALI block.
				AppendNode(NodeLumInfo, xmlDoc, "d4i_gtin", frmLumInfo.Get_GTIN().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_id_number", frmLumInfo.Get_ID_Number().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_color", colorTmp);
				AppendNode(NodeLumInfo, xmlDoc, "d4i_id_string", strTmp);
				AppendNode(NodeLumInfo, xmlDoc, "d4i_manyy", frmLumInfo.Get_Man_YY().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_manww", frmLumInfo.Get_Man_WW().ToString());

				AppendNode(NodeLumInfo, xmlDoc, "d4i_inpwr", frmLumInfo.Get_InputPwr().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_minpwr", frmLumInfo.Get_InputPwrMin().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_minac", frmLumInfo.Get_AcVoltMin().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_maxac", frmLumInfo.Get_AcVoltMax().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_outpwr", frmLumInfo.Get_LightOutput().ToString());

				AppendNode(NodeLumInfo, xmlDoc, "d4i_cri", frmLumInfo.Get_CRI().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_cct", frmLumInfo.Get_CCT().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_disType", frmLumInfo.Get_DisTyp().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_rlife", frmLumInfo.Get_Rated_Life().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_rtemp", frmLumInfo.Get_Rated_Temp().ToString());
				AppendNode(NodeLumInfo, xmlDoc, "d4i_rstart", frmLumInfo.Get_Rated_Starts().ToString());

			}

			//----------------------------------
			if (dpsString == "1")
			{
				// DALI-PS contributes one "cfg" block with a single bus power value.
				System.Xml.XmlElement xmlList_DAL = xmlDoc.CreateElement("cfg");
				xmlElem.AppendChild(xmlList_DAL);				//append root node

				AppendNode(xmlList_DAL, xmlDoc, "dali_bus_power", frmDPS.Get_DPS_Sta().ToString());// DALI-PS bus power consumption
			}
			// The file is written only here, after every block has been appended; an exception
			// anywhere above means this line is never reached and no file is written.
			xmlDoc.Save(saveFileDialog.FileName);
			#endregion --- XML model config
		}
		#endregion

    }
}
