/*
 * Enumerates the three await modes a graph node can take.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    public enum AwaitType
    {
        None,
        User,
        Always
    }
}
