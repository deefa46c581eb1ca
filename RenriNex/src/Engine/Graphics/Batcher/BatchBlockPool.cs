/*
 * Holds a static, shared registry of batch block pools, each of which exposes only a Clear
 * operation.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class BatchBlockPools
	{
		public static List<BatchBlockPool> Pools = new List<BatchBlockPool>();
	}

	public abstract class BatchBlockPool
	{
		public abstract void Clear();
	}
}
