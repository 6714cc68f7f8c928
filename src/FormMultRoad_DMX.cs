/*
 * Backs a WinForms panel of DMX settings. The owning code pushes device values in through the Set
 * methods and reads them back through the Get methods, and every value lives only in its on-screen
 * control. Change handlers keep the derived display in step. Dimming levels become percent text on
 * either a linear scale or the lookup table, the per-channel addresses follow the start address,
 * and channel rows are shown or hidden by a channel count read from another open form's "ch_qua"
 * label. Several setters catch and ignore exceptions, so a rejected value leaves the control as it
 * was.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace WindowsFormsApplication_TalraVio
{
    public class FormMultRoad_DMX : Form
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private Label lab_rdl_dsc;
        private Label lab_VALSANEX_Rly_Dly;
        private Label lab_VALSANEX_FailMode;
        private Label lab_VALSANEX_SyncMode;
        private Label lab_VALSANEX_DimCurve;
        private Label lab_VALSANEX_FailModeTime;
        private Label lab_VALSANEX_MinDimLev;
        private Label lab_VALSANEX_DMX_start_adr;
        private Label lab_FalLev;
        private Label lab_VALSANEX_dmx_FailModeTime;
        private Label lab_VALSANEX_dmx_MinDimLev;
        private Label lb_CH4;
        private Label lb_CH3;
        private Label lb_CH2;
        private Label lb_CH1;
        private Label VALSANEX_Fail_Lev_sub_1_lab;
        private Label VALSANEX_Fail_Lev_sub_2_lab;
        private Label VALSANEX_Fail_Lev_sub_3_lab;
        private Label VALSANEX_Fail_Lev_sub_4_lab;
        private Label lab_VALSANEX_DMX_ch_adr;
        private MakeRadioButton VALSANEX_DimCurve_Lin;
        private MakeRadioButton VALSANEX_DimCurve_Log;
        private MakeRadToggleSwitch VALSANEX_DMX_FailMode;
        private MakeRadToggleSwitch VALSANEX_DMX_Sync;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_1;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_2;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_3;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_4;
        private MakeNumericUpDown VALSANEX_dmx_FailModeTime;
        private MakeNumericUpDown upd_rly_dly;
        private MakeNumericUpDown VALSANEX_dmx_MinDimLev;
        private MakeNumericUpDown VALSANEX_dmx_start_addr;
        private MakeNumericUpDown VALSANEX_dmx_addr2;
        private MakeNumericUpDown VALSANEX_dmx_addr1;
        private MakeNumericUpDown VALSANEX_dmx_addr3;
        private MakeNumericUpDown VALSANEX_dmx_addr4;
        /// <summary>
        /// Lookup used for the logarithmic curve, with one entry per byte level, so a byte index
        /// from 0 to 255 always lands inside the array. Callers divide an entry by 16000 to get a
        /// 0..1 fraction: level 255 gives 16000/16000 = 1.0 (100%), and level 0 gives 0, which the
        /// callers then raise to 0.001.
        /// </summary>
        private ushort[] DMX_LogTable= new ushort[] {
            0,
            16,
            16,
            17,
            17,
            18,
            18,
            19,
            19,
            20,
            20,
            21,
            22,
            22,
            23,
            23,
            24,
            25,
            25,
            26,
            27,
            28,
            28,
            29,
            30,
            31,
            32,
            33,
            33,
            34,
            35,
            36,
            37,
            38,
            39,
            40,
            42,
            43,
            44,
            45,
            46,
            48,
            49,
            50,
            52,
            53,
            55,
            56,
            58,
            59,
            61,
            63,
            64,
            66,
            68,
            70,
            72,
            74,
            76,
            78,
            80,
            82,
            85,
            87,
            89,
            92,
            94,
            97,
            100,
            102,
            105,
            108,
            111,
            114,
            117,
            121,
            124,
            127,
            131,
            135,
            138,
            142,
            146,
            150,
            154,
            159,
            163,
            167,
            172,
            177,
            182,
            187,
            192,
            197,
            203,
            208,
            214,
            220,
            226,
            232,
            239,
            245,
            252,
            259,
            266,
            274,
            281,
            289,
            297,
            305,
            314,
            322,
            331,
            341,
            350,
            360,
            370,
            380,
            390,
            401,
            412,
            424,
            435,
            447,
            460,
            473,
            486,
            499,
            513,
            527,
            542,
            557,
            572,
            588,
            604,
            621,
            638,
            656,
            674,
            693,
            712,
            731,
            752,
            773,
            794,
            816,
            838,
            862,
            886,
            910,
            935,
            961,
            988,
            1015,
            1043,
            1072,
            1102,
            1132,
            1164,
            1196,
            1229,
            1263,
            1298,
            1334,
            1371,
            1409,
            1448,
            1488,
            1529,
            1571,
            1615,
            1659,
            1705,
            1752,
            1801,
            1851,
            1902,
            1955,
            2009,
            2064,
            2122,
            2180,
            2241,
            2303,
            2366,
            2432,
            2499,
            2568,
            2639,
            2712,
            2788,
            2865,
            2944,
            3026,
            3109,
            3195,
            3284,
            3375,
            3468,
            3564,
            3663,
            3764,
            3868,
            3975,
            4085,
            4198,
            4315,
            4434,
            4557,
            4683,
            4813,
            4946,
            5083,
            5223,
            5368,
            5517,
            5669,
            5826,
            5987,
            6153,
            6324,
            6499,
            6678,
            6863,
            7053,
            7248,
            7449,
            7655,
            7867,
            8085,
            8309,
            8539,
            8775,
            9018,
            9268,
            9524,
            9788,
            10059,
            10337,
            10623,
            10917,
            11219,
            11530,
            11849,
            12177,
            12514,
            12861,
            13216,
            13582,
            13958,
            14345,
            14742,
            15150,
            15569,
            16000,
            16000
        };
        /// <summary>
        /// Everything is set up by InitializeComponent, including the event wiring and the initial
        /// Unit texts. Those texts are written directly by the designer code, not produced by the
        /// handlers.
        /// </summary>
        public FormMultRoad_DMX()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces only the row captions; unit texts and radio button labels keep whatever they
        /// already hold.
        /// </summary>
        public void SwtLangEng()
        {
            lab_VALSANEX_DMX_ch_adr.Text = "DMX Address";
            lab_VALSANEX_DMX_start_adr.Text = "DMX Start Address";
            lab_VALSANEX_SyncMode.Text = "DMX Sync Mode";
            lab_VALSANEX_FailMode.Text = "DMX Fail Mode";
            lab_FalLev.Text = "DMX Fail Mode Level";
            lab_VALSANEX_FailModeTime.Text = "DMX Fail Mode Timeout";
            lab_VALSANEX_DimCurve.Text = "DMX Dimming Curve";
            lab_VALSANEX_MinDimLev.Text = "DMX Min Dim Level";
            lab_VALSANEX_Rly_Dly.Text = "Output Relay Open Delay";
        }
        public void SwtLangChs()
        {
            lab_VALSANEX_DMX_ch_adr.Text = "DMX地址";
            lab_VALSANEX_DMX_start_adr.Text = "DMX起始地址";
            lab_VALSANEX_SyncMode.Text = "DMX同步模式";
            lab_VALSANEX_FailMode.Text = "DMX信号故障保护";
            lab_FalLev.Text = "DMX信号故障预设调光";
            lab_VALSANEX_FailModeTime.Text = "DMX信号故障判断时间";
            lab_VALSANEX_DimCurve.Text = "DMX调光曲线";
            lab_VALSANEX_MinDimLev.Text = "DMX最小调光值";
            lab_VALSANEX_Rly_Dly.Text = "输出继电器延时";
        }
        /// <summary>
        /// Passing false hides the sync, minimum dim level and relay delay rows together, captions
        /// included; true shows them again.
        /// </summary>
        public void CBL_PRG_Invisible(bool b)
        {
            lab_VALSANEX_SyncMode.Visible = b;
            VALSANEX_DMX_Sync.Visible = b;
            lab_VALSANEX_MinDimLev.Visible = b;
            VALSANEX_dmx_MinDimLev.Visible = b;
            lab_VALSANEX_Rly_Dly.Visible = b;
            upd_rly_dly.Visible = b;
            lab_rdl_dsc.Visible = b;
        }
        /// <summary>
        /// Indexes 1 to 4 return that channel's fail level as a byte. Any other index, including 0,
        /// returns 255.
        /// </summary>
        public byte GetSubDmxFailLevel(ushort index)
        {
            byte result = byte.MaxValue;
            if (index == 1)
            {
                result = Convert.ToByte(VALSANEX_Fail_Lev_sub_1.Value);
            }
            if (index == 2)
            {
                result = Convert.ToByte(VALSANEX_Fail_Lev_sub_2.Value);
            }
            if (index == 3)
            {
                result = Convert.ToByte(VALSANEX_Fail_Lev_sub_3.Value);
            }
            if (index == 4)
            {
                result = Convert.ToByte(VALSANEX_Fail_Lev_sub_4.Value);
            }
            return result;
        }
        /// <summary>
        /// Indexes outside 1 to 4 do nothing. An exception from the assignment, such as a value the
        /// control rejects, is caught and ignored, so the control keeps its previous value.
        /// </summary>
        public void SetSubDmxFailLevel(byte index, byte lev_read)
        {
            try
            {
                if (index == 1)
                {
                    VALSANEX_Fail_Lev_sub_1.Value = lev_read;
                }
                if (index == 2)
                {
                    VALSANEX_Fail_Lev_sub_2.Value = lev_read;
                }
                if (index == 3)
                {
                    VALSANEX_Fail_Lev_sub_3.Value = lev_read;
                }
                if (index == 4)
                {
                    VALSANEX_Fail_Lev_sub_4.Value = lev_read;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A value above the control's Maximum of 512 is replaced by the Minimum, not the Maximum;
        /// for example, 600 becomes 1. Setting the value raises ValueChanged, which recomputes the
        /// four channel addresses.
        /// </summary>
        public void SetDMXaddr(ushort adr)
        {
            if (adr > VALSANEX_dmx_start_addr.Maximum)
            {
                adr = (ushort)VALSANEX_dmx_start_addr.Minimum;
            }
            if (adr < VALSANEX_dmx_start_addr.Minimum)
            {
                adr = (ushort)VALSANEX_dmx_start_addr.Minimum;
            }
            try
            {
                VALSANEX_dmx_start_addr.Value = adr;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Scans every open form by its Name property; if two forms share a name, the last one
        /// enumerated wins. When both named forms are visible, "FormMultRoad" takes precedence, and
        /// "none" is returned when neither is found or visible.
        /// </summary>
        public string GetVisibleFormName()
        {
            Form form = null;
            Form form2 = null;
            foreach (Form mdiChild in Application.OpenForms)
            {
                if (mdiChild.Name == "FormMultRoad")
                {
                    form = mdiChild;
                }
                if (mdiChild.Name == "SportsLighting")
                {
                    form2 = mdiChild;
                }
            }
            if (form != null && form.Visible)
            {
                return "FormMultRoad";
            }
            if (form2 != null && form2.Visible)
            {
                return "SportsLighting";
            }
            return "none";
        }

        /// <summary>
        /// Only the first open form whose Name matches is examined. Its "ch_qua" control is
        /// searched for through all nested children.
        /// </summary>
        public byte GetForm_chqua(string formname)
        {
            foreach (Form mdiChild in Application.OpenForms)
            {
                if (mdiChild.Name == formname)
                {
                    // The "as Label" cast yields null when the control is missing or is not a
                    // Label, and both cases lead to the default.
                    Label label = mdiChild.Controls.Find("ch_qua", searchAllChildren: true).FirstOrDefault() as Label;
                    if (label == null || !byte.TryParse(label.Text, out byte result))
                    {
                        // Breaking out of the loop sends a missing label or unparsable text to the
                        // same default of 4 as a form that is not open. "none" from
                        // GetVisibleFormName normally ends up here too.
                        break;
                    }
                    return result;
                }
            }
            return 4;
        }
        public ushort GetDMXaddr()
        {
            // The control's Minimum of 1 and Maximum of 512 keep the conversion within ushort.
            return Convert.ToUInt16(VALSANEX_dmx_start_addr.Value);
        }
        public byte GetDMXminLev()
        {
            return Convert.ToByte(VALSANEX_dmx_MinDimLev.Value);
        }
        /// <summary>
        /// Same replacement rule as SetDMXaddr: anything above the Maximum of 254 becomes the
        /// Minimum, 1. The assigned value then goes through the ValueChanged handler, which
        /// rewrites the unit text.
        /// </summary>
        public void SetDMXminLev(byte val)
        {
            if (val > VALSANEX_dmx_MinDimLev.Maximum)
            {
                val = (byte)VALSANEX_dmx_MinDimLev.Minimum;
            }
            if (val < VALSANEX_dmx_MinDimLev.Minimum)
            {
                val = (byte)VALSANEX_dmx_MinDimLev.Minimum;
            }
            try
            {
                VALSANEX_dmx_MinDimLev.Value = val;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the minimum level as a percent into the control's Unit text. On the linear curve
        /// the fraction is level/255, except that level 1 is forced to 0.001. On the log curve it
        /// is the table entry divided by 16000. The fraction is limited to 0.001..1, then divided
        /// by 0.01 to give a percent. Example, linear 128: 128/255 = 0.50196, giving 50.196 and the
        /// text "(50.20%)".
        /// </summary>
        private void update_Lab_VALSANEX_dmx_MinLev()
        {
            byte dMXminLev = GetDMXminLev();
            double percent = 0.0;
            if (VALSANEX_DimCurve_Lin.Checked)
            {
                if (dMXminLev != 1)
                {
                    percent = dMXminLev;
                    percent /= 255.0;
                }
                else
                {
                    percent = 0.001;
                }
            }
            else
            {
                percent = DMX_LogTable[dMXminLev];
                percent /= 16000.0;
            }
            if (percent < 0.001)
            {
                percent = 0.001;
            }
            if (percent > 1.0)
            {
                percent = 1.0;
            }
            percent /= 0.01;
            // 1.0/0.01 comes out as exactly 100.0 in double arithmetic, so the top level prints as
            // "(100%)" rather than "(100.00%)".
            if (percent == 100.0 || percent == 0.0)
            {
                VALSANEX_dmx_MinDimLev.Unit = "(" + percent.ToString("0") + "%)";
            }
            else
            {
                VALSANEX_dmx_MinDimLev.Unit = "(" + percent.ToString("0.00") + "%)";
            }
        }

        /// <summary>
        /// The control holds seconds with one decimal place, from 1.2 to 25.5 in steps of 0.1, so
        /// multiplying by 10 yields 12..255 tenths, which fits the byte cast. Example: 2.5 s
        /// returns 25.
        /// </summary>
        public ushort GetDmxFailTime()
        {
            return (byte)(VALSANEX_dmx_FailModeTime.Value * 10m);
        }
        /// <summary>
        /// Takes tenths of a second and divides by 10 before assigning; for example, 25 becomes
        /// 2.5. A result outside 1.2..25.5 raises from the assignment, the exception is caught, and
        /// the old value stays.
        /// </summary>
        public void SetDmxFailTime(ushort val)
        {
            decimal value = val / 10m;
            if (val > VALSANEX_dmx_FailModeTime.Maximum)
            {
                val = (byte)VALSANEX_dmx_FailModeTime.Minimum;
            }
            if (val < VALSANEX_dmx_FailModeTime.Minimum)
            {
                val = (byte)VALSANEX_dmx_FailModeTime.Minimum;
            }
            try
            {
                VALSANEX_dmx_FailModeTime.Value = value;
            }
            catch
            {
            }
        }
        /// <summary>
        /// The curve is encoded as 85 for logarithmic and 255 for linear, and SetDMXdimCur reads
        /// the same encoding.
        /// </summary>
        public byte GetDMXdimCur()
        {
            if (VALSANEX_DimCurve_Log.Checked)
            {
                return 85;
            }
            return byte.MaxValue;
        }
        /// <summary>
        /// Only 85 selects logarithmic; every other value, 0 included, falls back to linear.
        /// </summary>
        public void SetDMXdimCur(byte val)
        {
            if (val == 85)
            {
                VALSANEX_DimCurve_Log.Checked = true;
            }
            else
            {
                VALSANEX_DimCurve_Lin.Checked = true;
            }
        }
        public bool GetDMXsynMod()
        {
            return VALSANEX_DMX_Sync.Value;
        }
        public void SetDMXsynMod(bool val)
        {
            VALSANEX_DMX_Sync.Value = val;
        }
        public bool GetDmxFailMod()
        {
            return VALSANEX_DMX_FailMode.Value;
        }
        /// <summary>
        /// The handler is called directly after setting the toggle, so channel visibility and the
        /// enabled state of the fail controls are recomputed at once from the current channel
        /// count.
        /// </summary>
        public void SetDmxFailMod(bool val)
        {
            VALSANEX_DMX_FailMode.Value = val;
            VALSANEX_DMX_FailMode_ValueChanged(null, null);
        }
        /// <summary>
        /// 254 is shown as "always off", and 2..253 are shown in seconds. Any other input, meaning
        /// 0, 1 or 255, is replaced by 15 seconds and never reaches the control.
        /// </summary>
        public void SetRelayDelay(byte rdl)
        {
            if (rdl == 254)
            {
                lab_rdl_dsc.Text = "( always off )( 2 ~ 254 )";
                upd_rly_dly.Value = rdl;
            }
            else if (rdl < 254 && rdl > 1)
            {
                lab_rdl_dsc.Text = "( Sec )( 2 ~ 254 )";
                upd_rly_dly.Value = rdl;
            }
            else
            {
                lab_rdl_dsc.Text = "( Sec )( 2 ~ 254 )";
                upd_rly_dly.Value = 15m;
            }
        }
        public byte GetRelayDelay()
        {
            return Convert.ToByte(upd_rly_dly.Value);
        }
        /// <summary>
        /// Counts are cumulative: 0 hides every channel, 2 shows CH1 and CH2, and 4 or more shows
        /// all four. Enabled is set from the count here, while the fail-mode handler sets Enabled
        /// from the fail-mode toggle, so whichever runs last decides.
        /// </summary>
        public void DMX_CH_Set(byte ch_num)
        {
            bool showCh1 = false;
            bool showCh2 = false;
            bool showCh3 = false;
            bool showCh4 = false;
            if (ch_num >= 1)
            {
                showCh1 = true;
            }
            if (ch_num >= 2)
            {
                showCh2 = true;
            }
            if (ch_num >= 3)
            {
                showCh3 = true;
            }
            if (ch_num >= 4)
            {
                showCh4 = true;
            }
            VALSANEX_Fail_Lev_sub_1.Enabled = showCh1;
            VALSANEX_Fail_Lev_sub_1.Visible = showCh1;
            VALSANEX_dmx_addr1.Visible = showCh1;
            lb_CH1.Visible = showCh1;
            VALSANEX_Fail_Lev_sub_2.Enabled = showCh2;
            VALSANEX_Fail_Lev_sub_2.Visible = showCh2;
            VALSANEX_dmx_addr2.Visible = showCh2;
            lb_CH2.Visible = showCh2;
            VALSANEX_Fail_Lev_sub_3.Enabled = showCh3;
            VALSANEX_Fail_Lev_sub_3.Visible = showCh3;
            VALSANEX_dmx_addr3.Visible = showCh3;
            lb_CH3.Visible = showCh3;
            VALSANEX_Fail_Lev_sub_4.Enabled = showCh4;
            VALSANEX_Fail_Lev_sub_4.Visible = showCh4;
            VALSANEX_dmx_addr4.Visible = showCh4;
            lb_CH4.Visible = showCh4;
        }

        /// <summary>
        /// Keeps the description text in step when the user edits the delay. The control's Minimum
        /// of 2 means the values left out by both branches never arrive here.
        /// </summary>
        private void upd_rly_dly_ValueChanged(object sender, EventArgs e)
        {
            if (upd_rly_dly.Value == 254m)
            {
                lab_rdl_dsc.Text = "( always off )( 2 ~ 254 )";
            } else if(upd_rly_dly.Value < 254m && upd_rly_dly.Value > 1m) {
                lab_rdl_dsc.Text = "( Sec )( 2 ~ 254 )";
            }
        }

        private void VALSANEX_dmx_MinDimLev_ValueChanged(object sender, EventArgs e)
        {
            update_Lab_VALSANEX_dmx_MinLev();
        }


        /// <summary>
        /// Only the linear button has a CheckedChanged handler. It recomputes the unit text of the
        /// minimum level and of all four fail levels for whichever curve is now selected, because
        /// every one of those percentages depends on the curve.
        /// </summary>
        private void VALSANEX_DimCurve_Lin_CheckedChanged(object sender, EventArgs e)
        {
            update_Lab_VALSANEX_dmx_MinLev();
            VALSANEX_Fail_Lev_sub_1_ValueChanged(sender, e);
            VALSANEX_Fail_Lev_sub_2_ValueChanged(sender, e);
            VALSANEX_Fail_Lev_sub_3_ValueChanged(sender, e);
            VALSANEX_Fail_Lev_sub_4_ValueChanged(sender, e);
        }

        /// <summary>
        /// The number of channel rows comes from the "ch_qua" label on whichever main form is
        /// visible, falling back to 4. CH1's row is hidden only when that count is 0. The four
        /// fail-level inputs and the timeout input are then enabled or disabled together by the
        /// fail-mode toggle, regardless of how many channels are shown.
        /// </summary>
        private void VALSANEX_DMX_FailMode_ValueChanged(object sender, EventArgs e)
        {
            bool dmxFailMod = GetDmxFailMod();
            string visibleFormName = GetVisibleFormName();
            byte form_chqua = GetForm_chqua(visibleFormName);
            if (form_chqua >= 1)
            {
                VALSANEX_Fail_Lev_sub_1.Visible = true;
                VALSANEX_dmx_addr1.Visible = true;
                lb_CH1.Visible = true;
            }
            else
            {
                VALSANEX_Fail_Lev_sub_1.Visible = false;
                VALSANEX_dmx_addr1.Visible = false;
                lb_CH1.Visible = false;
            }
            if (form_chqua >= 2)
            {
                VALSANEX_Fail_Lev_sub_2.Visible = true;
                VALSANEX_dmx_addr2.Visible = true;
                lb_CH2.Visible = true;
            }
            else
            {
                VALSANEX_Fail_Lev_sub_2.Visible = false;
                VALSANEX_dmx_addr2.Visible = false;
                lb_CH2.Visible = false;
            }
            if (form_chqua >= 3)
            {
                VALSANEX_Fail_Lev_sub_3.Visible = true;
                VALSANEX_dmx_addr3.Visible = true;
                lb_CH3.Visible = true;
            }
            else
            {
                VALSANEX_Fail_Lev_sub_3.Visible = false;
                VALSANEX_dmx_addr3.Visible = false;
                lb_CH3.Visible = false;
            }
            if (form_chqua >= 4)
            {
                VALSANEX_Fail_Lev_sub_4.Visible = true;
                VALSANEX_dmx_addr4.Visible = true;
                lb_CH4.Visible = true;
            }
            else
            {
                VALSANEX_Fail_Lev_sub_4.Visible = false;
                VALSANEX_dmx_addr4.Visible = false;
                lb_CH4.Visible = false;
            }
            VALSANEX_Fail_Lev_sub_1.Enabled = dmxFailMod;
            VALSANEX_Fail_Lev_sub_2.Enabled = dmxFailMod;
            VALSANEX_Fail_Lev_sub_3.Enabled = dmxFailMod;
            VALSANEX_Fail_Lev_sub_4.Enabled = dmxFailMod;
            VALSANEX_dmx_FailModeTime.Enabled = dmxFailMod;
        }

        private void test1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same percent calculation as the minimum-level unit text but always rounds to a
        /// whole number. For example, on the linear curve level 128 gives "(50%)", and level 0 is
        /// raised to 0.1 and shows "(0%)". On the log curve, 255 gives "(100%)".
        /// </summary>
        private void VALSANEX_Fail_Lev_sub_1_ValueChanged(object sender, EventArgs e)
        {
            byte level = (byte)VALSANEX_Fail_Lev_sub_1.Value;
            double percent = 0.0;
            if (VALSANEX_DimCurve_Lin.Checked)
            {
                if (level != 1)
                {
                    percent = level;
                    percent /= 255.0;
                }
                else
                {
                    percent = 0.001;
                }
            }
            else
            {
                // Level comes from a control ranged 0..255, so the table index stays in bounds.
                percent = DMX_LogTable[level];
                percent /= 16000.0;
            }
            if (percent < 0.001)
            {
                percent = 0.001;
            }
            if (percent > 1.0)
            {
                percent = 1.0;
            }
            percent /= 0.01;
            VALSANEX_Fail_Lev_sub_1.Unit = "(" + percent.ToString("0") + "%)";
        }

        /// <summary>
        /// Same calculation as channel 1, applied to channel 2's input.
        /// </summary>
        private void VALSANEX_Fail_Lev_sub_2_ValueChanged(object sender, EventArgs e)
        {
            byte level = (byte)VALSANEX_Fail_Lev_sub_2.Value;
            double percent = 0.0;
            if (VALSANEX_DimCurve_Lin.Checked)
            {
                if (level != 1)
                {
                    percent = level;
                    percent /= 255.0;
                }
                else
                {
                    percent = 0.001;
                }
            }
            else
            {
                percent = DMX_LogTable[level];
                percent /= 16000.0;
            }
            if (percent < 0.001)
            {
                percent = 0.001;
            }
            if (percent > 1.0)
            {
                percent = 1.0;
            }
            percent /= 0.01;
            VALSANEX_Fail_Lev_sub_2.Unit = "(" + percent.ToString("0") + "%)";
        }

        /// <summary>
        /// Same calculation as channel 1, applied to channel 3's input.
        /// </summary>
        private void VALSANEX_Fail_Lev_sub_3_ValueChanged(object sender, EventArgs e)
        {
            byte level = (byte)VALSANEX_Fail_Lev_sub_3.Value;
            double percent = 0.0;
            if (VALSANEX_DimCurve_Lin.Checked)
            {
                if (level != 1)
                {
                    percent = level;
                    percent /= 255.0;
                }
                else
                {
                    percent = 0.001;
                }
            }
            else
            {
                percent = DMX_LogTable[level];
                percent /= 16000.0;
            }
            if (percent < 0.001)
            {
                percent = 0.001;
            }
            if (percent > 1.0)
            {
                percent = 1.0;
            }
            percent /= 0.01;
            VALSANEX_Fail_Lev_sub_3.Unit = "(" + percent.ToString("0") + "%)";
        }

        /// <summary>
        /// Same calculation as channel 1, applied to channel 4's input.
        /// </summary>
        private void VALSANEX_Fail_Lev_sub_4_ValueChanged(object sender, EventArgs e)
        {
            byte level = (byte)VALSANEX_Fail_Lev_sub_4.Value;
            double percent = 0.0;
            if (VALSANEX_DimCurve_Lin.Checked)
            {
                if (level != 1)
                {
                    percent = level;
                    percent /= 255.0;
                }
                else
                {
                    percent = 0.001;
                }
            }
            else
            {
                percent = DMX_LogTable[level];
                percent /= 16000.0;
            }
            if (percent < 0.001)
            {
                percent = 0.001;
            }
            if (percent > 1.0)
            {
                percent = 1.0;
            }
            percent /= 0.01;
            VALSANEX_Fail_Lev_sub_4.Unit = "(" + percent.ToString("0") + "%)";
        }

        /// <summary>
        /// Any change to the start address recomputes the four per-channel addresses.
        /// </summary>
        private void VALSANEX_dmx_start_addr_ValueChanged(object sender, EventArgs e)
        {
            VALSANEX_DMX_Sync_ValueChanged(null, null);
        }

        /// <summary>
        /// With sync on, all four channels share the start address. With sync off, they take
        /// consecutive addresses from it, and the start is pulled down so the last shown channel
        /// stays at or below 512.
        /// </summary>
        private void VALSANEX_DMX_Sync_ValueChanged(object sender, EventArgs e)
        {
            if (VALSANEX_DMX_Sync.Value)
            {
                VALSANEX_dmx_addr1.Value = VALSANEX_dmx_start_addr.Value;
                VALSANEX_dmx_addr2.Value = VALSANEX_dmx_start_addr.Value;
                VALSANEX_dmx_addr3.Value = VALSANEX_dmx_start_addr.Value;
                VALSANEX_dmx_addr4.Value = VALSANEX_dmx_start_addr.Value;
                return;
            }
            // The channel count is read back from the CH label visibility, with CH1 always
            // counted. Control.Visible reads false while the form itself is hidden, so in that
            // state the count drops to 1.
            byte channels = 4;
            if (!lb_CH4.Visible)
            {
                channels--;
            }
            if (!lb_CH3.Visible)
            {
                channels--;
            }
            if (!lb_CH2.Visible)
            {
                channels--;
            }
            VALSANEX_dmx_addr1.Value = VALSANEX_dmx_start_addr.Value;
            ushort start = Convert.ToUInt16(VALSANEX_dmx_addr1.Value);
            // Example: with 4 channels and start 511, the limit is 513 - 4 = 509, so addresses
            // become 509, 510, 511 and 512. Writing the start control re-enters this handler
            // through ValueChanged, where 509 now passes the check.
            if (start > 513 - channels)
            {
                start = (ushort)(513 - channels);
                VALSANEX_dmx_addr1.Value = start;
                VALSANEX_dmx_start_addr.Value = start;
            }
            VALSANEX_dmx_addr1.Value = start;
            // Each address is one more than the previous, including channels that are currently
            // hidden.
            VALSANEX_dmx_addr2.Value = Convert.ToUInt16(VALSANEX_dmx_addr1.Value) + 1;
            VALSANEX_dmx_addr3.Value = Convert.ToUInt16(VALSANEX_dmx_addr2.Value) + 1;
            VALSANEX_dmx_addr4.Value = Convert.ToUInt16(VALSANEX_dmx_addr3.Value) + 1;
        }

        /// <summary>
        /// Releases the component container when disposing is true, then lets the Form base class
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places every control and wires the change handlers. Initial state: start
        /// address 1, addresses 1..4, fail levels 255 with "(100%)" text, timeout 1.2 s, fail mode
        /// on, sync off and the linear curve checked. Values set before a handler is attached do
        /// not run that handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_rdl_dsc = new System.Windows.Forms.Label();
            this.lab_VALSANEX_Rly_Dly = new System.Windows.Forms.Label();
            this.lab_VALSANEX_FailMode = new System.Windows.Forms.Label();
            this.lab_VALSANEX_SyncMode = new System.Windows.Forms.Label();
            this.lab_VALSANEX_DimCurve = new System.Windows.Forms.Label();
            this.lab_VALSANEX_FailModeTime = new System.Windows.Forms.Label();
            this.lab_VALSANEX_MinDimLev = new System.Windows.Forms.Label();
            this.lab_VALSANEX_DMX_start_adr = new System.Windows.Forms.Label();
            this.lab_FalLev = new System.Windows.Forms.Label();
            this.lab_VALSANEX_dmx_FailModeTime = new System.Windows.Forms.Label();
            this.lab_VALSANEX_dmx_MinDimLev = new System.Windows.Forms.Label();
            this.lb_CH4 = new System.Windows.Forms.Label();
            this.lb_CH3 = new System.Windows.Forms.Label();
            this.lb_CH2 = new System.Windows.Forms.Label();
            this.lb_CH1 = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_1_lab = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_2_lab = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_3_lab = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_4_lab = new System.Windows.Forms.Label();
            this.lab_VALSANEX_DMX_ch_adr = new System.Windows.Forms.Label();
            this.VALSANEX_dmx_addr4 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_addr3 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_addr1 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_addr2 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_start_addr = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_MinDimLev = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.upd_rly_dly = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_FailModeTime = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_4 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_3 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_2 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_1 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_DMX_Sync = new WindowsFormsApplication_TalraVio.MakeRadToggleSwitch();
            this.VALSANEX_DMX_FailMode = new WindowsFormsApplication_TalraVio.MakeRadToggleSwitch();
            this.VALSANEX_DimCurve_Lin = new WindowsFormsApplication_TalraVio.MakeRadioButton();
            this.VALSANEX_DimCurve_Log = new WindowsFormsApplication_TalraVio.MakeRadioButton();
            this.SuspendLayout();
            // 
            // lab_rdl_dsc
            // 
            this.lab_rdl_dsc.AutoSize = true;
            this.lab_rdl_dsc.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_rdl_dsc.ForeColor = System.Drawing.Color.Gray;
            this.lab_rdl_dsc.Location = new System.Drawing.Point(960, 383);
            this.lab_rdl_dsc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_rdl_dsc.Name = "lab_rdl_dsc";
            this.lab_rdl_dsc.Size = new System.Drawing.Size(144, 28);
            this.lab_rdl_dsc.TabIndex = 312;
            this.lab_rdl_dsc.Text = "( Sec )(2 ~ 254)";
            // 
            // lab_VALSANEX_Rly_Dly
            // 
            this.lab_VALSANEX_Rly_Dly.AutoSize = true;
            this.lab_VALSANEX_Rly_Dly.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_Rly_Dly.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_Rly_Dly.Location = new System.Drawing.Point(556, 383);
            this.lab_VALSANEX_Rly_Dly.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_Rly_Dly.Name = "lab_VALSANEX_Rly_Dly";
            this.lab_VALSANEX_Rly_Dly.Size = new System.Drawing.Size(233, 28);
            this.lab_VALSANEX_Rly_Dly.TabIndex = 304;
            this.lab_VALSANEX_Rly_Dly.Text = "Output Relay Open Delay";
            // 
            // lab_VALSANEX_FailMode
            // 
            this.lab_VALSANEX_FailMode.AutoSize = true;
            this.lab_VALSANEX_FailMode.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_FailMode.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_FailMode.Location = new System.Drawing.Point(30, 195);
            this.lab_VALSANEX_FailMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_FailMode.Name = "lab_VALSANEX_FailMode";
            this.lab_VALSANEX_FailMode.Size = new System.Drawing.Size(147, 28);
            this.lab_VALSANEX_FailMode.TabIndex = 303;
            this.lab_VALSANEX_FailMode.Text = "DMX Fail Mode";
            // 
            // lab_VALSANEX_SyncMode
            // 
            this.lab_VALSANEX_SyncMode.AutoSize = true;
            this.lab_VALSANEX_SyncMode.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_SyncMode.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_SyncMode.Location = new System.Drawing.Point(30, 136);
            this.lab_VALSANEX_SyncMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_SyncMode.Name = "lab_VALSANEX_SyncMode";
            this.lab_VALSANEX_SyncMode.Size = new System.Drawing.Size(158, 28);
            this.lab_VALSANEX_SyncMode.TabIndex = 302;
            this.lab_VALSANEX_SyncMode.Text = "DMX Sync Mode";
            // 
            // lab_VALSANEX_DimCurve
            // 
            this.lab_VALSANEX_DimCurve.AutoSize = true;
            this.lab_VALSANEX_DimCurve.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_DimCurve.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_DimCurve.Location = new System.Drawing.Point(30, 339);
            this.lab_VALSANEX_DimCurve.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_DimCurve.Name = "lab_VALSANEX_DimCurve";
            this.lab_VALSANEX_DimCurve.Size = new System.Drawing.Size(197, 28);
            this.lab_VALSANEX_DimCurve.TabIndex = 301;
            this.lab_VALSANEX_DimCurve.Text = "DMX Dimming Curve";
            // 
            // lab_VALSANEX_FailModeTime
            // 
            this.lab_VALSANEX_FailModeTime.AutoSize = true;
            this.lab_VALSANEX_FailModeTime.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_FailModeTime.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_FailModeTime.Location = new System.Drawing.Point(30, 279);
            this.lab_VALSANEX_FailModeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_FailModeTime.Name = "lab_VALSANEX_FailModeTime";
            this.lab_VALSANEX_FailModeTime.Size = new System.Drawing.Size(214, 28);
            this.lab_VALSANEX_FailModeTime.TabIndex = 300;
            this.lab_VALSANEX_FailModeTime.Text = "DMX Fail Mode Timout";
            // 
            // lab_VALSANEX_MinDimLev
            // 
            this.lab_VALSANEX_MinDimLev.AutoSize = true;
            this.lab_VALSANEX_MinDimLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_MinDimLev.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_MinDimLev.Location = new System.Drawing.Point(556, 339);
            this.lab_VALSANEX_MinDimLev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_MinDimLev.Name = "lab_VALSANEX_MinDimLev";
            this.lab_VALSANEX_MinDimLev.Size = new System.Drawing.Size(185, 28);
            this.lab_VALSANEX_MinDimLev.TabIndex = 299;
            this.lab_VALSANEX_MinDimLev.Text = "DMX Min Dim Level";
            // 
            // lab_VALSANEX_DMX_start_adr
            // 
            this.lab_VALSANEX_DMX_start_adr.AutoSize = true;
            this.lab_VALSANEX_DMX_start_adr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_DMX_start_adr.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_DMX_start_adr.Location = new System.Drawing.Point(30, 92);
            this.lab_VALSANEX_DMX_start_adr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_DMX_start_adr.Name = "lab_VALSANEX_DMX_start_adr";
            this.lab_VALSANEX_DMX_start_adr.Size = new System.Drawing.Size(177, 28);
            this.lab_VALSANEX_DMX_start_adr.TabIndex = 298;
            this.lab_VALSANEX_DMX_start_adr.Text = "DMX Start Address";
            // 
            // lab_FalLev
            // 
            this.lab_FalLev.AutoSize = true;
            this.lab_FalLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_FalLev.ForeColor = System.Drawing.Color.Gray;
            this.lab_FalLev.Location = new System.Drawing.Point(30, 237);
            this.lab_FalLev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_FalLev.Name = "lab_FalLev";
            this.lab_FalLev.Size = new System.Drawing.Size(196, 28);
            this.lab_FalLev.TabIndex = 297;
            this.lab_FalLev.Text = "DMX Fail Mode Level";
            // 
            // lab_VALSANEX_dmx_FailModeTime
            // 
            this.lab_VALSANEX_dmx_FailModeTime.AutoSize = true;
            this.lab_VALSANEX_dmx_FailModeTime.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_dmx_FailModeTime.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_VALSANEX_dmx_FailModeTime.Location = new System.Drawing.Point(421, 282);
            this.lab_VALSANEX_dmx_FailModeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_dmx_FailModeTime.Name = "lab_VALSANEX_dmx_FailModeTime";
            this.lab_VALSANEX_dmx_FailModeTime.Size = new System.Drawing.Size(64, 28);
            this.lab_VALSANEX_dmx_FailModeTime.TabIndex = 295;
            this.lab_VALSANEX_dmx_FailModeTime.Text = "( Sec )";
            // 
            // lab_VALSANEX_dmx_MinDimLev
            // 
            this.lab_VALSANEX_dmx_MinDimLev.AutoSize = true;
            this.lab_VALSANEX_dmx_MinDimLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_dmx_MinDimLev.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_dmx_MinDimLev.Location = new System.Drawing.Point(960, 339);
            this.lab_VALSANEX_dmx_MinDimLev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_dmx_MinDimLev.Name = "lab_VALSANEX_dmx_MinDimLev";
            this.lab_VALSANEX_dmx_MinDimLev.Size = new System.Drawing.Size(87, 28);
            this.lab_VALSANEX_dmx_MinDimLev.TabIndex = 293;
            this.lab_VALSANEX_dmx_MinDimLev.Text = "( 0.10% )";
            this.lab_VALSANEX_dmx_MinDimLev.Visible = false;
            // 
            // lb_CH4
            // 
            this.lb_CH4.AutoSize = true;
            this.lb_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH4.Location = new System.Drawing.Point(865, 8);
            this.lb_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH4.Name = "lb_CH4";
            this.lb_CH4.Size = new System.Drawing.Size(49, 28);
            this.lb_CH4.TabIndex = 317;
            this.lb_CH4.Text = "CH4";
            this.lb_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_CH3
            // 
            this.lb_CH3.AutoSize = true;
            this.lb_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH3.Location = new System.Drawing.Point(685, 8);
            this.lb_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH3.Name = "lb_CH3";
            this.lb_CH3.Size = new System.Drawing.Size(49, 28);
            this.lb_CH3.TabIndex = 316;
            this.lb_CH3.Text = "CH3";
            this.lb_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_CH2
            // 
            this.lb_CH2.AutoSize = true;
            this.lb_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH2.Location = new System.Drawing.Point(505, 8);
            this.lb_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH2.Name = "lb_CH2";
            this.lb_CH2.Size = new System.Drawing.Size(49, 28);
            this.lb_CH2.TabIndex = 315;
            this.lb_CH2.Text = "CH2";
            this.lb_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_CH1
            // 
            this.lb_CH1.AutoSize = true;
            this.lb_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH1.Location = new System.Drawing.Point(325, 8);
            this.lb_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH1.Name = "lb_CH1";
            this.lb_CH1.Size = new System.Drawing.Size(49, 28);
            this.lb_CH1.TabIndex = 314;
            this.lb_CH1.Text = "CH1";
            this.lb_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VALSANEX_Fail_Lev_sub_1_lab
            // 
            this.VALSANEX_Fail_Lev_sub_1_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_1_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_1_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_1_lab.Location = new System.Drawing.Point(402, 246);
            this.VALSANEX_Fail_Lev_sub_1_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_1_lab.Name = "VALSANEX_Fail_Lev_sub_1_lab";
            this.VALSANEX_Fail_Lev_sub_1_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_1_lab.TabIndex = 321;
            this.VALSANEX_Fail_Lev_sub_1_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_1_lab.Visible = false;
            // 
            // VALSANEX_Fail_Lev_sub_2_lab
            // 
            this.VALSANEX_Fail_Lev_sub_2_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_2_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_2_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_2_lab.Location = new System.Drawing.Point(578, 246);
            this.VALSANEX_Fail_Lev_sub_2_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_2_lab.Name = "VALSANEX_Fail_Lev_sub_2_lab";
            this.VALSANEX_Fail_Lev_sub_2_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_2_lab.TabIndex = 322;
            this.VALSANEX_Fail_Lev_sub_2_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_2_lab.Visible = false;
            // 
            // VALSANEX_Fail_Lev_sub_3_lab
            // 
            this.VALSANEX_Fail_Lev_sub_3_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_3_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_3_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_3_lab.Location = new System.Drawing.Point(753, 246);
            this.VALSANEX_Fail_Lev_sub_3_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_3_lab.Name = "VALSANEX_Fail_Lev_sub_3_lab";
            this.VALSANEX_Fail_Lev_sub_3_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_3_lab.TabIndex = 323;
            this.VALSANEX_Fail_Lev_sub_3_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_3_lab.Visible = false;
            // 
            // VALSANEX_Fail_Lev_sub_4_lab
            // 
            this.VALSANEX_Fail_Lev_sub_4_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_4_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_4_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_4_lab.Location = new System.Drawing.Point(928, 240);
            this.VALSANEX_Fail_Lev_sub_4_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_4_lab.Name = "VALSANEX_Fail_Lev_sub_4_lab";
            this.VALSANEX_Fail_Lev_sub_4_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_4_lab.TabIndex = 324;
            this.VALSANEX_Fail_Lev_sub_4_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_4_lab.Visible = false;
            // 
            // lab_VALSANEX_DMX_ch_adr
            // 
            this.lab_VALSANEX_DMX_ch_adr.AutoSize = true;
            this.lab_VALSANEX_DMX_ch_adr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_DMX_ch_adr.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_DMX_ch_adr.Location = new System.Drawing.Point(30, 48);
            this.lab_VALSANEX_DMX_ch_adr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_DMX_ch_adr.Name = "lab_VALSANEX_DMX_ch_adr";
            this.lab_VALSANEX_DMX_ch_adr.Size = new System.Drawing.Size(131, 28);
            this.lab_VALSANEX_DMX_ch_adr.TabIndex = 337;
            this.lab_VALSANEX_DMX_ch_adr.Text = "DMX Address";
            // 
            // VALSANEX_dmx_addr4
            // 
            this.VALSANEX_dmx_addr4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr4.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr4.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr4.BorderWidth = 2;
            this.VALSANEX_dmx_addr4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr4.ButtonVisible = false;
            this.VALSANEX_dmx_addr4.CornerRadius = 5;
            this.VALSANEX_dmx_addr4.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr4.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr4.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr4.Location = new System.Drawing.Point(815, 48);
            this.VALSANEX_dmx_addr4.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr4.Name = "VALSANEX_dmx_addr4";
            this.VALSANEX_dmx_addr4.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr4.TabIndex = 366;
            this.VALSANEX_dmx_addr4.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr4.Unit = "";
            this.VALSANEX_dmx_addr4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_addr3
            // 
            this.VALSANEX_dmx_addr3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr3.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr3.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr3.BorderWidth = 2;
            this.VALSANEX_dmx_addr3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr3.ButtonVisible = false;
            this.VALSANEX_dmx_addr3.CornerRadius = 5;
            this.VALSANEX_dmx_addr3.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr3.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr3.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr3.Location = new System.Drawing.Point(635, 48);
            this.VALSANEX_dmx_addr3.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr3.Name = "VALSANEX_dmx_addr3";
            this.VALSANEX_dmx_addr3.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr3.TabIndex = 365;
            this.VALSANEX_dmx_addr3.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr3.Unit = "";
            this.VALSANEX_dmx_addr3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_addr1
            // 
            this.VALSANEX_dmx_addr1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr1.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr1.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr1.BorderWidth = 2;
            this.VALSANEX_dmx_addr1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr1.ButtonVisible = false;
            this.VALSANEX_dmx_addr1.CornerRadius = 5;
            this.VALSANEX_dmx_addr1.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr1.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr1.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr1.Location = new System.Drawing.Point(276, 48);
            this.VALSANEX_dmx_addr1.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr1.Name = "VALSANEX_dmx_addr1";
            this.VALSANEX_dmx_addr1.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr1.TabIndex = 364;
            this.VALSANEX_dmx_addr1.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr1.Unit = "";
            this.VALSANEX_dmx_addr1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_addr2
            // 
            this.VALSANEX_dmx_addr2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr2.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr2.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr2.BorderWidth = 2;
            this.VALSANEX_dmx_addr2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr2.ButtonVisible = false;
            this.VALSANEX_dmx_addr2.CornerRadius = 5;
            this.VALSANEX_dmx_addr2.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr2.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr2.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr2.Location = new System.Drawing.Point(455, 48);
            this.VALSANEX_dmx_addr2.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr2.Name = "VALSANEX_dmx_addr2";
            this.VALSANEX_dmx_addr2.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr2.TabIndex = 363;
            this.VALSANEX_dmx_addr2.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr2.Unit = "";
            this.VALSANEX_dmx_addr2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_start_addr
            // 
            this.VALSANEX_dmx_start_addr.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_start_addr.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_start_addr.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_start_addr.BorderWidth = 2;
            this.VALSANEX_dmx_start_addr.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_start_addr.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_start_addr.CornerRadius = 5;
            this.VALSANEX_dmx_start_addr.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_start_addr.DecimalPlaces = 1;
            this.VALSANEX_dmx_start_addr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_start_addr.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_start_addr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.Location = new System.Drawing.Point(276, 92);
            this.VALSANEX_dmx_start_addr.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.Name = "VALSANEX_dmx_start_addr";
            this.VALSANEX_dmx_start_addr.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_start_addr.TabIndex = 361;
            this.VALSANEX_dmx_start_addr.Text = "makeNumericUpDown1";
            this.VALSANEX_dmx_start_addr.Unit = "";
            this.VALSANEX_dmx_start_addr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.ValueChanged += new System.EventHandler(this.VALSANEX_dmx_start_addr_ValueChanged);
            // 
            // VALSANEX_dmx_MinDimLev
            // 
            this.VALSANEX_dmx_MinDimLev.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_MinDimLev.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_MinDimLev.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_MinDimLev.BorderWidth = 2;
            this.VALSANEX_dmx_MinDimLev.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_MinDimLev.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_MinDimLev.CornerRadius = 5;
            this.VALSANEX_dmx_MinDimLev.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_MinDimLev.DecimalPlaces = 1;
            this.VALSANEX_dmx_MinDimLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_MinDimLev.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_MinDimLev.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.Location = new System.Drawing.Point(815, 333);
            this.VALSANEX_dmx_MinDimLev.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.Name = "VALSANEX_dmx_MinDimLev";
            this.VALSANEX_dmx_MinDimLev.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_MinDimLev.TabIndex = 360;
            this.VALSANEX_dmx_MinDimLev.Text = "makeNumericUpDown1";
            this.VALSANEX_dmx_MinDimLev.Unit = "(0.10%)";
            this.VALSANEX_dmx_MinDimLev.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.ValueChanged += new System.EventHandler(this.VALSANEX_dmx_MinDimLev_ValueChanged);
            // 
            // upd_rly_dly
            // 
            this.upd_rly_dly.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.upd_rly_dly.BackColor = System.Drawing.Color.White;
            this.upd_rly_dly.BorderColor = System.Drawing.Color.DarkGray;
            this.upd_rly_dly.BorderWidth = 2;
            this.upd_rly_dly.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.upd_rly_dly.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.upd_rly_dly.CornerRadius = 5;
            this.upd_rly_dly.Cursor = System.Windows.Forms.Cursors.Default;
            this.upd_rly_dly.DecimalPlaces = 1;
            this.upd_rly_dly.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.upd_rly_dly.ForeColor = System.Drawing.Color.Black;
            this.upd_rly_dly.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upd_rly_dly.Location = new System.Drawing.Point(815, 383);
            this.upd_rly_dly.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.upd_rly_dly.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.upd_rly_dly.Name = "upd_rly_dly";
            this.upd_rly_dly.Size = new System.Drawing.Size(147, 34);
            this.upd_rly_dly.TabIndex = 359;
            this.upd_rly_dly.Text = "makeNumericUpDown1";
            this.upd_rly_dly.Unit = "";
            this.upd_rly_dly.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.upd_rly_dly.ValueChanged += new System.EventHandler(this.upd_rly_dly_ValueChanged);
            // 
            // VALSANEX_dmx_FailModeTime
            // 
            this.VALSANEX_dmx_FailModeTime.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_FailModeTime.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_FailModeTime.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_FailModeTime.BorderWidth = 2;
            this.VALSANEX_dmx_FailModeTime.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_FailModeTime.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_FailModeTime.CornerRadius = 5;
            this.VALSANEX_dmx_FailModeTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_FailModeTime.DecimalPlaces = 1;
            this.VALSANEX_dmx_FailModeTime.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_FailModeTime.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_FailModeTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.Location = new System.Drawing.Point(276, 279);
            this.VALSANEX_dmx_FailModeTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.Name = "VALSANEX_dmx_FailModeTime";
            this.VALSANEX_dmx_FailModeTime.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_FailModeTime.TabIndex = 358;
            this.VALSANEX_dmx_FailModeTime.Text = "makeNumericUpDown1";
            this.VALSANEX_dmx_FailModeTime.Unit = "";
            this.VALSANEX_dmx_FailModeTime.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.ValueChanged += new System.EventHandler(this.test1_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_4
            // 
            this.VALSANEX_Fail_Lev_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_4.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_4.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_4.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_4.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_4.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_4.Location = new System.Drawing.Point(815, 237);
            this.VALSANEX_Fail_Lev_sub_4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_4.Name = "VALSANEX_Fail_Lev_sub_4";
            this.VALSANEX_Fail_Lev_sub_4.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_4.TabIndex = 357;
            this.VALSANEX_Fail_Lev_sub_4.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_4.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_4.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_4_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_3
            // 
            this.VALSANEX_Fail_Lev_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_3.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_3.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_3.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_3.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_3.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_3.Location = new System.Drawing.Point(635, 237);
            this.VALSANEX_Fail_Lev_sub_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_3.Name = "VALSANEX_Fail_Lev_sub_3";
            this.VALSANEX_Fail_Lev_sub_3.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_3.TabIndex = 356;
            this.VALSANEX_Fail_Lev_sub_3.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_3.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_3.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_3_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_2
            // 
            this.VALSANEX_Fail_Lev_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_2.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_2.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_2.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_2.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_2.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_2.Location = new System.Drawing.Point(455, 237);
            this.VALSANEX_Fail_Lev_sub_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_2.Name = "VALSANEX_Fail_Lev_sub_2";
            this.VALSANEX_Fail_Lev_sub_2.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_2.TabIndex = 355;
            this.VALSANEX_Fail_Lev_sub_2.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_2.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_2.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_2_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_1
            // 
            this.VALSANEX_Fail_Lev_sub_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_1.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_1.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_1.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_1.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_1.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_1.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_1.Location = new System.Drawing.Point(276, 237);
            this.VALSANEX_Fail_Lev_sub_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_1.Name = "VALSANEX_Fail_Lev_sub_1";
            this.VALSANEX_Fail_Lev_sub_1.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_1.TabIndex = 354;
            this.VALSANEX_Fail_Lev_sub_1.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_1.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_1.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_1_ValueChanged);
            // 
            // VALSANEX_DMX_Sync
            // 
            this.VALSANEX_DMX_Sync.AnimationSpeed = 0.2F;
            this.VALSANEX_DMX_Sync.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DMX_Sync.BorderColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_Sync.BorderWidth = 1;
            this.VALSANEX_DMX_Sync.CornerRadius = 8;
            this.VALSANEX_DMX_Sync.FalseBackgroundColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_Sync.FalseThumbColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_Sync.Location = new System.Drawing.Point(276, 141);
            this.VALSANEX_DMX_Sync.Name = "VALSANEX_DMX_Sync";
            this.VALSANEX_DMX_Sync.Size = new System.Drawing.Size(36, 18);
            this.VALSANEX_DMX_Sync.SwitchHeight = 18;
            this.VALSANEX_DMX_Sync.SwitchWidth = 36;
            this.VALSANEX_DMX_Sync.TabIndex = 345;
            this.VALSANEX_DMX_Sync.Text = "makeRadToggleSwitch1";
            this.VALSANEX_DMX_Sync.ThumbPadding = 2;
            this.VALSANEX_DMX_Sync.ThumbSize = 11;
            this.VALSANEX_DMX_Sync.TrueBackgroundColor = System.Drawing.Color.Red;
            this.VALSANEX_DMX_Sync.TrueThumbColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_Sync.Value = false;
            this.VALSANEX_DMX_Sync.ValueChanged += new System.EventHandler(this.VALSANEX_DMX_Sync_ValueChanged);
            // 
            // VALSANEX_DMX_FailMode
            // 
            this.VALSANEX_DMX_FailMode.AnimationSpeed = 0.2F;
            this.VALSANEX_DMX_FailMode.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DMX_FailMode.BorderColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_FailMode.BorderWidth = 1;
            this.VALSANEX_DMX_FailMode.CornerRadius = 9;
            this.VALSANEX_DMX_FailMode.FalseBackgroundColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_FailMode.FalseThumbColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_FailMode.Location = new System.Drawing.Point(276, 200);
            this.VALSANEX_DMX_FailMode.Name = "VALSANEX_DMX_FailMode";
            this.VALSANEX_DMX_FailMode.Size = new System.Drawing.Size(36, 18);
            this.VALSANEX_DMX_FailMode.SwitchHeight = 18;
            this.VALSANEX_DMX_FailMode.SwitchWidth = 36;
            this.VALSANEX_DMX_FailMode.TabIndex = 344;
            this.VALSANEX_DMX_FailMode.Text = "makeRadToggleSwitch1";
            this.VALSANEX_DMX_FailMode.ThumbPadding = 2;
            this.VALSANEX_DMX_FailMode.ThumbSize = 11;
            this.VALSANEX_DMX_FailMode.TrueBackgroundColor = System.Drawing.Color.Red;
            this.VALSANEX_DMX_FailMode.TrueThumbColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_FailMode.Value = true;
            this.VALSANEX_DMX_FailMode.ValueChanged += new System.EventHandler(this.VALSANEX_DMX_FailMode_ValueChanged);
            // 
            // VALSANEX_DimCurve_Lin
            // 
            this.VALSANEX_DimCurve_Lin.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DimCurve_Lin.Checked = true;
            this.VALSANEX_DimCurve_Lin.CircleSpacing = 8;
            this.VALSANEX_DimCurve_Lin.CircleThickness = 2;
            this.VALSANEX_DimCurve_Lin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Lin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Lin.InnerCircleColor = System.Drawing.Color.Red;
            this.VALSANEX_DimCurve_Lin.InnerCircleSize = 8;
            this.VALSANEX_DimCurve_Lin.Location = new System.Drawing.Point(276, 338);
            this.VALSANEX_DimCurve_Lin.Name = "VALSANEX_DimCurve_Lin";
            this.VALSANEX_DimCurve_Lin.OuterCircleColor = System.Drawing.Color.Silver;
            this.VALSANEX_DimCurve_Lin.OuterCircleSize = 16;
            this.VALSANEX_DimCurve_Lin.Size = new System.Drawing.Size(113, 30);
            this.VALSANEX_DimCurve_Lin.TabIndex = 343;
            this.VALSANEX_DimCurve_Lin.TabStop = true;
            this.VALSANEX_DimCurve_Lin.Text = "Linear";
            this.VALSANEX_DimCurve_Lin.TextColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Lin.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Lin.UseVisualStyleBackColor = false;
            this.VALSANEX_DimCurve_Lin.CheckedChanged += new System.EventHandler(this.VALSANEX_DimCurve_Lin_CheckedChanged);
            // 
            // VALSANEX_DimCurve_Log
            // 
            this.VALSANEX_DimCurve_Log.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DimCurve_Log.CircleSpacing = 8;
            this.VALSANEX_DimCurve_Log.CircleThickness = 2;
            this.VALSANEX_DimCurve_Log.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Log.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Log.InnerCircleColor = System.Drawing.Color.Red;
            this.VALSANEX_DimCurve_Log.InnerCircleSize = 8;
            this.VALSANEX_DimCurve_Log.Location = new System.Drawing.Point(276, 374);
            this.VALSANEX_DimCurve_Log.Name = "VALSANEX_DimCurve_Log";
            this.VALSANEX_DimCurve_Log.OuterCircleColor = System.Drawing.Color.Silver;
            this.VALSANEX_DimCurve_Log.OuterCircleSize = 16;
            this.VALSANEX_DimCurve_Log.Size = new System.Drawing.Size(158, 30);
            this.VALSANEX_DimCurve_Log.TabIndex = 342;
            this.VALSANEX_DimCurve_Log.Text = "logarithmic";
            this.VALSANEX_DimCurve_Log.TextColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Log.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Log.UseVisualStyleBackColor = false;
            // 
            // FormMultRoad_DMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.VALSANEX_dmx_addr4);
            this.Controls.Add(this.VALSANEX_dmx_addr3);
            this.Controls.Add(this.VALSANEX_dmx_addr1);
            this.Controls.Add(this.VALSANEX_dmx_addr2);
            this.Controls.Add(this.VALSANEX_dmx_start_addr);
            this.Controls.Add(this.VALSANEX_dmx_MinDimLev);
            this.Controls.Add(this.upd_rly_dly);
            this.Controls.Add(this.VALSANEX_dmx_FailModeTime);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_4);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_3);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_2);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_1);
            this.Controls.Add(this.VALSANEX_DMX_Sync);
            this.Controls.Add(this.VALSANEX_DMX_FailMode);
            this.Controls.Add(this.VALSANEX_DimCurve_Lin);
            this.Controls.Add(this.VALSANEX_DimCurve_Log);
            this.Controls.Add(this.lab_VALSANEX_DMX_ch_adr);
            this.Controls.Add(this.lb_CH1);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_4_lab);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_3_lab);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_2_lab);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_1_lab);
            this.Controls.Add(this.lb_CH4);
            this.Controls.Add(this.lb_CH3);
            this.Controls.Add(this.lb_CH2);
            this.Controls.Add(this.lab_rdl_dsc);
            this.Controls.Add(this.lab_VALSANEX_Rly_Dly);
            this.Controls.Add(this.lab_VALSANEX_FailMode);
            this.Controls.Add(this.lab_VALSANEX_SyncMode);
            this.Controls.Add(this.lab_VALSANEX_DimCurve);
            this.Controls.Add(this.lab_VALSANEX_FailModeTime);
            this.Controls.Add(this.lab_VALSANEX_MinDimLev);
            this.Controls.Add(this.lab_VALSANEX_DMX_start_adr);
            this.Controls.Add(this.lab_FalLev);
            this.Controls.Add(this.lab_VALSANEX_dmx_FailModeTime);
            this.Controls.Add(this.lab_VALSANEX_dmx_MinDimLev);
            this.Name = "FormMultRoad_DMX";
            this.Text = "FormMultRoad_DMX";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
