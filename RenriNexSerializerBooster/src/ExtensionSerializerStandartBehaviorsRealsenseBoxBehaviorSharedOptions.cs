/*
 * Lets the static serializer create, describe, clone and stream BoxBehaviorSharedOptions, which
 * holds a BoxBehaviorInternalOptions as a reference in InternalOptions. Cloning goes through
 * CloneRef, so the nested options object passes through the clone context rather than being
 * assigned directly. The stream stores it with WriteRef and restores it with the matching ReadRef.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Realsense;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsRealsenseBoxBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new BoxBehaviorSharedOptions();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("InternalOptions", "StandartBehaviors.Realsense.BoxBehaviorInternalOptions", typeof(StandartBehaviors.Realsense.BoxBehaviorInternalOptions), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			
			var target = new BoxBehaviorSharedOptions();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as BoxBehaviorSharedOptions;
			var t = target as BoxBehaviorSharedOptions;
			
			if (s == null) return;
			if (t == null) return;

            e.RegisterClone(source, t);
            t.InternalOptions = e.CloneRef<StandartBehaviors.Realsense.BoxBehaviorInternalOptions>(s.InternalOptions);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for a value of another type, and a null
			// value fails with NullReferenceException when InternalOptions is read.
			var target = (BoxBehaviorSharedOptions)value;

            e.WriteRef<StandartBehaviors.Realsense.BoxBehaviorInternalOptions>(target.InternalOptions);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
			var target = (BoxBehaviorSharedOptions)value;

            target.InternalOptions = e.ReadRef<StandartBehaviors.Realsense.BoxBehaviorInternalOptions>();
		}
	}
}
