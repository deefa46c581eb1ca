/*
 * Reads and writes ScriptNodeBreak's Id, NodeId and NodeName, all strings, through getter and
 * setter pairs typed as object. Each method casts the instance with as and touches only its own
 * property, so the pairs hold no state and can run in any order.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexScriptNativeExecutorScriptNodeBreak.cs).
    /// </summary>
    public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeBreak
    {
        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeBreak).Id;
        }

        /// <summary>
        /// A null value stores null. A non-string value throws InvalidCastException, and an
        /// instance that is not a ScriptNodeBreak throws NullReferenceException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeBreak).Id = (string)value;
        }

        private object GetNodeId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeBreak).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeBreak).NodeId = (string)value;
        }

        private object GetNodeName(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeBreak).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeBreak).NodeName = (string)value;
        }
    }
}
