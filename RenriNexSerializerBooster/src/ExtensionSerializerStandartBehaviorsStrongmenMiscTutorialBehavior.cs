/*
 * Writes, reads and copies TutorialBehavior objects, which the code here treats as having just one
 * stored member: the Loaded flag that the existing comments place on the generic Behavior base.
 * SerializeHeader declares it, Serialize writes it with one call, and Deserialize assigns it on an
 * existing instance. Cloning goes through Clone and then CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TutorialBehavior
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTutorialBehavior : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TutorialBehavior
		public object Instanciate()
		{
			// Returns an instance with Loaded at false, to be filled in by Deserialize.
			return new StandartBehaviors.Strongmen.Misc.TutorialBehavior();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TutorialBehavior
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(global::System.Boolean), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TutorialBehavior
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input gives a null clone.
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TutorialBehavior();
			
			// CloneMembers copies into the new instance, which is returned in every case once
			// value is non-null.
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TutorialBehavior
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TutorialBehavior;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TutorialBehavior;
			// A target of another type makes the as cast yield null, so the method returns without
			// copying.
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// e records this source-to-clone link even though no member here is cloned through e.
			e.RegisterClone(source, targetCasted);
			
			// Members for RenriNex.Objects.Models.Scripting.Behavior`1[[RenriNex.Objects.Models.Abstracts.BasicSceneObject]]
			targetCasted.Loaded = sourceCasted.Loaded;
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TutorialBehavior
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for any other type.
			var source = (StandartBehaviors.Strongmen.Misc.TutorialBehavior)value;
			
			// Members for RenriNex.Objects.Models.Scripting.Behavior`1[[RenriNex.Objects.Models.Abstracts.BasicSceneObject]]
			e.Write(source.Loaded);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TutorialBehavior
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Loaded is read as Boolean, matching what Serialize wrote, and is assigned on value
			// in place.
			var source = (StandartBehaviors.Strongmen.Misc.TutorialBehavior)value;
			
			// Members for RenriNex.Objects.Models.Scripting.Behavior`1[[RenriNex.Objects.Models.Abstracts.BasicSceneObject]]
			source.Loaded = e.Read<System.Boolean>();
		}
	}
}
