/*
 * Runs the main window of a driver programming tool: it hosts a fixed set of child forms in one
 * panel, restores and saves the language and connection mode through an XML file beside the
 * executable, and starts or stops read and write jobs. Each job goes through a timer chosen by
 * transport: cable (USB), or NFC through one of three programmer types. The Start helpers set an
 * in-process flag, clear the matching stop request, set a 50 ms interval, start the timer and
 * disable the other buttons. Stopping never halts a timer here. It raises the bInform stop flag
 * and changes the interval, leaving the running timer to see the request. Shutdown saves the
 * config first, then disposes the child forms, the programmers and the tray icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        private const string CONFIG_FILE_NAME        = "Config.xml";
        private const            string XML_NODE_LANG             = "lang";
        private const            string XML_NODE_MODE             = "mode";
        /// <summary>
        /// Start interval in milliseconds for every read and write timer launched by the Start
        /// helpers and by the offline save.
        /// </summary>
        private const ushort TIMER_BASE_INTERVAL      = 50;
        /// <summary>
        /// Interval applied to a running USB read or write timer when StopAllProgramProcess raises
        /// its stop flag.
        /// </summary>
        private const ushort TIMER_STOP_INTERVAL_USB  = 100;
        /// <summary>
        /// Interval applied to a running NFC V2 read or write timer on a stop request. The V1
        /// timers get TIMER_BASE_INTERVAL instead.
        /// </summary>
        private const ushort TIMER_STOP_INTERVAL_NFC_V2 = 200;
        private const ushort cbl_v1_set_read_dly_ms   = 100;
        private const ushort nfv_v2_set_read_dly_ms   = 150;
        /// <summary>
        /// Initial value of pwr_max.
        /// </summary>
        private const            ushort PWR_MAX_DEFAULT            = 800;
        private const            int    NTC_SERIAL_OHM            = 10;
        private const            int    NTC_REF_OHM               = 2000;
        private const            double ADC_MAX_VALUE             = 1024.0;
        private const            int    VOLT_MIN_THRESHOLD        = 220;
        private const            int    VOLT_DIFF_GAP             = 80;
        /// <summary>
        /// Initial value of read_retry_times.
        /// </summary>
        private const            byte   READ_RETRY_DEFAULT        = 3;
        private const            int    BUF_TOTAL_LENGTH          = 32;
        /// <summary>
        /// The constructor sets this as the minimum size, and FrmMain_Load then opens the window at
        /// exactly this size.
        /// </summary>
        private const int WINDOW_MIN_WIDTH   = 1085;
        private const int WINDOW_MIN_HEIGHT  = 710;
        private const            int    SUBFORM_LOC_X                   = 0;
        private const            int    SUBFORM_LOC_Y                   = 170;
        private const            int    FONT_SIZE_EN                    = 10;
        private const            int    FONT_SIZE_CN                    = 9;
        private const            ushort TIMER_CONNECT_INTERVAL          = 100;
        private const            ushort OTP_DEFAULT_VRST               = 80;
        private const            ushort OTP_DEFAULT_VTRG               = 65;
        private const            int    TMR_CURVE_MAX_POINT             = 6;
        private const            int    CLO_CURVE_MAX_POINT             = 10;
        private const            int    CLO_TIMES_MAX_POINT             = 9;
        private const            byte   CH_1                            = 1;
        private const            byte   CH_2                            = 2;
        private const            byte   CH_3                            = 3;
        private const            byte   CH_4                            = 4;
        /// <summary>
        /// Has the same value as CH_4. It is also the value Get_Hw_Cfg_Byte returns when a
        /// configuration string is not in _hwConfigDict.
        /// </summary>
        private const            byte   CH_DEFAULT                      = 4;
        /// <summary>
        /// Initial value of cbl_drv_type, marking that no driver type has been set yet.
        /// </summary>
        private const            byte   CH_INVALID                      = 0xFF;
        private const            string XML_TAG_TMR_DIM_NUM            = "tmrDimNum";
        private const            string XML_TAG_CLO_NUM                = "cloNum";
        private const            string XML_NODE_CHANNEL               = "channel";
        private const            string XML_NODE_MODEL                 = "model";
        private const            string XML_NODE_FW_VER                = "fw_ver";
        private const            string XML_NODE_OTP_RES_U             = "otpResU";
        private const            string XML_NODE_OTP_RES_H             = "otpResH";
        private const            string XML_NODE_OTP_RES_OFF           = "otpResOFF";
        private const            string XML_NODE_OTP_VAL_H             = "otpValH";
        private const            string HW_KEY_TYK                     = "TYK";
        private const            string HW_KEY_SLS                     = "SLS";
        private const            string HW_KEY_AR                      = "-AR";
        private const            string HW_KEY_MR                      = "-MR";
        private const            string HW_KEY_V                       = "-V";
        private const            string HW_KEY_DAX                     = "DAX";
        private const            string HW_KEY_D                       = "-D";
        private const            string HW_KEY_EL                      = "EL";
        private const            string HW_KEY_APD                     = "APD";
        private const            string CTRL_TM_LV1                    = "TmDim_Lev1";
        private const            string CTRL_TM_TM1                    = "TmDim_Tim1";
        private const            string CTRL_MIDNIGHT_CBX             = "MidNight_Set";
        private const            string CTRL_OTP_TRACK_U              = "radTrackBar_Tmp_U";
        private const            string CTRL_OTP_TRACK_H              = "radTrackBar_Tmp_H";
        private const            string CTRL_OTP_TRACK_OFF            = "radTrackBar_Tmp_OFF";
        private const            string CTRL_OTP_TRACK_VAL            = "radTrackBar_Val_H";
        private const            string TEXT_HOURS                    = "Hours";
        private const            string TEXT_STATUS_LABEL              = "Status:";
        private const            string TEXT_ENGLISH                  = "EN";
        private const            string TEXT_CHINESE                  = "中文";

        // 子窗体引用
        private FormHome        frmHome;
        /// <summary>
        /// Each child form field is assigned in FrmMain_Load from a fixed list index. The list
        /// order differs from the order of these declarations: frmCLO is index 3 and frmOTP is
        /// index 4.
        /// </summary>
        private FormHomeCV      frmHomeCV;
        private FormTmrDim      frmTmr;
        private FormOTP         frmOTP;
        private FormCLO         frmCLO;
        private D4i_LumInfo     frmLumInfo;
        private D4i_DPS         frmDPS;
        private DAL             frmDAL;
        private DMX             frmDMX;
        private FormMultRoad    frmMultRoad;
        private SportsLighting  frmSpl;
        private AgricultureLighting frmAgi;
        private FormMultRoad_DMX frmMultRoad_DMX;

        #region NotifyIcon
        private NotifyIcon   notifyIcon;
        private ContextMenuStrip notifyMenu;
        #endregion

        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private Timer tmr_nfc_Write;
        private Timer tmr_nfc_Read;
        private ColorDialog colorDialog;
        private Timer tmr_Connect;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private Timer tmr_usb_Read;
        private Timer tmr_usb_Write;
        private Timer tmr_nfc_v2_read;
        private Timer tmr_nfc_v2_write;
        private Timer tmr_nfc_v2_offline_save;
        private Timer tmr_nfc_cpr30_read;
        private Timer tmr_nfc_cpr30_write;
        private Timer tmr_usb_Read_Prog;
        private Timer tmr_usb_Write_Prog;
        private FileSystemWatcher fileSystemWatcher1;
        private Timer tmr_nfc_v2_read_version;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pBox_Logo;
        private FlowLayoutPanel ToolStripPanel;
        private ToolStrip toolStrip2;
        private ToolStripButton tBtn_Prog;
        private ToolStripButton tBtn_Home;
        private ToolStripButton tBtn_OTP;
        private ToolStripButton tBtn_CLO;
        private ToolStripButton tBtn_TMR;
        private ToolStripButton tBtn_DMX;
        private ToolStripButton tBtn_MultiRoad_DMX;
        private ToolStripButton tBtn_DAL;
        private ToolStripButton tBtn_DPS;
        private ToolStripButton tBtn_LumInfo;
        private Label lab_TotalSetNum;
        private Label label_STATUS;
        private Label lab_status;
        private Panel panel_home;
        private ToolStrip toolStrip1;
        private ToolStripButton tBtn_Load;
        private ToolStripButton tBtn_Save;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tBn_OffLine_Save;
        private ToolStripButton tBtn_Read_CBL_PRG;
        private ToolStripButton tBtn_Write;
        private ToolStripButton tBtn_Write_CBL_PRG;
        private ToolStripButton tBtn_Read;
        private ToolStripSeparator toolStripSeparator_offline;
        private MakeToolStripButton tBtn_Stop;
        private ToolStripSeparator toolStripSeparator3;
        private MakeToolStripButton tBn_Language;
        private MakeToolStripButton tBtn_UserGuide;
        private MakeToolStripButton tBtn_Update;

        /// <summary>
        /// Programmer objects are created with the window. Only NFC_V1 needs an explicit Init in
        /// FrmMain_Load, and FrmMain_FormClosing shuts down NFC_V1 and CBL_PRG.
        /// </summary>
        private CheckSum.CRC CrcCheck = new CheckSum.CRC();
        private NFC_FUNC.NFC NFC_V1 = new NFC_FUNC.NFC();
        private NFC_V2 NFC_V2 = new NFC_V2();
        private FEIG.FEIG_CPR30 NFC_CPR30 = new FEIG.FEIG_CPR30();
        private CBL CBL_PRG = new CBL();

        /// <summary>
        /// Shared 32-byte buffer, sized by BUF_TOTAL_LENGTH.
        /// </summary>
        byte[] tbuf = new byte[BUF_TOTAL_LENGTH];
        byte read_retry_times = READ_RETRY_DEFAULT;

        // 异步操作标志
        byte bStatus_Connect_In_Process;
        /// <summary>
        /// Nonzero means a USB read job has been started. StopAllProgramProcess only raises the
        /// stop flag when this is greater than zero.
        /// </summary>
        byte bStatus_USB_Read_In_Process;
        byte bStatus_USB_Write_In_Process;
        /// <summary>
        /// Stop request for the USB read timer. StartUsbReadProcess clears it and
        /// StopAllProgramProcess sets it, so a stop does not halt the timer directly.
        /// </summary>
        bool bInform_USB_Read_Stop; 
        bool bInform_USB_Write_Stop;
        /// <summary>
        /// Nonzero means an NFC read is running. In NFC mode, bt_Read_Click uses this to decide
        /// whether a click starts a read or requests a stop.
        /// </summary>
        byte bStatus_NFC_Read_In_Process;
        byte bStatus_NFC_Write_In_Process;
        bool bInform_NFC_Read_Stop;
        bool bInform_NFC_Write_Stop;
        byte write_ok_times;
        bool nfc_v2_found;
        bool write_operation;
        bool verify_after_write;
        /// <summary>
        /// Set from StartUsbReadProcess's argument: true when the read came from a real button
        /// click, false when the handler was called with a null sender.
        /// </summary>
        bool read_by_btn;
        bool verify_fail;
        const ushort USB_READ_FAST_INTERVAL = 5; // USB 快速读取间隔
        const int USB_RW_BUF_LEN_8 = 8;
        const int USB_RW_BUF_LEN_9 = 9;
        const int USB_RECV_BUF_MAX = 32;
        const byte CRC_START_IDX = 1;
        const byte CRC_END_8BYTE = 7;
        const byte CRC_END_9BYTE = 8;
        const byte PROTO_ERR_FLAG = 0x15;
        const byte CMD_POWER_MAX = 0xAC;
        const byte CMD_SEL_MULTI_0 = 0x0;
        const byte CMD_SEL_MULTI_1 = 0x1;
        const byte CMD_SEL_MULTI_2 = 0x2;
        const byte CMD_SEL_MULTI_3 = 0x3;
        const byte CMD_SEL_DMX_AD = 0xAD;
        const byte CMD_SEL_DMX_AE = 0xAE;
        const byte CMD_SEL_DMX_AF = 0xAF;
        const byte CMD_TIMER_LOOP_END = 0xF0;
        const byte SKIP_TO_MULTI_ROAD = 28;
        const byte SKIP_TO_OVER = 76;
        const ushort NTC_VRST_DEFAULT = 800;
        const ushort NTC_VTRG_DEFAULT = 650;
        const ushort NTC_VOFF_DEFAULT = 0;
        const byte NTC_VDIM_DEFAULT = 50;
        const byte NTC_OTP_EN_FLAG = 0b11100000;
        const ushort NTC_MAX_LIMIT = 200;
        const byte NTC_DIM_UPPER = 99;
        const byte NTC_DIM_FALLBACK = 100;
        const byte CBL_MULT_AGRI = 0;
        const byte CBL_MULT_RGBW = 1;
        const byte CBL_SING_TYPE = 11;
        const byte PSU_NAME_SHORT_LEN = 20;
        const byte PSU_NAME_LONG_LEN = 23;
        const double DIM_DIV_BASE = 100.0;
        const ushort CLO_DIV_KHRS = 1000;
        const int USB_RES_OK = 0;
        const int USB_RES_FWERR = 0x02;
        const int USB_RES_COMMERR = 0x03;
        const int SKIP_MULTI_ROAD_WRITE = 25;
        const int SKIP_MULTI_ARGI_DIM_OFF_WRITE = 65;
        const int SKIP_TO_SAVE_WRITE = 73;
        const int WRITE_WAIT_RESET_DELAY = 1800;
        const byte DMX_ACT_ENABLE_CODE = 0x55;
        const byte DMX_ACT_DISABLE_CODE = 0xFF;
        const byte AGI_DIMOFF_EN_ON = 0xFF;
        const byte AGI_DIMOFF_EN_OFF = 0xEE;
        const ushort DEFAULT_VOMIN = 0xFF;
        const ushort DEFAULT_IOUT = 0xFFFF;

        /// <summary>
        /// Both default to true, so before the config is applied the window is in NFC mode with the
        /// V2 programmer. In the Start helpers, nfc_v2_selected takes priority over
        /// nfc_v3_selected.
        /// </summary>
        bool nfc_mode_selected = true;
        bool nfc_v2_selected = true;
        bool nfc_v3_selected = true;
        byte usb_read_res;
        byte usb_set_res;
        bool isMultiChn;

        /// <summary>
        /// Maps a hardware configuration byte to its display string and channel count. In every
        /// entry the key's tens digit equals the channel count, for example 33 maps to
        /// ("T3_RGB(33)", 3).
        /// </summary>
        private readonly Dictionary<byte, (string Config, byte Channel)> _hwConfigDict = new Dictionary<byte, (string, byte)>
        {
            { 11, ("T1_C(11)", 1) },
            { 21, ("T2_C(21)", 2) },
            { 22, ("T2_CW(22)", 2) },
            { 31, ("T3_C(31)", 3) },
            { 33, ("T3_RGB(33)", 3) },
            { 41, ("T4_C(41)", 4) },
            { 42, ("T4_CW(42)", 4) },
            { 44, ("T4_RGBW(44)", 4) },
        };

        string str_Connect = "Connecting NFC programmer, please wait ...";
        string str_Connect_cbl = "Connecting cable programmer, please wait ...";
        string str_Search = "Searching LED driver ......";
        string str_WriteInProgreess = "LED driver is found, please wait, do not move programmer";
        string str_Wait = "NFC programmer is ready for operation now";
        string str_Err1 = "Error, software is closing ...";
        string str_Err2 = "Error, driver data file is lost";
        string str_Err3 = "Error, no Gen2 NFC programmer detected or wrong COM port selected";   
        string str_Err4 = "Error, no LED driver detected";
        string str_Err5 = "Error, communcation fails, please try to read/set LED driver again";
        string str_Err6 = "Error, no CBL programmer detected";
        string str_OL_PRG_NOT_SUPPORTED = "The programmer does not support Offline programming";
        string str_IsetOutRange = "Set current value is out of range, please re-input";
        string str_Hours = "Hours";
        string str_Prg_Rev = "Cable programmer version ";
        string str_Reading = "Reading LED driver parameters ...";
        string str_Offline = "Reading programmer's offline parameters ...";
        string str_Sync = "Sync profile data to LED driver ...";
        string str_Sync_End = "Sync profile OK";
        string str_Read_End_OK = "Read LED driver parameters OK";
        string str_Read_Offline_End_OK = "Read programmer offline parameters OK";
        string str_Writing = "Seting LED driver parameters ...";
        string str_Write_offline = "Seting programmer offline parameters ...";
        string str_Write_End_OK = "Parameters set up and verify OK";
        string str_Write_Fail = "Parameters set up FAIL";
        string str_Write_Abort = "No need to update again";
        string str_Write_OK_Times = " driver(s) are set ok";
        string str_Wait_Reset = "Wait for CPU reset";
        string str_NTC_read_ok = "NTC parameters read OK";
        string str_NTC_read_fail = "This LED driver does not support NTC.";
        string str_NTC_set_ok = "NTC parameters set OK";
        string str_NTC_set_fail = "This LED driver does not support NTC.";

        string str_cfg_mode;
        string profile_name; 

        bool nfc_v2_read_fail;
        byte wr_block_str;
        byte wr_block_end;
        byte b_hw_cfg;
        byte b_ntc_cfg;

        /// <summary>
        /// Starts at CH_INVALID (0xFF).
        /// </summary>
        byte cbl_drv_type = CH_INVALID;
        byte cbl_ch_num;
        /// <summary>
        /// Starts as "NC", the same text Get_Hw_Cfg_Str returns for a byte that is not in
        /// _hwConfigDict.
        /// </summary>
        string str_hw_cfg = "NC";

        /// <summary>
        /// The timer-dimming arrays hold TMR_CURVE_MAX_POINT (6) points. The CLO arrays are fixed
        /// at 14 entries, not at CLO_CURVE_MAX_POINT.
        /// </summary>
        private ushort[] TsDimLev = new ushort[TMR_CURVE_MAX_POINT];
        private double[] TsDimTim = new double[TMR_CURVE_MAX_POINT];
        private decimal[] CLO_DimLev = new decimal[14];
        private ushort[] CLO_DimTim = new ushort[14];
        private ushort TsSlewRate;
        private byte TsMidNight;
        /// <summary>
        /// Starts at PWR_MAX_DEFAULT (800).
        /// </summary>
        private ushort pwr_max = PWR_MAX_DEFAULT;
        private byte TmrLoop;

        byte CLO_READ_OK;
        byte read_fail_cnt;
        /// <summary>
        /// Written to Config.xml on closing as "CHS" when true and "ENG" when false.
        /// </summary>
        private bool isChinese = false;
        public FrmMain()
        {
            InitializeComponent();
            MinimumSize = new Size(WINDOW_MIN_WIDTH, WINDOW_MIN_HEIGHT);
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Opening at MinimumSize gives a known starting layout for the child forms placed in
            // panel_home.
            Size = MinimumSize;
            // 1. 批量初始化所有子窗体
            var forms = new List<Form>
            {
                new FormHome(), new FormHomeCV(), new FormTmrDim(), new FormCLO(), new FormOTP(), new D4i_LumInfo(), new D4i_DPS(), new DAL(), new DMX(), new FormMultRoad(), new SportsLighting(), new AgricultureLighting(), new FormMultRoad_DMX()
            };

            // Each child form is turned into an embedded control. TopLevel must be false before a
            // Form can be added to a control collection, because WinForms rejects adding a
            // top-level control.
            panel_home.Controls.Clear();
            foreach (var form in forms)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.None;
                panel_home.Controls.Add(form);
            }

            // The as-casts rely on the list order above. Reordering the list would leave a field
            // null, since as yields null when the type does not match. Only frmHome is shown at
            // first.
            frmHome = forms[0] as FormHome;
            frmHomeCV = forms[1] as FormHomeCV;
            frmTmr = forms[2] as FormTmrDim;
            frmCLO = forms[3] as FormCLO;
            frmOTP = forms[4] as FormOTP;
            frmLumInfo = forms[5] as D4i_LumInfo;
            frmDPS = forms[6] as D4i_DPS;
            frmDAL = forms[7] as DAL;
            frmDMX = forms[8] as DMX;
            frmMultRoad = forms[9] as FormMultRoad;
            frmSpl = forms[10] as SportsLighting;
            frmAgi = forms[11] as AgricultureLighting;
            frmMultRoad_DMX = forms[12] as FormMultRoad_DMX;
            frmHome.Show();

            // 2. 初始化 NFC
            try
            {
                // An Init failure only shows str_Err1 in red. Loading continues, so the rest of
                // the window still initializes.
                NFC_V1.Init();
            }
            catch
            {
                update_status_lab(str_Err1, Color.Red);
            }
            // 3. 读取语言配置
            string configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
            // A missing or malformed Config.xml is silently ignored, so language and mode keep
            // their field defaults.
            XmlDocument xmlDoc = new XmlDocument();
            bool configLoaded = false;
            try
            {
                xmlDoc.Load(configPath);
                configLoaded = true;
            }
            catch { }

            if (configLoaded)
            {
                var langNodes = xmlDoc.GetElementsByTagName(XML_NODE_LANG);
                // GetElementsByTagName finds the first lang element at any depth. A missing lang
                // element keeps English. Any other text calls language_switch once, for example
                // "CHS" as written on closing.
                if (langNodes.Count > 0 && (langNodes[0].InnerXml?.Trim() ?? string.Empty) != "ENG")
                {
                    language_switch(null, null);
                }
                var modeNodes = xmlDoc.GetElementsByTagName(XML_NODE_MODE);
                if (modeNodes.Count > 0)
                {
                    // str_cfg_mode stays null when the mode node or the file is absent.
                    str_cfg_mode = modeNodes[0].InnerXml?.Trim() ?? string.Empty;
                }
            }

            label_STATUS.Text = string.Empty;
            // Called after the config read and with a null sender, so str_cfg_mode already holds
            // the saved mode text, or null.
            bt_Set_Mode_Changed(null, null);
            frmOTP.init_OTP();

            // The tray icon is created last, after all child forms and the OTP page are set up.
            InitializeNotifyIcon();
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 先保存配置
            try
            {
                // Writes the tree <config><cfg><lang/><mode/></cfg></config>. FrmMain_Load looks
                // the two nodes up by tag name, so only their names and text matter when reading
                // back. Save errors are swallowed so closing is never blocked.
                XmlDocument xDoc = new XmlDocument();
                XmlElement root = xDoc.CreateElement("config");
                xDoc.AppendChild(root);

                XmlElement cfgElement = xDoc.CreateElement("cfg");
                root.AppendChild(cfgElement);

                var langNode = xDoc.CreateElement(XML_NODE_LANG);
                var modeNode = xDoc.CreateElement(XML_NODE_MODE);
                cfgElement.AppendChild(langNode);
                cfgElement.AppendChild(modeNode);

                // Any text but "ENG" starts the next run in Chinese.
                langNode.InnerText = isChinese ? "CHS" : "ENG";
                // The mode is stored as "nfc" or "cable" from nfc_mode_selected.
                modeNode.InnerText = nfc_mode_selected ? "nfc" : "cable";

                string configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
                xDoc.Save(configPath);
            }
            catch { }
            foreach (var child in new List<Form>
            {
                frmHome, frmHomeCV, frmTmr, frmCLO, frmOTP, frmLumInfo, frmDPS, frmDAL, frmDMX, frmMultRoad, frmSpl, frmAgi, frmMultRoad_DMX
            })
            {
                // A child can be null if FrmMain_Load failed before assigning it. Each child has
                // its own try, so one failing Dispose does not skip the rest.
                if (child == null) continue;
                try
                {
                    child.Visible = false;
                    child.Parent?.Controls.Remove(child);
                    child.Dispose();
                }
                catch { }
            }
            try
            {
                // The NFC field is switched off before Exit. Each device shutdown has its own try,
                // so a failure with NFC_V1 still lets CBL_PRG close.
                NFC_V1.FieldOff();
                NFC_V1.Exit();
            }
            catch { }
            try
            {
                CBL_PRG.Close();
            }
            catch { }
            if (notifyIcon != null)
            {
                // Hiding the icon before Dispose removes it from the tray right away, and the
                // field is nulled so later code sees it as gone.
                notifyIcon.Visible = false;
                notifyIcon.Dispose();
                notifyIcon = null;
            }

            // 4. 关闭其余所有顶层窗体
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // ToArray takes a snapshot because closing a form changes Application.OpenForms
                // during the loop. This window is skipped because it is already closing.
                if (form == this) continue;
                try
                {
                    form.Close();
                }
                catch { }
            }
        }

        private void InitializeNotifyIcon()
        {
            notifyIcon = new NotifyIcon();
            notifyIcon.Icon = Properties.Resources.elvefen;
            notifyIcon.Text = "ELVEFEN Programming Utility";
            notifyMenu = new ContextMenuStrip();
            // Any mouse button clicked on the tray icon shows and restores the window and brings
            // it to the front.
            notifyIcon.MouseClick += (s, e) =>
            {
                this.Show();
                WindowState = FormWindowState.Normal;
                Activate();
            };
            notifyIcon.Visible = true;
        }
        private void tBn_OffLine_Save_Click(object sender, EventArgs e)
        {
            ushort iout = 0;
            try
            {
                // An exception from GetIoutSet counts as a current of 0. The check sits in
                // finally, so it runs after either path, and 0 leads to the out-of-range message.
                iout = frmHome.GetIoutSet();
            }
            catch
            {
                iout = 0;
            }
            finally
            {
                if (iout > 0)
                {
                    // The OK flag is cleared before the dialog. Whatever the result, the offline
                    // save timer only starts in NFC mode with the V2 programmer. Otherwise a
                    // confirmed dialog only stores profile_name.
                    set_ok_flag(false);
                    OfflineCfg off = new OfflineCfg();
                    off.StartPosition = FormStartPosition.CenterParent;
                    if (off.ShowDialog() == DialogResult.OK)
                    {
                        profile_name = off.GetProfileName();
                        if (nfc_mode_selected && (nfc_v2_selected))
                        {                      
                            bStatus_NFC_Write_In_Process = 1;
                            bInform_NFC_Write_Stop = false;
                            tmr_nfc_v2_offline_save.Interval = TIMER_BASE_INTERVAL;
                            tmr_nfc_v2_offline_save.Start();
                            change_EnableSTA_Button(false);
                            // The offline save button is disabled separately, in addition to the
                            // buttons covered by change_EnableSTA_Button(false).
                            tBn_OffLine_Save.Enabled = false; 
                        }                      
                    }                   
                }
                else 
                { 
                    update_status_lab(str_IsetOutRange);
                }                         
            }
        }
        private string Get_Hw_Cfg_Str(byte b_hw_cfg)
        {
            // Example: 42 gives "T4_CW(42)", and an unknown byte such as 0 gives "NC".
            if (_hwConfigDict.TryGetValue(b_hw_cfg, out var info))
                return info.Config;
            return "NC";
        }
        private byte Get_Hw_Cfg_Byte(string hw_cfg)
        {
            // Despite the name, this returns the channel count of the entry whose display string
            // matches, not its key. "T2_CW(22)" gives 2. An unmatched string, including "NC",
            // gives 4.
            foreach (var kv in _hwConfigDict)
            {
                if (kv.Value.Config == hw_cfg)
                    return kv.Value.Channel;
            }
            return 4;
        }
        private void StartUsbReadProcess(bool isFromButton)
        {
            // The in-process flag is set and the stop request cleared before the timer starts, so
            // the first tick sees a running job with no pending stop.
            bStatus_USB_Read_In_Process = 1;
            bInform_USB_Read_Stop = false;
            tmr_usb_Read.Interval = TIMER_BASE_INTERVAL;
            tmr_usb_Read.Start();
            change_EnableSTA_Button(false);
            set_ok_flag(false);
            read_by_btn = isFromButton;
            // verify_fail is reset only for reads not started by a button. A button-started read
            // leaves its previous value unchanged.
            if (!isFromButton) verify_fail = false;
        }
        private void StartUsbWriteProcess()
        {
            // The OK flag is not cleared here. tBtn_Write_CBL_PRG_Click clears it before calling
            // this.
            bStatus_USB_Write_In_Process = 1;
            bInform_USB_Write_Stop = false;
            tmr_usb_Write.Interval = TIMER_BASE_INTERVAL;
            tmr_usb_Write.Start();
            change_EnableSTA_Button(false);
        }
        private void StartNfcReadProcess()
        {
            bInform_NFC_Read_Stop = false;
            bStatus_NFC_Read_In_Process = 1;
            // One timer is chosen in priority order: V2, then the CPR30 reader when
            // nfc_v3_selected is set, otherwise the V1 reader. With the default flags (all true)
            // the V2 timer runs.
            if (nfc_v2_selected)
            {
                tmr_nfc_v2_read.Interval = TIMER_BASE_INTERVAL;
                tmr_nfc_v2_read.Start();
            }
            else if (nfc_v3_selected)
            {
                tmr_nfc_cpr30_read.Interval = TIMER_BASE_INTERVAL;
                tmr_nfc_cpr30_read.Start();
            }
            else
            {
                tmr_nfc_Read.Interval = TIMER_BASE_INTERVAL;
                tmr_nfc_Read.Start();
            }
            change_EnableSTA_Button(false);
            // After the other buttons are disabled, Read is re-enabled and turned red, so a second
            // click reaches bt_Read_Click while bStatus_NFC_Read_In_Process is set and becomes a
            // stop request.
            tBtn_Read.ForeColor = Color.Red;
            tBtn_Read.Enabled = true;
        }
        private void StartNfcWriteProcess()
        {
            bStatus_NFC_Write_In_Process = 1;
            bInform_NFC_Write_Stop = false;
            if (nfc_v2_selected)
            {
                tmr_nfc_v2_write.Interval = TIMER_BASE_INTERVAL;
                tmr_nfc_v2_write.Start();
            }
            else if (nfc_v3_selected)
            {
                tmr_nfc_cpr30_write.Interval = TIMER_BASE_INTERVAL;
                tmr_nfc_cpr30_write.Start();
            }
            else
            {
                tmr_nfc_Write.Interval = TIMER_BASE_INTERVAL;
                tmr_nfc_Write.Start();
            }
            // As with reading, Write is the one button left enabled and marked red while the NFC
            // write runs.
            change_EnableSTA_Button(false);
            tBtn_Write.ForeColor = Color.Red;
            tBtn_Write.Enabled = true;
        }
        private void StopAllProgramProcess()
        {
            // Only jobs marked in process get a stop request, and which group is checked depends
            // on the current mode. In NFC mode the V1 timer is set to 50 ms and the V2 timer to
            // 200 ms. In cable mode both USB timers are set to 100 ms.
            if (nfc_mode_selected)
            {
                if (bStatus_NFC_Write_In_Process > 0) 
                { 
                    bInform_NFC_Write_Stop = true; 
                    tmr_nfc_Write.Interval = TIMER_BASE_INTERVAL;
                    tmr_nfc_v2_write.Interval = TIMER_STOP_INTERVAL_NFC_V2;
                }
                if (bStatus_NFC_Read_In_Process > 0) 
                { 
                    bInform_NFC_Read_Stop = true; 
                    tmr_nfc_Read.Interval = TIMER_BASE_INTERVAL;
                    tmr_nfc_v2_read.Interval = TIMER_STOP_INTERVAL_NFC_V2;
                }
            }
            else
            {
                if (bStatus_USB_Write_In_Process > 0) 
                { 
                    bInform_USB_Write_Stop = true; 
                    tmr_usb_Write.Interval = TIMER_STOP_INTERVAL_USB;
                }
                if (bStatus_USB_Read_In_Process > 0) 
                { 
                    bInform_USB_Read_Stop = true; 
                    tmr_usb_Read.Interval = TIMER_STOP_INTERVAL_USB;
                }
            }
        }


        private void tBtn_Read_CBL_PRG_Click(object sender, EventArgs e)
        {
            // A null sender means the handler was called from code rather than by a click, which
            // StartUsbReadProcess records in read_by_btn.
            bool isFromButton = sender != null;
            StartUsbReadProcess(isFromButton);
        }

        private void tBtn_Write_CBL_PRG_Click(object sender, EventArgs e)
        {
            ushort iout = 0;
            try
            {
                // The same current check as the offline save: an exception or a set current of 0
                // blocks the write and shows str_IsetOutRange.
                iout = frmHome.GetIoutSet();
            }
            catch
            {
                iout = 0;
            }
            if (iout > 0)
            {
                set_ok_flag(false);
                StartUsbWriteProcess();
            }
            else
            {
                update_status_lab(str_IsetOutRange);
            }
        }

        private void bt_Read_Click(object sender, EventArgs e)
        {
            // In NFC mode the click toggles: a running read gets a stop request, and otherwise a
            // new read starts. In cable mode every call starts a USB read and passes on whether a
            // real sender was given.
            bool isFromButton = sender != null;   
            if (nfc_mode_selected)
            {
                if (bStatus_NFC_Read_In_Process > 0)
                {
                    bInform_NFC_Read_Stop = true;
                    // All three NFC read timers are set to 50 ms, whichever one is running, so the
                    // stop is seen on the next short tick.
                    tmr_nfc_Read.Interval = TIMER_BASE_INTERVAL;
                    tmr_nfc_v2_read.Interval = TIMER_BASE_INTERVAL; 
                    tmr_nfc_cpr30_read.Interval = TIMER_BASE_INTERVAL;
                }
                else
                {
                    StartNfcReadProcess();
                }
            }
            else
            {
                StartUsbReadProcess(isFromButton);
            }
        }
    }
}
