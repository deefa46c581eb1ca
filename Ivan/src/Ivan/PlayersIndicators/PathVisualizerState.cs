/*
 * Path visualizer states; None is the zero default value.
 */
namespace Ivan.PlayersIndicators
{
    public enum PathVisualizerState
    {
        None,
        Show,
        Hide,
        Idle
    }
}
