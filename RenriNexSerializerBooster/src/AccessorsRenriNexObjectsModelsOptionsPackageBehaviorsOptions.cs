/*
 * Reads and writes PackageBehaviorsOptions.BehaviorsKeys through a getter and a setter that the
 * constructor registers by name with the ReflectionAccessors base.
 */
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsOptionsPackageBehaviorsOptions : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsOptionsPackageBehaviorsOptions()
        {
			AddAccessor("BehaviorsKeys", GetBehaviorsKeys, SetBehaviorsKeys);
        }
		
		/// <summary>
		/// Any instance that is not a PackageBehaviorsOptions becomes null through the as-cast, so
		/// the property read throws NullReferenceException.
		/// </summary>
		private object GetBehaviorsKeys(object instance)
		{
			return (instance as RenriNex.Objects.Models.Options.PackageBehaviorsOptions).BehaviorsKeys;
		}
		
		/// <summary>
		/// Accepts a List&lt;string&gt; or null; any other value throws InvalidCastException.
		/// </summary>
		private void SetBehaviorsKeys(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Options.PackageBehaviorsOptions).BehaviorsKeys = (System.Collections.Generic.List<string>)value;
		}
    }
}
