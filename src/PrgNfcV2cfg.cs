using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Chooses the serial port of the NFC Gen2 programmer. The list offers the ports the system
    /// reports; any other name (such as a device path) can be typed into the box.
    /// </summary>
    public partial class PrgNfcV2cfg : Form
    {
        public PrgNfcV2cfg()
        {
            InitializeComponent();
        }

        private void PrgNfcV2cfg_Load(object sender, EventArgs e)
        {
            this.cBox_COMM.Items.AddRange(SerialPort.GetPortNames());
            if (this.cBox_COMM.Items.Count > 0) this.cBox_COMM.SelectedIndex = 0;
        }

        public string GetCOMM()
        {
            return this.cBox_COMM.Text;
        }
    }
}
