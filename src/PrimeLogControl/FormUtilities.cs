using System.Windows.Forms;

namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// Helpers for filling the settings forms.
    /// </summary>
    public class FormUtilities
    {
        /// <summary>
        /// The combo's items become the first a_nCount strings of a_astrItems.
        /// </summary>
        public void setComboItems(int a_nCount, string[] a_astrItems, ComboBox a_objCombo)
        {
            a_objCombo.Items.Clear();
            for (int ii = 0; ii < a_nCount; ii++)
                a_objCombo.Items.Add(a_astrItems[ii]);
        }
    }
}
