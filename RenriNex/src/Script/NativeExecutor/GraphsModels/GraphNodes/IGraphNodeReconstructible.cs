/*
 * Declares graph nodes that can rebuild themselves from BuildArgs.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    public interface IGraphNodeReconstructible
    {
        void Reconstruct(BuildArgs e);
    }
}
