using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Platform.Rendering.VertexAttributes;
using Microsoft.Xna.Framework.Graphics;


namespace RenriNex.Platform.Rendering
{
    /// <summary>
    /// Pool of textures to reuse dynamically created textures
    /// </summary>
    public class TexturesPool
    {
        #region Singleton
        public static TexturesPool Instance = new TexturesPool();
        #endregion
        public readonly List<Texture> Created = new List<Texture> ();

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="RenriNex.Platform.Rendering.TexturesPool"/> class.
        /// </summary>
        public TexturesPool ()
        {
        }
        #endregion


        /// <summary>
        /// Gets an instance of Texture.
        /// </summary>
        /// <param name="graphicsDeviceHolder">Graphics device wrapper.</param>
        /// <param name="pixels">Pixels.</param>
        /// <param name="scale">Scale.</param>
        public Texture DequeueTexture (IGraphicsDeviceHolder graphicsDeviceHolder, uint [] pixels, int width, int height, Vector2 scale, bool compressed)
        {
            // Every texture gets key 0 and a fresh native texture, so nothing is reused between
            // calls.
            int poolKey = 0; // no keys, createa new each time
            
			Texture t = new Texture (graphicsDeviceHolder, pixels, width, height, scale, compressed) { PoolKey = poolKey }; 
			// Kept in Created until EnqueueTexture removes it; callers must return each texture or
			// it stays referenced.
			Created.Add (t);
            return t;
        }

        public Texture DequeueTexture (IGraphicsDeviceHolder graphicsDeviceHolder, IntPtr pixels, int width, int height, Vector2 scale, bool compressed)
        {
            int poolKey = 0; // no keys, createa new each time
           
			Texture t = new Texture (graphicsDeviceHolder, pixels, width, height, scale, compressed) { PoolKey = poolKey }; 
			Created.Add (t);
            return t;
        }

        public Texture DequeueTexture (IGraphicsDeviceHolder graphicsDeviceHolder, byte[] pixels, int width, int height, Vector2 scale, bool compressed)
        {
            int poolKey = 0; // no keys, createa new each time
            
			Texture t = new Texture (graphicsDeviceHolder, pixels, width, height, scale, compressed) { PoolKey = poolKey }; 
			Created.Add (t);

            return t;
        }

		/// <summary>
		/// Removes texture from the pool and releases its native texture.
		/// </summary>
		/// <param name="texture">Texture.</param>
		public void EnqueueTexture (Texture texture)
		{
            // Disposes the native texture as well, so the texture must not be used after this
            // call.
            Created.Remove (texture);
            texture.NativeTexture.Dispose ();
        }
	}
}
