/*
 * Enumerates byte-sized wire kinds: execution, calculation or proxy.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    public enum GraphWireType : byte
    {
        Execution,
        Calculation,
        Proxy
    }
}
