/*
 * Slots each IEffectAttribute returns from GetSlot, one per vertex attribute kind.
 */
namespace RenriNex.Platform.Rendering.VertexAttributes
{
    public enum Slot
    {
        Position,
        Color,
        TextureCoord,
        Normal,
        HighlightLevel,
        TransformIndex,
        Tangent,
        BiTangent,
        ContrastLevel,
        BrightnessLevel
    }
}
