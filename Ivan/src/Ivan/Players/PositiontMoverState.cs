/*
 * Two mover states: Executing is the zero default, then Finished.
 */
namespace Ivan.Players
{
    public enum PositiontMoverState
    {
        Executing,
        Finished
    }
}
