/*
 * Four-byte float vertex attribute bound to the BrightnessLevel slot.
 */
namespace RenriNex.Platform.Rendering.VertexAttributes
{
    public class BrightnessLevel : FloatValue
    {
        public override Slot GetSlot()
        {
            return Slot.BrightnessLevel;
        }
    }
}
