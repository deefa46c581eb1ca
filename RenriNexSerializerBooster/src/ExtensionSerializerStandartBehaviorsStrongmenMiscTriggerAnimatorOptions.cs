/*
 * Writes, reads and copies TriggerAnimatorOptions, whose whole state here is three animation-name
 * strings. The header, Serialize and Deserialize list them in one fixed order: ActivatedIdle, then
 * Idle, then Activated. That order has to stay the same in all three.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTriggerAnimatorOptions : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
		public object Instanciate()
		{
			// Returns an instance with all three names at their defaults, to be filled by
			// Deserialize.
			return new StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationNameActivatedIdle", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationNameIdle", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationNameActivated", "System.String", typeof(global::System.String), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions();
			
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions;
			// The as casts let a mismatched source or target fall through to a silent return with
			// nothing copied.
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// This type has no reference members, so nothing after this call goes back through e.
			// Registration still records that the source maps to this clone.
			e.RegisterClone(source, targetCasted);
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
			targetCasted.AnimationNameActivatedIdle = sourceCasted.AnimationNameActivatedIdle;
			// Only the string references are copied. Both objects then share the same immutable
			// text.
			targetCasted.AnimationNameIdle = sourceCasted.AnimationNameIdle;
			targetCasted.AnimationNameActivated = sourceCasted.AnimationNameActivated;
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws on a value of another type, and a null value throws once its
			// first member is read.
			var source = (StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions)value;
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
			e.Write(source.AnimationNameActivatedIdle);
			e.Write(source.AnimationNameIdle);
			e.Write(source.AnimationNameActivated);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions)value;
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerAnimatorOptions
			source.AnimationNameActivatedIdle = e.ReadString();
			// All three members are strings, so swapping two lines here or in Serialize would not
			// fail. Each member would just receive the other's name.
			source.AnimationNameIdle = e.ReadString();
			source.AnimationNameActivated = e.ReadString();
		}
	}
}
