/*
 * Null-or-empty check for any sequence, plus a MaxBy extension that scans the sequence once and
 * returns the element with the largest float key.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Core
{
	public static class ArrayExtensions
	{
		public static bool IsNullOrEmpty<T>(IEnumerable<T> value)
		{
			if (value == null)
			{
				return true;
			}
			if (value.Any() == false)
			{
				return true;
			}

			return false;
		}
	}
	public static class BranoniaLinq
	{
		public static T MaxBy<T>(this IEnumerable<T> value, System.Func<T, float> f)
		{
			T result = default(T);
			float currentValue = float.MinValue;
			foreach (T item in value)
			{
				float currentItemValue = f(item);
				// The strict comparison keeps the first of equal keys, and an empty sequence
				// returns default(T).
				if (currentItemValue > currentValue)
				{
					result = item;
					currentValue = currentItemValue;
				}
			}

			return result;
		}
	}
}
