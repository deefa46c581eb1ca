/*
 * Four-byte float vertex attribute bound to the TransformIndex slot.
 */
namespace RenriNex.Platform.Rendering.VertexAttributes
{
    public class TransformIndex : FloatValue
    {
        public override Slot GetSlot()
        {
            return Slot.TransformIndex;
        }
    }
}
