/*
 * Parses a float that uses a comma as its decimal separator.
 */
using System.Globalization;

namespace RenriNex.Core
{
    public static class FloatExtension
    {
        public static bool TryParseAnyCulture(string floatString, out float result)
        {
            // InvariantCulture is read-only, so a writable clone is changed instead. With no group
            // separator and ',' as the decimal separator, "1,5" parses as 1.5.
            var en_US = CultureInfo.InvariantCulture.Clone() as CultureInfo;
            if (en_US != null)
            {
                en_US.NumberFormat.NumberGroupSeparator = string.Empty;
                en_US.NumberFormat.NumberDecimalSeparator = ",";
            }
            return float.TryParse(floatString, NumberStyles.Any, en_US, out result);
        }
    }
}
