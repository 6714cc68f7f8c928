/*
 * Checks that a page's settings survive Save profile and Load profile on FrmMain's toolbar, and
 * also covers a load from a file that is not XML, the language switch, and the language and mode
 * kept in Config.xml. Each Kind holds the steps for one page: Setup brings the page up as a read
 * would, Fill writes one of two value sets, and Read flattens the page's getters into a string.
 * The round-trip test fills set 1, saves, fills set 2, loads the same file and expects set 1's
 * string back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    /// <summary>Save profile, Load profile, language and Config.xml, run from FrmMain's toolbar.</summary>
    public class ProfileTests
    {
        static T F<T>(object o, string name) => Ui.Field<T>(o, name);

        /// <summary>
        /// Writes a non-public instance field found on the object's own type; GetField gives null
        /// for a wrong name, so a typo ends in a NullReferenceException.
        /// </summary>
        static void Set(object o, string name, object value)
            => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);

        static void Click(FrmMain m, string button) => F<ToolStripItem>(m, button).PerformClick();

        /// <summary>Answers the next file dialog as a user does: types the path, presses Save/Open.</summary>
        static void AnswerFileDialog(string path)
        {
            // Mono's file dialog opens in ~/Desktop and first stops on a notice where that is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The handler removes itself first, so it answers only the next file dialog, and each
            // dialog needs a new call before the click that opens it. It types into the first
            // DropDown-style combo box and presses whichever of Save or Open the dialog has.
            Ui.Answers["DialogForm"] = f =>
            {
                Ui.Answers.Remove("DialogForm");
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>
        /// A fresh GUID in "N" form (32 hex digits) keeps one run's profile file from meeting
        /// another's; each test deletes its own file in finally.
        /// </summary>
        static string NewPath() => Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid().ToString("N") + ".xml");

        // The pages are chosen as a driver read chooses them: by model name (NFC) or by the cable
        // programmer's channel count and driver type.
        static void Nfc(FrmMain m, string model) => Ui.Call(m, "UI_change_by_ModuleNome_NFC", model, "NC");

        /// <summary>
        /// Both fields are written before UI_change_by_ModuleNome_CBL runs. A channel count of 0xFF
        /// means a single channel: Cable(m, "ABC", 0xFF, 0x0B) leaves isMultiChn false, and
        /// Cable(m, "ABC-4", 4, 1) sets it true.
        /// </summary>
        static void Cable(FrmMain m, string model, byte channels, byte type)
        {
            Set(m, "cbl_drv_type", type);
            Set(m, "isMultiChn", channels != 0xFF);
            Ui.Call(m, "UI_change_by_ModuleNome_CBL", model, channels, type);
        }

        /// <summary>
        /// Programmer is the answer Ui.Start gives the programmer question: OK for the NFC kinds
        /// and No for the cable ones. Fill is called with 1 and then 2, and the two sets must read
        /// differently through Read.
        /// </summary>
        class Kind
        {
            public DialogResult Programmer = DialogResult.OK;
            public Action<FrmMain> Setup;
            public Action<FrmMain, int> Fill;
            public Func<FrmMain, string> Read;
        }

        static FormHome Home(FrmMain m) => F<FormHome>(m, "frmHome");
        static FormTmrDim Tmr(FrmMain m) => F<FormTmrDim>(m, "frmTmr");
        static FormOTP Otp(FrmMain m) => F<FormOTP>(m, "frmOTP");
        static string Join<T>(IEnumerable<T> v) => string.Join(",", v);

        /// <summary>
        /// Set 1 puts the home page on dim mode 11 and the timer on the given mode. Set 2 uses dim
        /// mode 10 and a different timer mode, 14 for Timer(11) and 11 otherwise, so the mode
        /// itself is part of what Load must restore.
        /// </summary>
        static Kind Timer(byte mode) => new Kind
        {
            Setup = m => Nfc(m, "ABC-100"),
            Fill = (m, v) =>
            {
                Home(m).SetDimModeNFC(v == 1 ? (byte)11 : (byte)10);
                Tmr(m).SetTimerModeNFC(v == 1 ? mode : (byte)(mode == 11 ? 14 : 11));
                // SetConfig and GetConfig both take the given mode, so both sets write their
                // levels and times under it. For v = 1: levels 89,80,70,60,50,31, times
                // 3600,9000,5400,1800,900,0, and slew 31.
                Tmr(m).SetConfig(mode, new ushort[] { (ushort)(90 - v), 80, 70, 60, 50, (ushort)(30 + v) },
                    new double[] { 3600 * v, 9000, 5400, 1800, 900, 0 }, (ushort)(30 + v));
                Tmr(m).SetPwrOnTime(8 + v);
                Tmr(m).SetMidNight((byte)(12 + v));
            },
            Read = m =>
            {
                var lev = new ushort[6]; var tim = new double[6]; ushort slew = 0;
                Tmr(m).GetConfig(mode, ref lev, ref tim, ref slew);
                // Only the first five times go into the string, so the sixth is never compared.
                // Mode 14 adds the power-on percentage box, and mode 15 adds the midnight power-on
                // box and GetMidNight.
                string s = $"{Home(m).GetDimModeNFC()} {Tmr(m).GetTimerModeNFC()} {Join(lev)} {Join(tim.Take(5))} {slew}";
                if (mode == 14) s += " " + F<MakeNumericUpDown>(Tmr(m), "PwrOnTime_Pcnt").Value;
                if (mode == 15) s += $" {F<MakeNumericUpDown>(Tmr(m), "PwrOnTime_Mid").Value} {Tmr(m).GetMidNight()}";
                return s;
            },
        };

        static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>
        {
            ["current"] = new Kind
            {
                Setup = m => { Nfc(m, "ABC-100"); Home(m).SetIoutRang(1400, 350); },
                Fill = (m, v) =>
                {
                    // The currents 700 and 800 stay inside the 350 to 1400 range Setup gives. Dim
                    // mode 10 against 12, dim-off low 0.5 against 1.0 and high 2.0 against 3.0
                    // also tell the two sets apart.
                    Home(m).IoutSet((ushort)(600 + 100 * v));
                    Home(m).SetDimModeNFC(v == 1 ? (byte)10 : (byte)12);
                    Home(m).SetDimOff_L(0.5 * v);
                    Home(m).SetDimOff_H(1.0 + v);
                },
                Read = m => $"{Home(m).GetDrvModel()} {Home(m).GetIoutSet()} {Home(m).GetDimModeNFC()} {Home(m).GetDimOff_L()} {Home(m).GetDimOff_H()}",
            },
            ["timer fixed"] = Timer(11),
            ["timer power-on"] = Timer(14),
            ["timer midnight"] = Timer(15),
            ["cv"] = new Kind
            {
                Setup = m => Nfc(m, "ABC-V024"),
                Fill = (m, v) =>
                {
                    var cv = F<FormHomeCV>(m, "frmHomeCV");
                    cv.ResetVoutSet(23 + v); cv.ResetFreqSet(500 + v); cv.ResetFadeInSet(v); cv.ResetFadeOuSet(2 + v);
                    cv.ResetMaxLevSet(200 + v); cv.ResetMinLevSet(20 + v);
                },
                Read = m =>
                {
                    var cv = F<FormHomeCV>(m, "frmHomeCV");
                    // Visible is part of the string, so after the load the CV page must be shown
                    // or hidden as it was at save; the voltage is formatted to one decimal.
                    return $"{cv.Visible} {cv.GetVoutSet():0.0} {cv.GetFreqSet()} {cv.GetFadeInSet()} {cv.GetFadeOuSet()} {cv.GetMaxLevSet()} {cv.GetMinLevSet()}";
                },
            },
            ["multi-channel"] = new Kind
            {
                Setup = m => { Nfc(m, "ABC-TYKQ"); for (ushort i = 1; i <= 4; i++) F<FormMultRoad>(m, "frmMultRoad").SetSubIoutRang(i, 2000, 100); },
                Fill = (m, v) => { for (byte i = 1; i <= 4; i++) F<FormMultRoad>(m, "frmMultRoad").ResetSubIoutSet(i, (ushort)(500 + 100 * i + v)); },
                Read = m =>
                {
                    // This page numbers its channels 1 to 4; set 1 gives 601, 701, 801 and 901,
                    // inside the 100 to 2000 range from Setup.
                    var mr = F<FormMultRoad>(m, "frmMultRoad");
                    return $"{mr.GetChn_Qua()} " + Join(Enumerable.Range(1, 4).Select(i => mr.GetSubIoutSet((ushort)i)));
                },
            },
            ["multi-channel dmx"] = new Kind
            {
                Setup = m => Nfc(m, "ABC-TYKQ"),
                Fill = (m, v) =>
                {
                    var d = F<FormMultRoad_DMX>(m, "frmMultRoad_DMX");
                    // Set 1 turns sync and fail mode on with dim curve 85, and set 2 turns them
                    // off with 255; each channel's fail level is 100 + channel + v.
                    d.SetDMXaddr((ushort)(10 + v)); d.SetDMXminLev((byte)(5 + v)); d.SetDMXdimCur(v == 1 ? (byte)85 : (byte)255);
                    d.SetDMXsynMod(v == 1); d.SetDmxFailMod(v == 1); d.SetDmxFailTime((ushort)(20 + v));
                    for (byte i = 1; i <= 4; i++) d.SetSubDmxFailLevel(i, (byte)(100 + i + v));
                    d.SetRelayDelay((byte)(10 + v));
                },
                Read = m =>
                {
                    var d = F<FormMultRoad_DMX>(m, "frmMultRoad_DMX");
                    return $"{d.GetDMXaddr()} {d.GetDMXminLev()} {d.GetDMXdimCur()} {d.GetDMXsynMod()} {d.GetDmxFailMod()} {d.GetDmxFailTime()} {d.GetRelayDelay()} "
                        + Join(Enumerable.Range(1, 4).Select(i => d.GetSubDmxFailLevel((ushort)i)));
                },
            },
            ["dmx"] = new Kind
            {
                Setup = m => Nfc(m, "ABC-MR"),
                Fill = (m, v) =>
                {
                    var d = F<DMX>(m, "frmDMX");
                    // The fail mode is passed as 1 in both sets, so only its level (51 or 52) and
                    // time (31 or 32) change.
                    d.Set_ShortAddr((ushort)(100 + v)); d.Set_DimCurve((byte)v); d.Set_FailMode(1, (byte)(50 + v), (ushort)(30 + v));
                },
                Read = m =>
                {
                    var d = F<DMX>(m, "frmDMX");
                    d.Get_FailMode(out byte mode, out byte level, out ushort time);
                    return $"{d.Get_ShortAddr()} {d.Get_DimCurve()} {mode} {level} {time}";
                },
            },
            ["dali"] = new Kind
            {
                Setup = m => Nfc(m, "ABC-AR"),
                Fill = (m, v) =>
                {
                    var d = F<DAL>(m, "frmDAL");
                    // The short address is shifted left one bit with the low bit set: v = 1 gives
                    // (11 << 1) | 1 = 23, and v = 2 gives 25. The curve is v - 1, so 0 and then 1.
                    d.Set_ShortAddr((byte)(((10 + v) << 1) | 1)); d.Set_DimmCurve((byte)(v - 1)); d.Set_FadeTime((byte)(3 + v)); d.Set_FadeRate((byte)(5 + v));
                    d.Set_MinimumLevel((byte)(180 + v)); d.Set_MaximumLevel((byte)(250 - v)); d.Set_PowerOnLevel((byte)(200 + v));
                    d.Set_SystemFailureLevel((byte)(190 + v)); d.Set_EOF((byte)(100 + v));
                },
                Read = m =>
                {
                    var d = F<DAL>(m, "frmDAL");
                    return $"{d.Get_ShortAddr()} {d.Get_DimmCurve()} {d.Get_FadeTime()} {d.Get_FadeRate()} {d.Get_MinimumLevel()} {d.Get_MaximumLevel()} {d.Get_PowerOnLevel()} {d.Get_SystemFailureLevel()} {d.Get_EOF()}";
                },
            },
            ["luminaire data"] = new Kind
            {
                Setup = m => Nfc(m, "ABC-GR"),
                Fill = (m, v) =>
                {
                    var l = F<D4i_LumInfo>(m, "frmLumInfo");
                    // Every field that Fill sets, the DPS status included (0x44 against 0), is
                    // offset by v and appears in Read.
                    l.Show_GTIN(123456789012UL + (ulong)v); l.Show_ID_Number(4000UL + (ulong)v); l.Show_Color("Red" + v); l.Show_ID_String("Lamp " + v);
                    l.Show_Man_YY((byte)(20 + v)); l.Show_Man_WW((byte)(10 + v)); l.Show_InputPwr((ushort)(100 + v)); l.Show_InputPwrMin((ushort)(10 + v));
                    l.Show_AcVoltMin((ushort)(100 + v)); l.Show_AcVoltMax((ushort)(240 + v)); l.Show_LightOutput(20000U + (uint)v); l.Show_CRI((byte)(80 + v));
                    l.Show_CCT((ushort)(4000 + v)); l.Show_DisTyp((byte)v); l.Show_Rated_Life((byte)(50 + v)); l.Show_Rated_Temp((byte)(25 + v)); l.Show_Rated_Starts((ushort)(1000 + v));
                    F<D4i_DPS>(m, "frmDPS").Show_DPS_Sta(v == 1 ? (byte)0x44 : (byte)0);
                },
                Read = m =>
                {
                    var l = F<D4i_LumInfo>(m, "frmLumInfo");
                    return $"{l.Get_GTIN()} {l.Get_ID_Number()} {l.Get_Color()} {l.Get_ID_String()} {l.Get_Man_YY()} {l.Get_Man_WW()} {l.Get_InputPwr()} {l.Get_InputPwrMin()} "
                        + $"{l.Get_AcVoltMin()} {l.Get_AcVoltMax()} {l.Get_LightOutput()} {l.Get_CRI()} {l.Get_CCT()} {l.Get_DisTyp()} {l.Get_Rated_Life()} {l.Get_Rated_Temp()} "
                        + $"{l.Get_Rated_Starts()} {F<D4i_DPS>(m, "frmDPS").Get_DPS_Sta()}";
                },
            },
            ["thermal protection"] = new Kind
            {
                Setup = m => { Nfc(m, "ABC-100"); Set(m, "b_ntc_cfg", (byte)224); },
                Fill = (m, v) =>
                {
                    // Setup writes 224 to b_ntc_cfg on the main form; set 1 passes 224 as the
                    // second byte and set 2 passes 255, and the numbers given to LoadConfigSilent
                    // differ by v.
                    Otp(m).SetNTCena_NFC(224, v == 1 ? (byte)224 : (byte)255, false);
                    Otp(m).LoadConfigSilent((ushort)(500 + v), (ushort)(400 + v), 300, (byte)(50 + v));
                },
                Read = m => OtpText(m),
            },
            ["constant lumen"] = new Kind
            {
                Setup = m => Nfc(m, "ABC-100"),
                Fill = (m, v) =>
                {
                    // There are ten levels of 80 + i + v and nine times of 5i + v, so set 1 starts
                    // at 81 and 1, and set 2 at 82 and 2.
                    F<FormCLO>(m, "frmCLO").SetCLOEna(v == 1);
                    F<FormCLO>(m, "frmCLO").SetConfig(Enumerable.Range(0, 10).Select(i => (decimal)(80 + i + v)).ToArray(),
                        Enumerable.Range(0, 9).Select(i => (ushort)(5 * i + v)).ToArray());
                },
                Read = m =>
                {
                    var lev = new decimal[10]; var tim = new ushort[9];
                    F<FormCLO>(m, "frmCLO").GetConfig(ref lev, ref tim);
                    return $"{F<FormCLO>(m, "frmCLO").GetCLOEna()} {Join(lev)} {Join(tim)}";
                },
            },
            ["cable single channel"] = new Kind
            {
                Programmer = DialogResult.No,
                Setup = m => { Cable(m, "ABC", 0xFF, 0x0B); Home(m).SetIoutRang(1400, 350); },
                Fill = (m, v) =>
                {
                    // Set 2 switches the programmer to a four-channel type 1 driver, and Read
                    // includes Home(m).Visible, so the load must leave the home page shown or
                    // hidden as it was at save.
                    if (v == 2) Cable(m, "ABC-4", 4, 1);
                    Home(m).IoutSet((ushort)(700 + v));
                    Otp(m).SetNTCena_CBL(v == 1 ? (byte)60 : (byte)100);
                    Otp(m).Reset_Config((ushort)(500 + v), (ushort)(400 + v), 0, v == 1 ? (byte)60 : (byte)100);
                },
                Read = m => $"{Home(m).Visible} {Home(m).GetIoutSet()} {OtpText(m)}",
            },
            ["cable sports"] = new Kind
            {
                Programmer = DialogResult.No,
                Setup = m => { Cable(m, "ABC-4", 4, 1); for (ushort i = 1; i <= 4; i++) F<SportsLighting>(m, "frmSpl").SetSubIoutRang(i, 2000, 100); },
                Fill = (m, v) => { for (byte i = 1; i <= 4; i++) F<SportsLighting>(m, "frmSpl").ResetSubIoutSet(i, (ushort)(500 + 100 * i + v)); },
                Read = m =>
                {
                    var s = F<SportsLighting>(m, "frmSpl");
                    return $"{s.Visible} {s.GetChn_Qua()} " + Join(Enumerable.Range(1, 4).Select(i => s.GetSubIoutSet((ushort)i)));
                },
            },
            ["cable agriculture"] = new Kind
            {
                Programmer = DialogResult.No,
                Setup = m => { Cable(m, "ABC-4", 4, 0); for (ushort i = 0; i < 4; i++) F<AgricultureLighting>(m, "frmAgi").SetSubIoutRang(i, 2000, 100); },
                Fill = (m, v) =>
                {
                    // This page numbers its channels 0 to 3, unlike the sports and multi-channel
                    // pages. Set 1 gives currents 501 to 801, maximum voltages 501 to 504 and
                    // minimum voltages 201 to 204.
                    var a = F<AgricultureLighting>(m, "frmAgi");
                    for (byte i = 0; i < 4; i++) { a.ResetSubIoutSet(i, (ushort)(500 + 100 * i + v)); a.SetVoMax(i, 500 + i + v); a.SetVoMin(i, 200 + i + v); }
                    a.SetPoMax(300 + v); a.SetPoMin(100 + v); a.SetMultMode(v == 1); a.SetDimOff_L(0.5 * v); a.SetDimOff_H(1.0 + v);
                },
                Read = m =>
                {
                    var a = F<AgricultureLighting>(m, "frmAgi");
                    return $"{a.Visible} {a.GetChn_Qua()} {a.GetPoMax()} {a.GetPoMin()} {a.GetMultMode()} {a.GetDimOff_L()} {a.GetDimOff_H()} "
                        + Join(Enumerable.Range(0, 4).Select(i => $"{a.GetSubIoutSet((ushort)i)}/{a.GetVoMax((ushort)i)}/{a.GetVoMin((ushort)i)}"));
                },
            },
        };

        /// <summary>
        /// GetConfig fills u, h, val and off through refs in that order; off is left out of the
        /// string, so only the NTC setting, u, h and val are compared.
        /// </summary>
        static string OtpText(FrmMain m)
        {
            ushort u = 0, h = 0, off = 0; byte val = 0;
            Otp(m).GetConfig(ref u, ref h, ref val, ref off);
            return $"{Otp(m).GetNTCena(false)} {u} {h} {val}";
        }

        [Theory]
        [InlineData("current")]
        [InlineData("timer fixed")]
        [InlineData("timer power-on")]
        [InlineData("timer midnight")]
        [InlineData("cv")]
        [InlineData("multi-channel")]
        [InlineData("multi-channel dmx")]
        [InlineData("dmx")]
        [InlineData("dali")]
        [InlineData("luminaire data")]
        [InlineData("thermal protection")]
        [InlineData("constant lumen")]
        [InlineData("cable single channel")]
        [InlineData("cable sports")]
        [InlineData("cable agriculture")]
        public void SavedProfileLoadsBackIntoThePage(string kind)
        {
            var k = Kinds[kind];
            var main = Ui.Start(k.Programmer);
            string path = NewPath();
            try
            {
                k.Setup(main);
                k.Fill(main, 1);
                string saved = k.Read(main);
                AnswerFileDialog(path);
                Click(main, "tBtn_Save");
                Assert.True(File.Exists(path));

                k.Fill(main, 2);
                // Set 2 must read differently from set 1; otherwise the final equality would pass
                // even if Load restored nothing.
                Assert.NotEqual(saved, k.Read(main));
                AnswerFileDialog(path);
                Click(main, "tBtn_Load");
                Assert.Equal(saved, k.Read(main));
            }
            finally { main.Close(); File.Delete(path); }
        }

        [Fact]
        public void AFileThatIsNotXmlShowsTheErrorAndChangesNothing()
        {
            var k = Kinds["current"];
            var main = Ui.Start(DialogResult.OK);
            string path = NewPath();
            try
            {
                k.Setup(main);
                k.Fill(main, 1);
                string before = k.Read(main);
                // The name ends in .xml, but the text is not XML. The status must show str_Err2,
                // and the page must read exactly as it did before the load.
                File.WriteAllText(path, "model=ABC-100; not xml");
                AnswerFileDialog(path);
                Click(main, "tBtn_Load");
                Assert.Equal(F<string>(main, "str_Err2"), F<Label>(main, "label_STATUS").Text);
                Assert.Equal(before, k.Read(main));
            }
            finally { main.Close(); File.Delete(path); }
        }

        [Fact]
        public void LanguageTwiceReturnsToEnglish()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                Click(main, "tBn_Language");
                Assert.Equal("读取档案", F<ToolStripItem>(main, "tBtn_Load").Text);
                Click(main, "tBn_Language");
                Assert.Equal("Load", F<ToolStripItem>(main, "tBtn_Load").Text);
                Assert.Equal("Status:", F<Label>(main, "lab_status").Text);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void ConfigXmlKeepsLanguageAndModeAcrossARestart()
        {
            // Config.xml sits in the test assembly's folder, where every start shares it. It is
            // deleted in finally, and because the assembly disables test parallelization, no other
            // test runs while it exists.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
            // The No answer starts the program in cable mode, and closing the form writes that
            // mode to Config.xml along with the language.
            var main = Ui.Start(DialogResult.No);
            FrmMain again = null;
            try
            {
                Click(main, "tBn_Language");
                main.Close();
                var doc = new XmlDocument();
                doc.Load(config);
                Assert.Equal("cable", doc.GetElementsByTagName("mode")[0].InnerText);

                // The second start answers OK, yet the toolbar must stay Chinese and str_cfg_mode
                // must still read "cable", so both come from Config.xml.
                again = Ui.Start(DialogResult.OK);
                Assert.Equal("读取档案", F<ToolStripItem>(again, "tBtn_Load").Text);
                Assert.Equal("cable", F<string>(again, "str_cfg_mode"));
            }
            finally { again?.Close(); File.Delete(config); }
        }
    }
}
