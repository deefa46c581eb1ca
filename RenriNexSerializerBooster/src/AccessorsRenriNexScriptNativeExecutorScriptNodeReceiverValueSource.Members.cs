/*
 * Gives object-typed get and set access to ScriptNodeReceiverValueSource's ScriptMethod, Id,
 * NodeId and NodeName. Each method takes the instance as object, casts it with as and reads or
 * writes one property. Setters also convert the value to the property's type with an explicit
 * cast. No method holds state.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexScriptNativeExecutorScriptNodeReceiverValueSource.cs).
    /// </summary>
    public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeReceiverValueSource
    {
        /// <summary>
        /// An instance that is not a ScriptNodeReceiverValueSource becomes null under as, and the
        /// read throws NullReferenceException.
        /// </summary>
        private object GetScriptMethod(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).ScriptMethod;
        }

        /// <summary>
        /// Only a ScriptMethod value gets through the cast; any other type throws
        /// InvalidCastException.
        /// </summary>
        private void SetScriptMethod(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).ScriptMethod = (global::RenriNex.Script.NativeExecutor.ScriptMethod)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).Id = (string)value;
        }

        private object GetNodeId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).NodeId;
        }

        /// <summary>
        /// Null is stored as null; a non-string value, such as a boxed number, throws
        /// InvalidCastException.
        /// </summary>
        private void SetNodeId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).NodeId = (string)value;
        }

        private object GetNodeName(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource).NodeName = (string)value;
        }
    }
}
