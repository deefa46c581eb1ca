/*
 * Display formatting for integers that hides zero, so 0 gives an empty string and 7 gives "7".
 */
using System;

namespace OneDay.Helpers
{
    public static class StringHelper
    {
        public static String Formatted(this int value)
        {
            if (value == 0)
                return string.Empty;
            else
                return value.ToString();
        }
    }
}
