/*
 * Exposes ScriptNodeValueSource's ScriptMethod, Id, NodeId and NodeName as getter and setter pairs
 * typed as object. Each method casts the instance with as and touches one property. Setters
 * convert the value with an explicit cast: ScriptMethod to ScriptMethod and the others to string.
 * There is no shared state, so any call order works.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexScriptNativeExecutorScriptNodeValueSource.cs).
    /// </summary>
    public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeValueSource
    {
        /// <summary>
        /// Any instance of another type turns into null under as, so this read throws
        /// NullReferenceException.
        /// </summary>
        private object GetScriptMethod(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).ScriptMethod;
        }

        /// <summary>
        /// A value of any type other than ScriptMethod throws InvalidCastException.
        /// </summary>
        private void SetScriptMethod(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).ScriptMethod = (global::RenriNex.Script.NativeExecutor.ScriptMethod)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).Id = (string)value;
        }

        private object GetNodeId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).NodeId = (string)value;
        }

        private object GetNodeName(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).NodeName;
        }

        /// <summary>
        /// A null value sets NodeName to null; a non-string value throws InvalidCastException.
        /// </summary>
        private void SetNodeName(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeValueSource).NodeName = (string)value;
        }
    }
}
