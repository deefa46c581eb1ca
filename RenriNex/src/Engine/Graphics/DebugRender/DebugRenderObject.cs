/*
 * Base type for debug-drawn objects that carry an effect vertex buffer and receive the camera
 * through DebugRenderArgs.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics.DebugRender
{
    public class DebugRenderObject
    {
        public IEffectVertexBuffer Buffer;

        public virtual void Render(DebugRenderArgs e)
        {

        }
    }

    public class DebugRenderArgs
    {
        public CameraPerspective Camera;
    }
}
