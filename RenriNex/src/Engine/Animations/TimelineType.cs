/*
 * Animated property channels; EnumSize (8) equals the number of members before it and is not
 * itself a channel.
 */
namespace RenriNex.Engine.Animations
{
    public enum TimelineType
    {
        None,
        PositionX,
        PositionY,
        PositionZ,
        Rotation,
        ScaleX,
        ScaleY,
        Alpha,
        EnumSize
    }
}
