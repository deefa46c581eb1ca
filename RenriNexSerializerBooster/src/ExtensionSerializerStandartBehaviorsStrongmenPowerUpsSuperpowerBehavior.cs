/*
 * Handles creation, header description, deep copy, write and read for SuperpowerBehavior, with the
 * same three members and order as the HealthBehavior extension: Loaded, Mover, Enabled. Clone
 * builds a fresh instance through CloneMembers, which registers it, clones the Mover reference
 * with CloneRef and copies both flags by value. Serialize and Deserialize must stay in step with
 * the order in SerializeHeader.
 */
using System;
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsSuperpowerBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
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
			// A null source returns null. Any other value, even one of the wrong type, gets a new
			// instance that CloneMembers may leave unfilled.
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior;
			
			if (src==null) return;
			if (dst==null) return;
			
			e.RegisterClone(source, dst);
			
			dst.Loaded=src.Loaded;
			dst.Mover=e.CloneRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>(src.Mover);
			dst.Enabled=src.Enabled;
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var src = (StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior)value;
			
			e.Write(src.Loaded);
			e.WriteRef(src.Mover);
			e.Write(src.Enabled);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior)value;
			
			// Two bools surround one reference, so reading them in another order would assign the
			// reference data to a flag.
			dst.Loaded=e.Read<System.Boolean>();
			dst.Mover=e.ReadRef<StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>();
			dst.Enabled=e.Read<System.Boolean>();
			
		}
	}
}
