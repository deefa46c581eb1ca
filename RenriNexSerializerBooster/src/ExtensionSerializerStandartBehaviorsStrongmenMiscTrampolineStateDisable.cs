/*
 * Writes, reads and deep-copies TrampolineStateDisable objects through the same seven inherited
 * members as the activate state, with identical order and types, so streams of the two types have
 * the same shape. SerializeHeader names the members, Serialize and Deserialize move them in that
 * order, and Clone pairs a new instance with CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
	// Extensions for StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineStateDisable : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		
		/// Create new instance of StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Misc.TrampolineStateDisable();
		}
		
		
		/// Serialize header 0:StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Misc.TrampolineController", typeof(global::StandartBehaviors.Strongmen.Misc.TrampolineController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(global::System.Boolean), null);
		}
		
		
		/// Clone StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null before any instance is created.
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Misc.TrampolineStateDisable();
			
			// CloneMembers is public, so a caller that already has a target can use it directly.
			// Here it fills the instance that was just made.
			CloneMembers(value, target, e);
			
			return target;
		}
		
		
		/// Clone values for StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var sourceCasted = source as StandartBehaviors.Strongmen.Misc.TrampolineStateDisable;
			var targetCasted = target as StandartBehaviors.Strongmen.Misc.TrampolineStateDisable;
			if (sourceCasted == null) return;
			if (targetCasted == null) return;
			
			// Registration comes before the Controller reference is cloned, so e already holds the
			// link between source and this clone while CloneRef runs.
			e.RegisterClone(source, targetCasted);
			
			// Members for RenriNex.Objects.Behaviors.States.AnimationState`1[[StandartBehaviors.Strongmen.Misc.TrampolineController]]
			targetCasted.Controller = e.CloneRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(sourceCasted.Controller);
			targetCasted.TimeOffset = sourceCasted.TimeOffset;
			targetCasted.Normalize = sourceCasted.Normalize;
			// SoundType is an enum and therefore a value type, so this assignment copies it
			// outright.
			targetCasted.SoundType = sourceCasted.SoundType;
			targetCasted.AnimationName = sourceCasted.AnimationName;
			targetCasted.AnimationCircled = sourceCasted.AnimationCircled;
			targetCasted.SoundLooped = sourceCasted.SoundLooped;
		}
		
		
		/// Serialize StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The cast fails with InvalidCastException for any other type. A null value gets
			// through the cast and then throws at the WriteRef call.
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateDisable)value;
			
			// Members for RenriNex.Objects.Behaviors.States.AnimationState`1[[StandartBehaviors.Strongmen.Misc.TrampolineController]]
			e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			e.Write((int)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}
		
		
		/// Deserialize StandartBehaviors.Strongmen.Misc.TrampolineStateDisable
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Deserialize only assigns members and never creates the object, so value must be an
			// existing instance. A null value throws at the first assignment.
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateDisable)value;
			
			// Members for RenriNex.Objects.Behaviors.States.AnimationState`1[[StandartBehaviors.Strongmen.Misc.TrampolineController]]
			source.Controller = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolineController>();
			// The reads must mirror Serialize exactly: after the controller reference come float,
			// bool, int, string, bool, bool. Reading any one of them out of place would throw off
			// the reads that follow.
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			// The cast from int to enum does no range check, so an int that matches no defined
			// SoundType member still comes back as that numeric enum value.
			source.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
