/*
 * Gives name-keyed get and set delegates for the three ScriptNodeBranch properties: an untyped
 * ConditionSwitchValue, a ScriptNodeCalculation Condition and a ScriptNodeExecute Node. The
 * constructor registers each pair, and the private methods convert the instance with 'as' before
 * touching the property.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeBranch : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeBranch() {
			AddAccessor("ConditionSwitchValue", GetConditionSwitchValue, SetConditionSwitchValue);
			AddAccessor("Condition", GetCondition, SetCondition);
			AddAccessor("Node", GetNode, SetNode);
		}
		private object GetConditionSwitchValue(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranch).ConditionSwitchValue;
		}
		/// <summary>
		/// ConditionSwitchValue takes object, so the value is stored with no cast. Any input, null
		/// included, passes this setter.
		/// </summary>
		private void SetConditionSwitchValue(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranch).ConditionSwitchValue = value;
		}
		private object GetCondition(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranch).Condition;
		}
		/// <summary>
		/// The cast accepts null or any object whose runtime type is or derives from
		/// ScriptNodeCalculation. Anything else throws InvalidCastException.
		/// </summary>
		private void SetCondition(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranch).Condition = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
		}
		private object GetNode(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranch).Node;
		}
		private void SetNode(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranch).Node = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
		}
	}

}
