using System;
using System.Windows.Forms;

namespace DalleRex.CommonLib
{
    /// <summary>
    /// Key filtering for number entry. Each Validate returns true when the key is to be rejected,
    /// so it can be assigned to KeyPressEventArgs.Handled.
    /// </summary>
    public class PWKeyPress
    {
        /// <summary>
        /// Floating point entry in a text box.
        /// </summary>
        public static bool Validate(TextBox a_objTextBox, char a_chKey)
        {
            return Validate(a_objTextBox.Text, a_chKey, true);
        }

        /// <summary>
        /// Floating point entry in the edit part of a combo box.
        /// </summary>
        public static bool Validate(ComboBox a_objComboBox, char a_chKey)
        {
            return Validate(a_objComboBox.Text, a_chKey, true);
        }

        /// <summary>
        /// Digits and control keys pass; a minus sign only where the text has none; one decimal
        /// separator, '.' or ',', only for floating point.
        /// </summary>
        public static bool Validate(string a_strText, char a_chKey, bool a_bolFloatingPoint)
        {
            if (Char.IsDigit(a_chKey) || Char.IsControl(a_chKey))
                return false;
            if (a_chKey == '-')
                return a_strText.IndexOf('-') >= 0;
            if (a_chKey == '.' || a_chKey == ',')
                return !a_bolFloatingPoint || a_strText.IndexOfAny(new char[] { '.', ',' }) >= 0;
            return true;
        }
    }
}
