/*
 * Declares an object that exposes the GraphSchemaModel it holds.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    public interface IGraphSchemaContainer
    {
        GraphSchemaModel GraphSchemaModel { get; }
    }
}
