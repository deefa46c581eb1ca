/*
 * Provides creation, header description, deep copy, write and read for HealthBehavior, covering
 * Loaded, Mover and Enabled. Serialize and Deserialize walk the members in the header's order: a
 * bool, a Mover reference, then a bool. Clone delegates to CloneMembers, which registers the new
 * copy, clones Mover through CloneRef and copies the two flags directly.
 */
using System;
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.HealthBehavior;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsHealthBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new html();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Mover", "StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover", typeof(StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover), null);
			e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.HealthBehavior();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.HealthBehavior;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.HealthBehavior;
			
			if (src==null) return;
			if (dst==null) return;
			
			e.RegisterClone(source, dst);
			
			dst.Loaded=src.Loaded;
			dst.Mover=e.CloneRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>(src.Mover);
			dst.Enabled=src.Enabled;
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// Unlike the as-cast in CloneMembers, this direct cast throws on a value of another
			// type, and a null value fails at the first member access.
			var src = (StandartBehaviors.Strongmen.PowerUps.HealthBehavior)value;
			
			// Order matters: writing Loaded=true, then Mover, then Enabled=false must be read back
			// as bool, reference, bool, or Enabled would be taken from the wrong data.
			e.Write(src.Loaded);
			e.WriteRef(src.Mover);
			e.Write(src.Enabled);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.HealthBehavior)value;
			
			dst.Loaded=e.Read<System.Boolean>();
			dst.Mover=e.ReadRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>();
			dst.Enabled=e.Read<System.Boolean>();
			
		}
	}
}
