/*
 * Writes, reads and copies TriggerBehavior objects, whose only stored member is the Loaded flag
 * that the existing comments place on the generic Behavior base. The header declares that one
 * boolean, Serialize makes a single Write call, and Deserialize reads it back into an existing
 * instance.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TriggerBehavior
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTriggerBehavior : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TriggerBehavior
		public object Instanciate()
		{
			// Returns an instance with Loaded at its default of false.
			return new StandartBehaviors.Strongmen.Misc.TriggerBehavior();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TriggerBehavior
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(global::System.Boolean), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TriggerBehavior
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input gives a null clone.
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TriggerBehavior();
			
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TriggerBehavior
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TriggerBehavior;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TriggerBehavior;
			// Because of the as casts, a wrong-typed source or target returns without copying
			// anything.
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// Nothing is cloned through e afterwards, yet the source-to-clone link is still
			// recorded.
			e.RegisterClone(source, targetCasted);
			
			// Members for RenriNex.Objects.Models.Scripting.Behavior`1[[RenriNex.Objects.Models.Abstracts.BasicSceneObject]]
			targetCasted.Loaded = sourceCasted.Loaded;
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TriggerBehavior
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// A direct cast, so a value of another type throws InvalidCastException instead of
			// being skipped.
			var source = (StandartBehaviors.Strongmen.Misc.TriggerBehavior)value;
			
			// Members for RenriNex.Objects.Models.Scripting.Behavior`1[[RenriNex.Objects.Models.Abstracts.BasicSceneObject]]
			e.Write(source.Loaded);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TriggerBehavior
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// The flag is read back into value in place. The read type must stay Boolean to match
			// what Serialize wrote.
			var source = (StandartBehaviors.Strongmen.Misc.TriggerBehavior)value;
			
			// Members for RenriNex.Objects.Models.Scripting.Behavior`1[[RenriNex.Objects.Models.Abstracts.BasicSceneObject]]
			source.Loaded = e.Read<System.Boolean>();
		}
	}
}
