/*
 * Runs two end-to-end paths through FrmMain. The first answers the programmer chooser, and the NFC
 * Gen2 port dialog when it appears, through handlers in Ui.Answers keyed by form name. The second
 * builds a tag image with TagImage.Make, overwrites four checksummed groups with Group, points the
 * program at the file through TALRAVIO_TAG_IMAGE, runs a read and checks each value on the
 * luminaire data page.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devices;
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
            // port stays null unless the PrgNfcV2cfg dialog is shown, so the last assert checks
            // that this dialog appears for the Gen2 row and for no other.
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
                // Ui.Start with No starts on the cable programmer
                // (ConfigXmlKeepsLanguageAndModeAcrossARestart finds mode "cable" after it), which
                // is why only the cable row starts from OK.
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
        public void Gen1ReadFillsTheLuminaireDataPageWithTheTagsValues()
        {
            string tag = Path.GetTempFileName();
            TagImage.Make(new[] { tag, "--model", "LED-075W-C1050-AR-D", "--imax", "1050", "--imin", "700", "--iset", "1050" });
            byte[] image = File.ReadAllBytes(tag);
            // Block 88: GTIN, ID number, life, temperature, year, week, four words, 24-bit lumen, CRI.
            Group(image, 88, 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xFF, 0xEE, 0xDD, 0xCC, 0xBB, 0xAA, 0x99, 0x88,
                  50, 85, 24, 13, 0x00, 0x96, 0x00, 0x0F, 0x00, 0xDC, 0x00, 0xF0, 0xFF, 0xFF, 0xFE, 80);
            // Block 104: CCT, distribution type, a colour starting with a zero byte, rated starts at 27.
            Group(image, 104, new byte[] { 0x0F, 0xA0, 3 }.Concat(new byte[24]).Concat(new byte[] { 0xFF, 0xFF }).ToArray());
            // Blocks 112/120: the first 30 ID bytes with their zeros, then a second part up to its zero.
            Group(image, 112, Encoding.ASCII.GetBytes("LUM-A\0\0x".PadRight(30, '\0')));
            // Group writes at byte block * 4, so the group at block 112 ends at byte 480, where
            // block 120 begins, and the ID string runs on across the two.
            Group(image, 120, Encoding.ASCII.GetBytes("B7\0z"));
            File.WriteAllBytes(tag, image);
            Environment.SetEnvironmentVariable("TALRAVIO_TAG_IMAGE", tag);
            var main = Ui.Start(DialogResult.OK);
            try
            {
                Ui.Field<ToolStripButton>(main, "tBtn_Read").PerformClick();
                // Ui.Pump with a predicate gets up to 15000 to see the status reach
                // str_Read_End_OK; its result is asserted, so a read that never ends fails here.
                Assert.True(Ui.Pump(15000, () => Ui.Field<Label>(main, "label_STATUS").Text == Ui.Field<string>(main, "str_Read_End_OK")));
                Ui.Field<ToolStripButton>(main, "tBtn_LumInfo").PerformClick();

                var page = Ui.Field<D4i_LumInfo>(main, "frmLumInfo");
                Assert.True(page.Visible);
                // Multi-byte values are read big-endian from the group bytes: 0x00 0x96 gives 150,
                // 0x0F 0xA0 gives CCT 4000, 0xFF 0xFF gives 65535 starts, and FF FF FE gives light
                // output 0xFFFFFE.
                Assert.Equal(0x0123456789ABUL, page.Get_GTIN());
                Assert.Equal(0xFFEEDDCCBBAA9988UL, page.Get_ID_Number());
                Assert.Equal(new byte[] { 50, 85, 24, 13, 80, 3 },
                    new[] { page.Get_Rated_Life(), page.Get_Rated_Temp(), page.Get_Man_YY(), page.Get_Man_WW(), page.Get_CRI(), page.Get_DisTyp() });
                Assert.Equal(new ushort[] { 150, 15, 220, 240, 4000, 65535 },
                    new[] { page.Get_InputPwr(), page.Get_InputPwrMin(), page.Get_AcVoltMin(), page.Get_AcVoltMax(), page.Get_CCT(), page.Get_Rated_Starts() });
                Assert.Equal(0xFFFFFEu, page.Get_LightOutput());
                // The colour's 24 bytes start with a zero, and Get_Color is expected to give null.
                Assert.Null(page.Get_Color());
                Assert.Equal("LUM-A\0\0x".PadRight(30, '\0') + "B7", page.Get_ID_String());
            }
            finally
            {
                main.Close();
                Environment.SetEnvironmentVariable("TALRAVIO_TAG_IMAGE", null);
                File.Delete(tag);
            }
        }

        /// <summary>Puts a 32-byte group at the block, erased after the data, with its checksum in byte 31.</summary>
        static void Group(byte[] image, int block, params byte[] data)
        {
            // The group starts as 32 bytes of 0xFF. Data longer than 32 bytes makes CopyTo throw,
            // and a 32nd data byte would be overwritten by the checksum; the calls here pass 30
            // bytes or fewer.
            byte[] g = Enumerable.Repeat((byte)0xFF, 32).ToArray();
            data.CopyTo(g, 0);
            // The checksum covers bytes 0 to 30, including the 0xFF fill, and is stored in byte
            // 31.
            g[31] = new CheckSum.CRC().GetChecksum(g, 0, 31);
            g.CopyTo(image, block * 4);
        }
    }
}
