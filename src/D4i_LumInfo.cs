using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class D4i_LumInfo : Form
    {
        private bool _isLoading;
        // A read passes null when the tag's colour field starts with a zero byte, and the text box
        // can only hold text; the value shown last is kept here until the user edits the box.
        private string _color;
        public D4i_LumInfo()
        {
            InitializeComponent();
        }

        private void tBox_Color_TextChanged(object sender, EventArgs e)
        {
            if (!_isLoading) _color = this.tBox_Color.Text;
        }

        // The inputs hold whole numbers within the field's size, so the casts below only drop a
        // fraction the user may have typed.
        public ulong Get_GTIN() { return (ulong)this.nUD_GTIN.Value; }
        public void Show_GTIN(ulong val) { this.nUD_GTIN.Value = val; }

        public ulong Get_ID_Number() { return (ulong)this.nUD_ID_Number.Value; }
        public void Show_ID_Number(ulong val) { this.nUD_ID_Number.Value = val; }

        public byte Get_Rated_Life() { return (byte)this.nUD_Rated_Life.Value; }
        public void Show_Rated_Life(byte val) { this.nUD_Rated_Life.Value = val; }

        public byte Get_Rated_Temp() { return (byte)this.nUD_Rated_Temp.Value; }
        public void Show_Rated_Temp(byte val) { this.nUD_Rated_Temp.Value = val; }

        public byte Get_Man_YY() { return (byte)this.nUD_Man_YY.Value; }
        public void Show_Man_YY(byte val) { this.nUD_Man_YY.Value = val; }

        public byte Get_Man_WW() { return (byte)this.nUD_Man_WW.Value; }
        public void Show_Man_WW(byte val) { this.nUD_Man_WW.Value = val; }

        public ushort Get_InputPwr() { return (ushort)this.nUD_InputPwr.Value; }
        public void Show_InputPwr(ushort val) { this.nUD_InputPwr.Value = val; }

        public ushort Get_InputPwrMin() { return (ushort)this.nUD_InputPwrMin.Value; }
        public void Show_InputPwrMin(ushort val) { this.nUD_InputPwrMin.Value = val; }

        public ushort Get_AcVoltMin() { return (ushort)this.nUD_AcVoltMin.Value; }
        public void Show_AcVoltMin(ushort val) { this.nUD_AcVoltMin.Value = val; }

        public ushort Get_AcVoltMax() { return (ushort)this.nUD_AcVoltMax.Value; }
        public void Show_AcVoltMax(ushort val) { this.nUD_AcVoltMax.Value = val; }

        // 24 bits on the tag; a larger value is shown as the largest that fits.
        public uint Get_LightOutput() { return (uint)this.nUD_LightOutput.Value; }
        public void Show_LightOutput(uint val) { this.nUD_LightOutput.Value = val; }

        public byte Get_CRI() { return (byte)this.nUD_CRI.Value; }
        public void Show_CRI(byte val) { this.nUD_CRI.Value = val; }

        public ushort Get_CCT() { return (ushort)this.nUD_CCT.Value; }
        public void Show_CCT(ushort val) { this.nUD_CCT.Value = val; }

        public byte Get_DisTyp() { return (byte)this.nUD_DisTyp.Value; }
        public void Show_DisTyp(byte val) { this.nUD_DisTyp.Value = val; }

        public ushort Get_Rated_Starts() { return (ushort)this.nUD_Rated_Starts.Value; }
        public void Show_Rated_Starts(ushort val) { this.nUD_Rated_Starts.Value = val; }

        public string Get_Color() { return _color; }
        public void Show_Color(string val)
        {
            _isLoading = true;
            _color = val;
            this.tBox_Color.Text = val;
            _isLoading = false;
        }

        // The text is kept as given, zero characters included, since an append read adds to it.
        public string Get_ID_String() { return this.tBox_ID_String.Text; }
        public void Show_ID_String(string val) { this.tBox_ID_String.Text = val; }
    }
}
