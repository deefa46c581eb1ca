/*
 * Four-byte float attribute for the HighlightLevel slot, as on SpriteBatchedVertex.
 */
namespace RenriNex.Platform.Rendering.VertexAttributes
{
    public class HightlightLevel : FloatValue
    {
        public override Slot GetSlot()
        {
            return Slot.HighlightLevel;
        }
    }
}
