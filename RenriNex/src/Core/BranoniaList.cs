/*
 * Growable array whose Count is tracked apart from the capacity of Data; Add and Resize both go
 * through Reserve, which doubles the capacity as needed.
 */
using System;

namespace RenriNex.Core
{
	public class BranoniaList<T>
	{
		// *** User API ***

		// It is public rather then property on purpose for fast access.
		public T[] Data;
		public int Count;

		/// <summary>
		/// Capacity only grows. From null it starts at 1 and doubles, so Reserve(5) gives 1, 2, 4
		/// and then 8 slots.
		/// </summary>
		public void Reserve(int size)
		{
			if (Data == null) {
				int newSize = 1;
				while (newSize < size)
				{
					newSize *= 2;
				}
				Data = new T[newSize];
				return;
			}

			int currentSize = Data.Length;
			while (currentSize < size)
			{
				currentSize *= 2;
			}
			Array.Resize(ref Data, currentSize);
		}

		public void Resize(int size)
		{
			Reserve(size);
			Count = size;
		}

		public void Clear()
		{
			Count = 0;
		}

		public void Add(T value)
		{
			int index = Count;
			Resize(Count + 1);
			Data[index] = value;
		}
	}
}
