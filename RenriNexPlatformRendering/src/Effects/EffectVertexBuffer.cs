/*
 * Base for the vertex buffers that effects draw from. It holds a native buffer, which this class
 * leaves to subclasses or callers to set and dispose, and a vertex count fixed at construction.
 * Effect.ApplyVertexBuffer records that count and calls Apply, which binds the buffer to the
 * device.
 */
using Microsoft.Xna.Framework;

namespace RenriNex.Platform.Rendering.Effects
{
    public abstract class EffectVertexBuffer : IEffectVertexBuffer
    {
        public Microsoft.Xna.Framework.Graphics.VertexBuffer NativeVertexBuffer;
        public IGraphicsDeviceHolder GraphicsDeviceService;

        public abstract void Dispose();

        protected EffectVertexBuffer( IGraphicsDeviceHolder graphicsDeviceService, int count )
        {
            Count = count;
            GraphicsDeviceService = graphicsDeviceService;
                    
        }

        public void Apply()
        {
            
            // Binds whatever NativeVertexBuffer holds at call time.
            GraphicsDeviceService.GraphicsDevice.SetVertexBuffer( NativeVertexBuffer );
        }

                public int Count
                {
                    get;
                    private set;
                }
    }
}
