/*
 * Gives object-typed access to ScriptNodeLockAsyncMode's End, Body, Id, NodeId and NodeName, each
 * through a getter and setter pair. End and Body both hold a ScriptNodeExecute, so their setters
 * cast the value to that type; the other three take strings. Each method casts the instance with
 * as and keeps no state.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in ScriptNodeExecutor.Access.cs).
    /// </summary>
    public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeLockAsyncMode
    {
        /// <summary>
        /// An instance of any other type becomes null under as, and reading End then throws
        /// NullReferenceException.
        /// </summary>
        private object GetEnd(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).End;
        }

        /// <summary>
        /// The value must be a ScriptNodeExecute; anything else throws InvalidCastException before
        /// End is written.
        /// </summary>
        private void SetEnd(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).End = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }

        private object GetBody(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).Body;
        }

        /// <summary>
        /// Body takes the same ScriptNodeExecute cast as End, so a value meant for one setter is
        /// accepted by the other without error.
        /// </summary>
        private void SetBody(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).Body = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).Id = (string)value;
        }

        private object GetNodeId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).NodeId = (string)value;
        }

        private object GetNodeName(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeLockAsyncMode).NodeName = (string)value;
        }
    }
}
