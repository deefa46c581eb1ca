/*
 * Enumerates byte-sized connector kinds: execution in or out, parameter in or out.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    public enum GraphNodeConnectorType : byte
    {
        ExecutionInput,
        ExecutionOutput,
        InputParameter,
        OutputParameter
    }
}
