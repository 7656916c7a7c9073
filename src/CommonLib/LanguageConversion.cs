using System;
using System.Globalization;

namespace DalleRex.CommonLib
{
    /// <summary>
    /// Number conversions that do not depend on the current culture.
    /// </summary>
    public class LanguageConversion
    {
        /// <summary>
        /// The float for text typed with '.' or ',' as its decimal separator. Text that holds no
        /// number, such as a cleared box or a lone sign or separator, reads as 0.
        /// </summary>
        public static float NumberSeparatorFloat(string a_strText)
        {
            float fValue;
            Single.TryParse(a_strText.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out fValue);
            return fValue;
        }

        /// <summary>
        /// Reads text typed with '.' or ',' as its decimal separator; false when it holds no
        /// number.
        /// </summary>
        public static bool TryNumberSeparatorDouble(string a_strText, out double a_dValue)
        {
            return Double.TryParse(a_strText.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out a_dValue);
        }
    }
}
