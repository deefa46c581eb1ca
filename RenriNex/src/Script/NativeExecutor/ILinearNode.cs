/*
 * Lets a node produce a replacement node for a given ScriptCacheNodeExecuteLinearBrunch.
 */
namespace RenriNex.Script.NativeExecutor
{
    public interface ILinearNode
    {
        ScriptNodeExecute CreateReplaceBrunch(ScriptCacheNodeExecuteLinearBrunch currentBrunch);
    }
}
