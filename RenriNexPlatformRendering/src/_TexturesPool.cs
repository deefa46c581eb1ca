using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Platform.Rendering.VertexAttributes;


namespace RenriNex.Platform.Rendering
{
    /// <summary>
    /// Pool of textures to reuse dynamically created textures
    /// </summary>
    public class _TexturesPool
    {
        #region Singleton
        public static _TexturesPool Instance = new _TexturesPool();
        #endregion
        
        
        readonly Dictionary<int, Queue<Texture>> _pool = new Dictionary<int, Queue<Texture>>();
        public readonly List<Texture> Created = new List<Texture> ();

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="RenriNex.Platform.Rendering._TexturesPool"/> class.
        /// </summary>
        public _TexturesPool ()
        {
        }
        #endregion

        /// <summary>
        /// Clear pool of textures and releases all allocated resources.
        /// All memory allocated by pooled textures will be freed.
        /// Should be called at exit or when pool is no longer needed.
        /// </summary>
        public void Clear ()
        {
            
            foreach (var t in Created)
            {
            	t.NativeTexture.Dispose();
            }
            Created.Clear ();
            _pool.Clear ();
            
        }
        /// <summary>
        /// Gets an instance of Texture.
        /// </summary>
        /// <param name="pixels">Pixels.</param>
        /// <param name="scale">Scale.</param>
        public Texture DequeueTexture (IGraphicsDeviceHolder graphicsDeviceHolder, uint[] pixels, int width, int height, Vector2 scale, bool compressed)
        {
            // Width fills the low 16 bits and height the upper bits, e.g. 256x128 gives 256 +
            // 8388608 = 8388864. Sizes of 65536 or more overlap other keys.
            int poolKey = width + (height << 16); //Image identifier depends on its width and height
            // Compressed textures get a separate key range from uncompressed ones of the same
            // size.
            if (compressed)
                poolKey += 268435456;
            if (_pool.ContainsKey(poolKey) == false)
            {
                _pool.Add(poolKey, new Queue<Texture>());
            }
            var queue = _pool[poolKey];
            // An empty queue means no returned texture fits, so a new one is created and tracked
            // for Clear.
            if (queue.Count == 0)
            {
                Texture t = new Texture(graphicsDeviceHolder, pixels, width, height, scale, compressed) { PoolKey = poolKey };
                Created.Add(t);
                return t;
            }
            else
            {
                Texture t = queue.Dequeue();
                // A reused texture keeps its native size, so the pixel array must cover the same
                // width and height as the key.
                t.NativeTexture.SetData(pixels);
                t.Scale = scale;
                // The key is set again because the texture may have been returned under a
                // different key.
                t.PoolKey = poolKey;
                return t;
            }
        }

        public Texture DequeueTexture (IGraphicsDeviceHolder graphicsDeviceHolder, IntPtr pixels, int width, int height, Vector2 scale, bool compressed)
        {
            int poolKey = width + (height << 16); //Image identifier depends on its width and height
            if (compressed)
                poolKey += 268435456;

            if (_pool.ContainsKey(poolKey) == false)
            {
                _pool.Add(poolKey, new Queue<Texture>());
            }
            var queue = _pool[poolKey];
            if (queue.Count == 0)
            {
                Texture t = new Texture(graphicsDeviceHolder, pixels, width, height, scale, compressed) { PoolKey = poolKey };
                Created.Add(t);
                return t;
            }
            else
            {
                Texture t = queue.Dequeue();
                // Four bytes per pixel, e.g. 16x16 reads 1024 bytes from the pointer.
                t.NativeTexture.SetData(0, null, pixels, 0, width * height * 4, width * height * 4, 4); //PixelFormat.Rgba
                t.Scale = scale;
                t.PoolKey = poolKey;
                return t;
            }
        }

        public Texture DequeueTexture (IGraphicsDeviceHolder graphicsDeviceHolder, byte[] pixels, int width, int height, Vector2 scale, bool compressed)
        {
            int poolKey = width + (height << 16); //Image identifier depends on its width and height
            if (compressed)
                poolKey += 268435456;

            if (_pool.ContainsKey(poolKey) == false)
            {
                _pool.Add(poolKey, new Queue<Texture>());
            }
            var queue = _pool[poolKey];
            if (queue.Count == 0)
            {
                Texture t = new Texture(graphicsDeviceHolder, pixels, width, height, scale, compressed) { PoolKey = poolKey };
                Created.Add(t);
                return t;
            }
            else
            {
                Texture t = queue.Dequeue();
                t.NativeTexture.SetData(pixels);
                t.Scale = scale;
                t.PoolKey = poolKey;

                return t;
            }
        }

		/// <summary>
		/// Returns texture to pool.
		/// </summary>
		public void EnqueueTexture(Texture texture)
		{
			// The texture goes back under the key it was given, so it is reused only for the same
			// size and compression.
			int poolKey = texture.PoolKey;
			if (this._pool.ContainsKey(poolKey) == false)
			{
				this._pool.Add(poolKey, new Queue<Texture>());
			}

			// Guards against queuing the same texture twice, which would hand it to two callers at
			// once.
			if (this._pool[poolKey].Contains(texture) == false)
				this._pool[poolKey].Enqueue(texture);
		}
	}
}
