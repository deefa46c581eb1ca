/*
 * Two font styles; Default (0) is what an uninitialized field holds.
 */
namespace RenriNex.Core
{
    public enum ParameterFontStyle
    {
        Default,
        Bold
    }
}
