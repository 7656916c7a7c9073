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
        /// The float for text typed with '.' or ',' as its decimal separator.
        /// </summary>
        public static float NumberSeparatorFloat(string a_strText)
        {
            return Single.Parse(a_strText.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
