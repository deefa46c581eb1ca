/*
 * Lets the static serializer create, describe, clone and stream BoxBehaviorInternalOptions, whose
 * single handled member Entity is a VisualObject held as a reference. Clone makes a new instance
 * and CloneMembers fills it through CloneRef, while Serialize and Deserialize pass Entity through
 * the paired WriteRef and ReadRef calls.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Realsense;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsRealsenseBoxBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new BoxBehaviorInternalOptions();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("Entity", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			
			var target = new BoxBehaviorInternalOptions();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as BoxBehaviorInternalOptions;
			var t = target as BoxBehaviorInternalOptions;
			
			if (s == null) return;
			if (t == null) return;

            // The source-to-clone pair is recorded before Entity is cloned, so the registration is
            // already in place if cloning Entity leads back to this same object.
            e.RegisterClone(source, t);
            t.Entity = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Entity);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (BoxBehaviorInternalOptions)value;

            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(target.Entity);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
            var target = (BoxBehaviorInternalOptions)value;

            target.Entity = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}
	}
}
