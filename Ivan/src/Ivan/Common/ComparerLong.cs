/*
 * Compares long keys by value for hashed collections that accept an IEqualityComparer<long>.
 */
using System.Collections.Generic;

namespace Ivan.Common
{
	/// <summary>	Comparer for long.   /// </summary>
	
	public class ComparerLong : IEqualityComparer<long>
	{
	
		public ComparerLong()
		{
			
		}

		#region IEqualityComparer implementation

		public bool Equals (long x, long y)
		{
			return x == y;
		}

		public int GetHashCode (long obj)
		{
			// An unchecked cast keeps the low 32 bits, so 4294967297 hashes like 1.
			return (int)obj;
		}

		#endregion
		
	}
}
