using System;
using System.Globalization;

namespace ThemeSlots
{
    class GeneralUtil
    {
        /// <summary>
        /// Reads the numbers of the config file ("4.5", "0.25") the same on every culture.
        /// </summary>
        public static double ConvertToDouble(string value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }
}
