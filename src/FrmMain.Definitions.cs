/*
 * Shared FrmMain definitions: delegate signatures for reading a byte or a 16-bit word at a byte
 * address, text and button colours for normal and error states, and a half-hour timer value.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Timers;


namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        private delegate byte ReadNfcByteDelegate(byte address);
        private delegate ushort ReadNfcWordDelegate(byte addr);
        private static readonly Color COLOR_TEXT_NORMAL = Color.DimGray;
        private static readonly Color COLOR_TEXT_ERROR = Color.Red;
        private static readonly Color COLOR_BTN_NORMAL = Color.Black;
        private static readonly decimal TIMER_HALF_HOUR = 0.5M;
    }
}
