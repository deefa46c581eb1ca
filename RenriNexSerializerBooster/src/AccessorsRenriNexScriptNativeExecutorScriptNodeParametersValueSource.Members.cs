/*
 * Reads and writes ScriptNodeParametersValueSource's ScriptMethod, Id, NodeId and NodeName through
 * getter and setter pairs typed as object. Getters cast the instance with as and return the
 * property. Setters cast both the instance and the value: ScriptMethod to ScriptMethod and the
 * rest to string. No method keeps state.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexScriptNativeExecutorScriptNodeParametersValueSource.cs).
    /// </summary>
    public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeParametersValueSource
    {
        /// <summary>
        /// A null instance, or one of another type, yields null from as, so the read throws
        /// NullReferenceException.
        /// </summary>
        private object GetScriptMethod(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).ScriptMethod;
        }

        /// <summary>
        /// A value that is not a ScriptMethod throws InvalidCastException, and ScriptMethod is left
        /// as it was.
        /// </summary>
        private void SetScriptMethod(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).ScriptMethod = (global::RenriNex.Script.NativeExecutor.ScriptMethod)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).Id;
        }

        /// <summary>
        /// A null value stores null; a non-string value throws InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).Id = (string)value;
        }

        private object GetNodeId(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).NodeId = (string)value;
        }

        private object GetNodeName(object instance)
        {
            return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource).NodeName = (string)value;
        }
    }
}
