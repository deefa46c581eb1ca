using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;


namespace RenriNex.Platform.Rendering
{
	/// <summary>
	/// Pool of render targets to reuse dynamically created render targets
	/// </summary>
	public class RenderTargetsPool
	{
		#region Singleton
		public static RenderTargetsPool Instance = new RenderTargetsPool();
		#endregion

		readonly Dictionary<int, Queue<RenderTarget>> _pool = new Dictionary<int, Queue<RenderTarget>>();
		public readonly List<RenderTarget> Created = new List<RenderTarget>();

		#region Construction
		public RenderTargetsPool()
		{
		}
		#endregion

		/// <summary>
		/// Gets an instance of RenderTarget.
		/// </summary>
		/// <param name="width">Image width.</param>
		/// <param name="height">Image height.</param>
		/// <param name="scale">Scale.</param>
		public RenderTarget DequeueRenderTarget(IGraphicsDeviceHolder graphicsDeviceHolder, int width, int height, Vector2 scale)
		{
			// Width is in the low 16 bits and height above, e.g. 256x128 gives 8388864. Unlike
			// textures, there is no compression flag.
			int poolKey = width + (height << 16); //Image identifier depends on its width and height
			if (_pool.ContainsKey(poolKey) == false)
			{
				_pool.Add(poolKey, new Queue<RenderTarget>());
			}
			var queue = _pool[poolKey];
			if (queue.Count == 0)
			{
				RenderTarget t = new RenderTarget(graphicsDeviceHolder, width, height, scale) { PoolKey = poolKey };
				Created.Add(t);
				return t;
			}
			else
			{
				// A reused render target keeps its earlier contents; only scale and key are
				// updated.
				RenderTarget t = queue.Dequeue();
				t.Scale = scale;
				t.PoolKey = poolKey;
				return t;
			}
		}

		/// <summary>
		/// Recreates every target ever created, queued or in use, for example after the device
		/// loses its resources.
		/// </summary>
		public void Recreate()
		{
			foreach (var t in Created)
			{
				t.Recreate();
			}
		}

		/// <summary>
		/// Returns render target to pool.
		/// </summary>
		public void EnqueueRenderTarget(RenderTarget renderTarget)
		{
			int poolKey = renderTarget.PoolKey;
			if (this._pool.ContainsKey(poolKey) == false)
			{
				this._pool.Add(poolKey, new Queue<RenderTarget>());
			}
			// Prevents a double return from queuing one render target twice.
			if (this._pool[poolKey].Contains(renderTarget) == false)
				this._pool[poolKey].Enqueue(renderTarget);
		}
	}
}
