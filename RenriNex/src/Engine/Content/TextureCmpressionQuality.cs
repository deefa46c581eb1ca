/*
 * Five quality levels from Default (0) to Best (4), each stored in a byte.
 */
namespace RenriNex.Engine.Content
{
    public enum TextureCmpressionQuality : byte
    {
        Default,
        Low,
        Normal,
        High,
        Best
    }
}
