/*
 * Converts the DALI bus power radio choice to and from one status byte, and swaps its labels
 * between English and Chinese; Show_DPS_Sta writes the choice that Get_DPS_Sta reads back.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class D4i_DPS : Form
    {
        private const byte DPS_BPS_DS = 0x44;
        private const byte DPS_BPS_EN = 0x00;
        private bool _isLoading;
        public D4i_DPS()
        {
            InitializeComponent();
        }

        public void SwtLangEng()
        {
            this.groupBox_dsp.Text = "DALI Bus Power";
            this.rBt_BPS_En.Text = "Enabled";
            this.rBt_BPS_Ds.Text = "Disabled";
        }

        public void SwtLangChs()
        {
            this.groupBox_dsp.Text = "DALI总线电源";
            this.rBt_BPS_En.Text = "使能";
            this.rBt_BPS_Ds.Text = "失能";
        }

        /// <summary>
        /// Only a checked Disabled button gives DPS_BPS_DS; otherwise DPS_BPS_EN.
        /// </summary>
        public byte Get_DPS_Sta()
        {
            if (this.rBt_BPS_Ds.Checked) return DPS_BPS_DS;
            return DPS_BPS_EN;
        }

        /// <summary>
        /// Any byte other than DPS_BPS_DS selects Enabled, so showing 0x01 and then calling
        /// Get_DPS_Sta returns 0x00.
        /// </summary>
        public void Show_DPS_Sta(byte val)
        {
            // _isLoading is true only while this method changes the checked button.
            _isLoading = true;
            if (val == DPS_BPS_DS) this.rBt_BPS_Ds.Checked = true;
            else this.rBt_BPS_En.Checked = true;
            _isLoading = false;
        }
    }
}
