/*
 * Four display styles valued 0 to 3; None (0) is the default value.
 */
namespace RenriNex.Core
{
    public enum ParameterDisplayStyle
    {
        None,
        Inside,
        InsideMultyline,
        Outside
    }
}
