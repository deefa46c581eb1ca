/*
 * Writes, reads and copies TriggerBehaviorSharedOptions, which has three members of its own and an
 * InternalOptions reference that the existing comments place on the generic PrefabBehaviorOptions
 * base. ActivationObject and InternalOptions go through the Ref methods, Activated through the Url
 * methods, and ActivateOnAttack as a plain boolean. This holds on the writer, the reader and the
 * clone args alike. The type's own members come first and InternalOptions comes last, in the
 * header, in Serialize and in Deserialize.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTriggerBehaviorSharedOptions : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
		public object Instanciate()
		{
			// Returns an instance with every member at its default, ready for Deserialize.
			return new StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("ActivationObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Activated", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("ActivateOnAttack", "System.Boolean", typeof(global::System.Boolean), null);
			// InternalOptions is listed last, after the type's own members, which is the same
			// position Serialize and Deserialize give it.
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions", typeof(global::StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null without creating an instance.
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions();
			
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions;
			// The as casts turn a type mismatch into a silent return with the target left
			// unchanged.
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// Registration comes before the CloneRef and CloneUrl calls below, so e already links
			// the source to this clone while those members are copied.
			e.RegisterClone(source, targetCasted);
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
			targetCasted.ActivationObject = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceCasted.ActivationObject);
			// Activated goes through CloneUrl rather than CloneRef, just as Serialize and
			// Deserialize use WriteUrl and ReadUrl for it. If its handling changes, all three
			// calls must change together.
			targetCasted.Activated = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(sourceCasted.Activated);
			// The boolean is copied by plain assignment.
			targetCasted.ActivateOnAttack = sourceCasted.ActivateOnAttack;
			
			// Members for RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions`1[[StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions]]
			targetCasted.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions>(sourceCasted.InternalOptions);
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The direct cast throws for a value of another type, and a null value throws at the
			// first WriteRef.
			var source = (StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions)value;
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source.ActivationObject);
			// This Url write sits between the ActivationObject and ActivateOnAttack writes.
			// Deserialize must call ReadUrl at exactly the same position.
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(source.Activated);
			e.Write(source.ActivateOnAttack);
			
			// Members for RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions`1[[StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions]]
			e.WriteRef<StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions>(source.InternalOptions);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions)value;
			
			// Members for StandartBehaviors.Strongmen.Misc.TriggerBehaviorSharedOptions
			source.ActivationObject = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			source.Activated = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			// Reading ActivateOnAttack before InternalOptions mirrors the write order. Swapping
			// the two would read a reference where the boolean was written.
			source.ActivateOnAttack = e.Read<System.Boolean>();
			
			// Members for RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions`1[[StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions]]
			source.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Misc.TriggerBehaviorInternalOptions>();
		}
	}
}
