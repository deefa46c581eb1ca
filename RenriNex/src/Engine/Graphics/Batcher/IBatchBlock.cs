/*
 * Batched draw unit with a blend mode, a parameter-equality test and a Render call that goes
 * through a driver.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
    public interface IBatchBlock
    {
        bool ParmetersEqual(object parameters);
        BlendMode BlendMode { get; }
        void Render(IRenderDriver renderDriver);
    }
}
