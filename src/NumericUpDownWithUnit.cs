using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public class NumericUpDownWithUnit : NumericUpDown
    {
        public NumericUpDownWithUnit()
        {
            // Add KeyPress Event Handler
            this.KeyPress += new KeyPressEventHandler(NumericUpDownWithUnit_KeyPress);
            // UpdateEditText writes the text as the value plus the unit, for example "350 mA".
            this.TextChanged += NumericUpDownWithUnit_TextChanged;
        }

        // Define the unit (can also be a public property)
        public string Unit { get; set; } = "mA";

        // Override UpdateEditText method
        protected override void UpdateEditText()
        {
            // Display the value plus the unit
            Text = string.Format("{0} {1}", Value, Unit);
        }

        // Add KeyPress Event Handler method
        private void NumericUpDownWithUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control characters, digits, the minus sign and the decimal point
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.')
            {
                e.Handled = true; // Ignore non-conforming characters
            }

            // Check if there are multiple decimal points in the input
            if (e.KeyChar == '.' && (sender as NumericUpDown).Text.Contains('.'))
            {
                e.Handled = true; // Ignore additional decimal points
            }
        }
        // Add TextChanged Event Handler method
        private void NumericUpDownWithUnit_TextChanged(object sender, EventArgs e)
        {
            // The unit is stripped before parsing. The empty check matters because string.Replace
            // throws on an empty search string.
            if (!this.ContainsFocus && Unit != "" && decimal.TryParse(Text.Replace(Unit, "").Trim(), out decimal newValue))
            {
                // Clamping keeps the Value setter from throwing when the typed number is out of
                // range.
                Value = Math.Max(Minimum, Math.Min(Maximum, newValue));
            }
        }

        // Apply the typed number once the edit is committed, ignoring the unit
        protected override void ValidateEditText()
        {
            if (Unit == "")
            {
                base.ValidateEditText();
                return;
            }
            if (decimal.TryParse(Text.Replace(Unit, "").Trim(), out decimal newValue))
            {
                Value = Math.Max(Minimum, Math.Min(Maximum, newValue));
            }
            UserEdit = false;
            UpdateEditText();
        }
    }
}
