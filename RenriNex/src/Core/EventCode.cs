/*
 * Input event kinds; Count equals the number of members before it.
 */
namespace RenriNex.Core
{
    public enum EventCode
    {
        None         = 0,
        Click       = 1,
        Up          = 2,
        Count       = 3
    }
}
