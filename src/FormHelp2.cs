using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// The programmer chooser. Each button closes the dialog with its own result: Yes = NFC Gen2,
    /// OK = NFC Gen1, Abort = CPR30, No = cable.
    /// </summary>
    public partial class FormHelp2 : Form
    {
        public FormHelp2()
        {
            InitializeComponent();
        }
    }
}
