/*
 * Help window: its button closes the form and, as the form's CancelButton, also responds to
 * Escape. The link label and a hidden logo button each pass a web address to Process.Start.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }

        private void bt_frmHelp_Ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkLabel_UPT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited so it is drawn in the visited-link colour.
            this.linkLabel_UPT.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void bt_YouTubeLogo_Click(object sender, EventArgs e)
        {
            // Open URL in Web Browser.
            System.Diagnostics.Process.Start("https://youtu.be/VIDEO_ID");
        }
    }
}
