/*
 * Lets the serialization engine instantiate, describe, clone, write and read
 * HealthBehaviorSharedOptions, which carries a single InternalOptions reference of type
 * HealthBehaviorInternalOptions. Every path treats that member as a reference, through CloneRef,
 * WriteRef and ReadRef, instead of expanding its fields here. Clone creates the new object and
 * relies on CloneMembers to register it and fill in the reference.
 */
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsHealthBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new html();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// Null in, null out: no instance is created.
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions;
			
			// If either argument is null or of another type, the copy ends silently and the target
			// is left untouched.
			if (src==null) return;
			if (dst==null) return;
			
			e.RegisterClone(source, dst);
			
			dst.InternalOptions=e.CloneRef<StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions>(src.InternalOptions);
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var src = (StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions)value;
			
			e.WriteRef(src.InternalOptions);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions)value;
			
			// The cast throws for a value of another type, and the single ReadRef consumes exactly
			// what Serialize wrote.
			dst.InternalOptions=e.ReadRef<StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions>();
			
		}
	}
}
