/*
 * Bit values 1, 2 and 4 allow these to be combined; for example, Splash | Atlas is 3.
 */
namespace RenriNex.Engine.Content
{
    public enum ContentType
    {
        None = 0,
        Splash = 1 << 0,
        Atlas = 1 << 1,
        Editor = 1 << 2
    }
}
