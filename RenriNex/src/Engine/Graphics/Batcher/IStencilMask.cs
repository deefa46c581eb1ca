/*
 * Exposes a read-only byte mask, so its values range from 0 to 255.
 */
namespace RenriNex.Engine.Graphics.Batcher
{
    public interface IStencilMask
    {
        byte Mask { get; }
    }
}
