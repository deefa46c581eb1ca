/*
 * Writes, reads and copies TriggerBehaviorInternalOptions: two VisualObject references, Animator
 * and SoundSourceActivated, plus a float Radius. The two references go through WriteRef, ReadRef
 * and CloneRef, while Radius moves as a plain value. All three members keep the same order in the
 * header, in Serialize and in Deserialize.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTriggerBehaviorInternalOptions : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
		public object Instanciate()
		{
			// Returns an instance with both references null and Radius at 0, for Deserialize to
			// fill.
			return new StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Animator and SoundSourceActivated share the declared type VisualObject, so only
			// their position tells them apart in the header and in the stream.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSourceActivated", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Radius", "System.Single", typeof(global::System.Single), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions();
			
			// CloneMembers does the copying into the new instance, which is returned even if no
			// member was copied.
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions;
			// A source or target that isn't this type makes the as casts yield null, and the
			// method returns without error.
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// Registration comes before both CloneRef calls, so the link between source and clone
			// is already on e when either referenced VisualObject is cloned.
			e.RegisterClone(source, targetCasted);
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
			targetCasted.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceCasted.Animator);
			targetCasted.SoundSourceActivated = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceCasted.SoundSourceActivated);
			// Radius is a float, so assignment copies its value and no call to e is needed.
			targetCasted.Radius = sourceCasted.Radius;
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws for another type, and a null value throws at the first
			// WriteRef.
			var source = (StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions)value;
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source.Animator);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source.SoundSourceActivated);
			e.Write(source.Radius);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions)value;
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions
			source.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			// Both references are read back with ReadRef using the same type argument WriteRef
			// used. The order, Animator then SoundSourceActivated, must match Serialize.
			source.SoundSourceActivated = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			source.Radius = e.Read<System.Single>();
		}
	}
}
