/*
 * Writes TrampolineStateActivate objects to a serialized stream, reads them back and deep-copies
 * them, covering seven members that the existing member comments place on its base animation
 * state. SerializeHeader, Serialize and Deserialize all go through the same seven members in the
 * same order, from Controller to SoundLooped. Deserialize fills an object that already exists,
 * which Instanciate can supply. Clone makes its own target and passes it to CloneMembers for the
 * copying.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineStateActivate : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
		public object Instanciate()
		{
			// Returns an instance with every member at its default, ready for Deserialize to fill
			// in place.
			return new StandartBehaviors.Strongmen.Misc.TrampolineStateActivate();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Each entry gives the member name, the full type name as text and the runtime Type.
			// The entries are in the same order Serialize writes, so changing one list without the
			// other leaves the header out of step with the data.
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Misc.TrampolineController", typeof(global::StandartBehaviors.Strongmen.Misc.TrampolineController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(global::System.Boolean), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TrampolineStateActivate();
			
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TrampolineStateActivate;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TrampolineStateActivate;
			// Both casts use as, so a source or target of another type makes this return quietly
			// and leaves the target unchanged.
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// The pair is registered on e before CloneRef runs for Controller, so the link from
			// source to this clone is already recorded while the referenced controller is being
			// cloned.
			e.RegisterClone(source, targetCasted);
			
			// Members for RenriNex.Objects.Behaviors.States.AnimationState`1[[StandartBehaviors.Strongmen.Misc.TrampolineController]]
			targetCasted.Controller = e.CloneRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(sourceCasted.Controller);
			// Value types are copied outright. AnimationName shares the same string instance, and
			// because strings are immutable the clone cannot change the source's text through it.
			targetCasted.TimeOffset = sourceCasted.TimeOffset;
			targetCasted.Normalize = sourceCasted.Normalize;
			targetCasted.SoundType = sourceCasted.SoundType;
			targetCasted.AnimationName = sourceCasted.AnimationName;
			targetCasted.AnimationCircled = sourceCasted.AnimationCircled;
			targetCasted.SoundLooped = sourceCasted.SoundLooped;
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Unlike CloneMembers, this is a direct cast: a value of another type throws
			// InvalidCastException, and a null value throws NullReferenceException at the first
			// member access.
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateActivate)value;
			
			// Members for RenriNex.Objects.Behaviors.States.AnimationState`1[[StandartBehaviors.Strongmen.Misc.TrampolineController]]
			e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			// The enum is written as its int value and Deserialize casts it back, so a stored 3
			// reads back as (SoundType)3. Renumbering the enum's members therefore changes what
			// data that is already stored means.
			e.Write((int)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TrampolineStateActivate
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateActivate)value;
			
			// Members for RenriNex.Objects.Behaviors.States.AnimationState`1[[StandartBehaviors.Strongmen.Misc.TrampolineController]]
			source.Controller = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolineController>();
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			source.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
