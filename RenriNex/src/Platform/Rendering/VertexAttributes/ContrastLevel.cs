/*
 * Four-byte float vertex attribute bound to the ContrastLevel slot.
 */
namespace RenriNex.Platform.Rendering.VertexAttributes
{
    public class ContrastLevel : FloatValue
    {
        public override Slot GetSlot()
        {
            return Slot.ContrastLevel;
        }
    }
}
