/*
 * Gives the serializer by-name getter and setter delegates for the Id and Value members of a
 * NamedValue, using an as-then-cast pattern, so an instance that is not a NamedValue leads to
 * NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesNamedValue : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesNamedValue()
        {
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Value", this.GetValue, this.SetValue);
        }

        private object GetId(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)).Id;
        }
        /// <summary>
        /// Null is stored as the Id; only a non-string object throws InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)).Id = (string)value;
        }
        private object GetValue(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)).Value;
        }
        /// <summary>
        /// Value is unboxed as float: a boxed double such as 1.0 or a boxed int throws
        /// InvalidCastException, so callers must box exactly a float such as 1.0f.
        /// </summary>
        private void SetValue(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)).Value = (float)value;
        }
    }
}
