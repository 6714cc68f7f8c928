using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Asks the name under which the NFC Gen2 programmer stores an offline profile.
    /// </summary>
    public partial class OfflineCfg : Form
    {
        public OfflineCfg()
        {
            InitializeComponent();
        }

        public string GetProfileName()
        {
            return this.tBox_ProfileName.Text;
        }
    }
}
