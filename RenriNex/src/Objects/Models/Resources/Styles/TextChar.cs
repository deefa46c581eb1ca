/*
 * One styled character: its code, packed color, attribute flags and scale.
 */
namespace RenriNex.Objects.Models.Resources.Styles
{
    public struct TextChar
    {
        public ushort CharCode;
        public uint Color;
        public TextAttributes Attributes;

        public float Scale;
    }
}
