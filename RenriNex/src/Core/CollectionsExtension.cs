/*
 * Shuffles a list in place, and finds the item with the smallest float from a caller-supplied
 * distance function.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Core
{
	public static class CollectionsExtension
	{
		public static void Shuffle<T>(this IList<T> list)
		{
			// From the last index down, each slot swaps with a random index at or below it.
			for (int i = list.Count; i > 0; i--)
			{
				int index = i - 1;
				int randomIndex = _random.Next(index + 1);

				T swap = list[randomIndex];
				list[randomIndex] = list[index];
				list[index] = swap;
			}
		}
		public static T Nearest<T>(this IEnumerable<T> list, Func<T, float> ditanceGetter)
		{
			T result = default(T);
			float distance = float.MaxValue;
			foreach (T item in list)
			{
				float itemDistance = ditanceGetter(item);
				if (itemDistance < distance)
				{
					result = item;
					distance = itemDistance;
				}
			}

			return result;
		}

		private static Random _random= new Random();
	}
}
