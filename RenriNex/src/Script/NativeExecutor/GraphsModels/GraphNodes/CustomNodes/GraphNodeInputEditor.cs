/*
 * Enumerates input editor kinds for custom nodes: default, text or bool.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    public enum GraphNodeInputEditor
    {
        Default,
        Text,
        Bool,
    }
}
