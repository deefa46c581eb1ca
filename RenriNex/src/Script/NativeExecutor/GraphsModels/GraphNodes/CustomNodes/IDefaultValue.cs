/*
 * Declares a source of a default value given as a ScriptNodeCalculation.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    public interface IDefaultValue
    {
        ScriptNodeCalculation DefaultValue { get; }
    }
}
