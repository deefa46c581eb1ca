/*
 * Gives the static serialization engine hand-written instancing, header, cloning, writing and
 * reading for Ivan.Npc.AntagonistHex, covering the same eight members in the same order as the
 * AntagonistAppear serializer. Clone creates a blank AntagonistHex and fills it through
 * CloneMembers. Serialize and Deserialize walk the members in the order SerializeHeader declares
 * them. Two members are references handled through the Ref calls, and the rest are plain values.
 * Any change to the member list has to be made in the header, CloneMembers, Serialize and
 * Deserialize together, or the stream positions stop matching.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcAntagonistHex : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		/// <summary>
		/// Only the constructor runs here; no member values are assigned.
		/// </summary>
		public object Instanciate() 
		{
			return new Ivan.Npc.AntagonistHex();
		}
		
		/// <summary>
		/// Declares name, full type name and runtime type for each member, with null as the final
		/// argument throughout. The order matches the write and read order below.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Npc.AntagonistController", typeof(Ivan.Npc.AntagonistController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("ExecutingState", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Returns null for null input. For a non-null value that is not an AntagonistHex, the
		/// result is an unfilled new AntagonistHex, since CloneMembers bails out on the failed
		/// cast.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.AntagonistHex();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		/// <summary>
		/// Both casts use as, so a wrong type on either side returns silently rather than throwing.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.AntagonistHex sourceCasted = source as Ivan.Npc.AntagonistHex;
			Ivan.Npc.AntagonistHex targetCasted = target as Ivan.Npc.AntagonistHex;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// Registration comes before copying, so the pair is already recorded in e when
			// CloneRef runs for Controller and ExecutingState. The float, the two bools, the enum
			// and the string are copied by plain assignment. The string can be shared because
			// strings are immutable.
			e.RegisterClone(source, targetCasted);
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)targetCasted).Controller = e.CloneRef<Ivan.Npc.AntagonistController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)sourceCasted).Controller);
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)targetCasted).TimeOffset = ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)sourceCasted).TimeOffset;
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)targetCasted).Normalize = ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)sourceCasted).Normalize;
			((Ivan.Npc.AntagonistAwaitableState)targetCasted).ExecutingState = e.CloneRef<RenriNex.Script.ScriptCommandState>(((Ivan.Npc.AntagonistAwaitableState)sourceCasted).ExecutingState);
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)targetCasted).SoundType = ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)sourceCasted).SoundType;
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)targetCasted).AnimationName = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)sourceCasted).AnimationName;
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)targetCasted).AnimationCircled = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)sourceCasted).AnimationCircled;
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)targetCasted).SoundLooped = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)sourceCasted).SoundLooped;
		}

		/// <summary>
		/// The direct cast throws InvalidCastException for a non-AntagonistHex value, and a null
		/// value throws at the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var casted = (Ivan.Npc.AntagonistHex)value;
			// Reference members are written with WriteRef so that Deserialize can restore them
			// with ReadRef.
			e.WriteRef<Ivan.Npc.AntagonistController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).Controller);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).TimeOffset);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).Normalize);
			e.WriteRef<RenriNex.Script.ScriptCommandState>(((Ivan.Npc.AntagonistAwaitableState)casted).ExecutingState);
			// SoundType is narrowed to int for writing. For example, an enum member with
			// underlying value 2 is stored as 2 and cast back on reading.
			e.Write((int)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).SoundType);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).AnimationName);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).AnimationCircled);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).SoundLooped);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Reads mirror the write order exactly: reference, float, bool, reference, int cast to
			// SoundType, string, bool, bool. A single misplaced read would shift all later values.
			var casted = (Ivan.Npc.AntagonistHex)value;
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).Controller = e.ReadRef<Ivan.Npc.AntagonistController>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).TimeOffset = e.Read<float>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).Normalize = e.Read<bool>();
			((Ivan.Npc.AntagonistAwaitableState)casted).ExecutingState = e.ReadRef<RenriNex.Script.ScriptCommandState>();
			((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).AnimationName = e.ReadString();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).AnimationCircled = e.Read<bool>();
			((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).SoundLooped = e.Read<bool>();
		}					
	}
}
