/*
 * Compares strings so that digit runs are ordered by numeric value, so "item2" sorts before
 * "item10". Each string has its spaces removed and is split into alternating text and digit
 * pieces, which are cached per string in a dictionary. Pieces are compared pairwise until a pair
 * differs, and Dispose clears the cache.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
	public class NaturalSortComparer<T> : IComparer<string>, IDisposable
	{
		private bool isAscending;

		public NaturalSortComparer(bool inAscendingOrder = true)
		{
			this.isAscending = inAscendingOrder;
		}

		#region IComparer<string> Members

		int IComparer<string>.Compare(string x, string y)
		{
            if (x == y)
                return 0;
			if (!Dictionary.TryGetValue (x, out string[] left))
            {
				// The capture group keeps the digit runs in the result, so "a10b" splits into "a",
				// "10" and "b".
				left = Regex.Split (x.Replace (" ", ""), "([0-9]+)");
                Dictionary.Add(x, left);
            }

			if (!Dictionary.TryGetValue (y, out string[] right))
			{
				right = Regex.Split (y.Replace (" ", ""), "([0-9]+)");
                Dictionary.Add(y, right);
            }

            int num;
            for (int i = 0; i < left.Length && i < right.Length; i++)
            {
                if (left[i] != right[i])
                {
                    num = PartCompare(left[i], right[i]);

                    if (!isAscending)
                        return -num;
                    return num;
                }
            }

            // When every shared piece is equal, the string with more pieces sorts later.
            if (right.Length > left.Length)
                num = -1;
            else if (left.Length > right.Length)
                num = 1;
            else
                num = 0;

            if (!isAscending)
                return -num;
            return num;
		}

		private static int PartCompare(string left, string right)
		{
			// A piece that doesn't parse as an int, including a digit run beyond int range, falls
			// back to culture-aware string comparison.
			if (!int.TryParse (left, out int x))
				return left.CompareTo(right);

			if (!int.TryParse (right, out int y))
				return left.CompareTo(right);

			return x.CompareTo (y);
		}

		private Dictionary<string, string[]> Dictionary = new Dictionary<string, string[]>();

		public void Dispose()
		{
			this.Dictionary.Clear ();
			this.Dictionary = null;
		}

		#endregion
	}
}
