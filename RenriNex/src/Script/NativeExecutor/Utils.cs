using System;
using System.Globalization;

namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// Helpers for values flowing between script nodes.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Equality of script values: numbers are equal by value whatever their type (integers
        /// exactly, others at float precision), and a value of another type is converted to the
        /// type of a before comparing. Null equals only null.
        /// </summary>
        public static bool Equal(object a, object b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            if (a.Equals(b))
                return true;

            if (IsNumber(a) && IsNumber(b))
            {
                if (IsIntegral(a) && IsIntegral(b))
                    return Convert.ToInt64(a, CultureInfo.InvariantCulture) == Convert.ToInt64(b, CultureInfo.InvariantCulture);
                return (float)Convert.ToDouble(a, CultureInfo.InvariantCulture) == (float)Convert.ToDouble(b, CultureInfo.InvariantCulture);
            }

            if (a.GetType() == b.GetType())
                return false;
            var converted = NativeScript.Instance.ConvertValue(b, a.GetType());
            return converted != null && a.Equals(converted);
        }

        private static bool IsIntegral(object value)
        {
            return value is Enum || value is sbyte || value is byte || value is short || value is ushort
                || value is int || value is uint || value is long || value is ulong;
        }

        private static bool IsNumber(object value)
        {
            return IsIntegral(value) || value is float || value is double || value is decimal;
        }
    }
}
