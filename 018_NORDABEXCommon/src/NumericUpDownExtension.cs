using System.Windows.Forms;

namespace NORDABEX.Common
{
    public static class NumericUpDownExtension
    {
        /// <summary>
        /// To set value to NumericUpDown, this function make sure that the value will not cause an overflow error.
        /// </summary>
        public static void SafeValue(this NumericUpDown numericUpDown, decimal value)
        {
            // Clamps to the control's range instead of letting the Value setter throw. For
            // example, with Minimum 0 and Maximum 100, passing 150 sets 100 and passing -5 sets 0.
            if (value < numericUpDown.Minimum)
                numericUpDown.Value = numericUpDown.Minimum;
            else if (value > numericUpDown.Maximum)
                numericUpDown.Value = numericUpDown.Maximum;
            else
                numericUpDown.Value = value;
        }

        /// <summary>
        /// To set value to NumericUpDown, this function make sure that the value will not cause an overflow error.
        /// </summary>
        public static void SafeValueDouble(this NumericUpDown numericUpDown, double value)
        {
            // The double is converted to decimal before it is compared with Minimum and Maximum,
            // so 12.5 is checked and stored as 12.5m.
            if ((decimal)value < numericUpDown.Minimum)
                numericUpDown.Value = numericUpDown.Minimum;
            else if ((decimal)value > numericUpDown.Maximum)
                numericUpDown.Value = numericUpDown.Maximum;
            else
                numericUpDown.Value = (decimal)value;
        }

    }
}
