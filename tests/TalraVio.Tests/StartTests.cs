/*
 * Checks that once the chooser is answered OK, panel_home hosts thirteen forms, the home page is
 * visible and the programmer button reads NFC Gen1.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace TalraVio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowHostsItsThirteenPagesAfterTheChooser()
        {
            var main = Ui.Start(DialogResult.OK);
            try
            {
                var panel = Ui.Field<Panel>(main, "panel_home");
                Assert.Equal(13, panel.Controls.OfType<Form>().Count());
                Assert.True(Ui.Field<FormHome>(main, "frmHome").Visible);
                Assert.Equal("NFC Gen1", Ui.Field<ToolStripButton>(main, "tBtn_Prog").Text);
            }
            finally { main.Close(); }
        }
    }
}
