using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    public class FormsTests
    {
        [Theory]
        [InlineData("bt_NfcV2", "NFC Gen2", true, true, false)]
        [InlineData("bt_NfcV1", "NFC Gen1", true, false, false)]
        [InlineData("bt_Cpr30", "NFC CPR30", true, false, true)]
        [InlineData("bt_Cable", "Cable", false, false, false)]
        public void ProgrammerButtonChoosesTheProgrammerOfTheClickedChooserButton(string button, string text, bool nfc, bool v2, bool v3)
        {
            string port = null;
            Ui.Answers["PrgNfcV2cfg"] = f =>
            {
                port = "/tmp/no-such-programmer";
                Ui.Find<ComboBox>(f, "cBox_COMM").Text = port;
                Ui.Find<Button>(f, "bt_OK").PerformClick();
            };
            // Start with another programmer, then choose again through the toolbar's programmer button.
            var main = Ui.Start(button == "bt_Cable" ? DialogResult.OK : DialogResult.No);
            try
            {
                Ui.Answers["FormHelp2"] = f => Ui.Find<Button>(f, button).PerformClick();
                Ui.Field<ToolStripButton>(main, "tBtn_Prog").PerformClick();

                Assert.Equal(text, Ui.Field<ToolStripButton>(main, "tBtn_Prog").Text);
                Assert.Equal(nfc, Ui.Field<bool>(main, "nfc_mode_selected"));
                Assert.Equal(v2, Ui.Field<bool>(main, "nfc_v2_selected"));
                Assert.Equal(v3, Ui.Field<bool>(main, "nfc_v3_selected"));
                Assert.Equal(v2, port != null);
            }
            finally { Ui.Answers.Remove("PrgNfcV2cfg"); main.Close(); }
        }

        [Fact]
        public void LuminaireDataPageKeepsWhatTheTagReadGivesIt()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var page = Ui.Field<D4i_LumInfo>(main, "frmLumInfo");
                // Group 88: GTIN, ID number, life, temperature, year, week, four words, 24-bit lumen, CRI.
                Read(main, "LoadD4iLumAllInfo", page, new byte[] {
                    0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xFF, 0xEE, 0xDD, 0xCC, 0xBB, 0xAA, 0x99, 0x88,
                    50, 85, 24, 13, 0x00, 0x96, 0x00, 0x0F, 0x00, 0xDC, 0x00, 0xF0, 0xFF, 0xFF, 0xFE, 80 });
                // Group 104: CCT, distribution type, colour starting with a zero byte, rated starts, DPS.
                var opt = new byte[32];
                opt[0] = 0x0F; opt[1] = 0xA0; opt[2] = 3; opt[27] = 0xFF; opt[28] = 0xFF;
                Read(main, "LoadD4iOpticalDpsInfo", page, opt, Ui.Field<D4i_DPS>(main, "frmDPS"));
                // ID string: the first 30 bytes with their zeros, then the second part up to its zero.
                Read(main, "LoadD4iIdString", page, Encoding.ASCII.GetBytes("LUM-A\0\0x".PadRight(30, '\0')));
                Read(main, "LoadD4iAppendIdString", page, Encoding.ASCII.GetBytes("B7\0z".PadRight(30, '\0')));

                Assert.Equal(0x0123456789ABUL, page.Get_GTIN());
                Assert.Equal(0xFFEEDDCCBBAA9988UL, page.Get_ID_Number());
                Assert.Equal(new byte[] { 50, 85, 24, 13, 80, 3 },
                    new[] { page.Get_Rated_Life(), page.Get_Rated_Temp(), page.Get_Man_YY(), page.Get_Man_WW(), page.Get_CRI(), page.Get_DisTyp() });
                Assert.Equal(new ushort[] { 150, 15, 220, 240, 4000, 65535 },
                    new[] { page.Get_InputPwr(), page.Get_InputPwrMin(), page.Get_AcVoltMin(), page.Get_AcVoltMax(), page.Get_CCT(), page.Get_Rated_Starts() });
                Assert.Equal(0xFFFFFEu, page.Get_LightOutput());
                Assert.Null(page.Get_Color());
                Assert.Equal("LUM-A\0\0x".PadRight(30, '\0') + "B7", page.Get_ID_String());
            }
            finally { main.Close(); }
        }

        /// <summary>Runs one of FrmMain's tag-group loaders over the given bytes, as a reader's buffer.</summary>
        static void Read(FrmMain main, string loader, params object[] pageAndBytes)
        {
            var bytes = (byte[])pageAndBytes.First(o => o is byte[]);
            Func<byte, byte> readByte = a => bytes[a];
            var type = typeof(FrmMain).GetNestedType("ReadNfcByteDelegate", System.Reflection.BindingFlags.NonPublic);
            var args = new object[] { Delegate.CreateDelegate(type, readByte.Target, readByte.Method) }
                .Concat(pageAndBytes.Where(o => !(o is byte[]))).ToArray();
            Ui.Call(main, loader, args);
        }
    }
}
