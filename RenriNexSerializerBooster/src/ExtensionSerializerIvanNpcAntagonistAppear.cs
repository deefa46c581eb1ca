/*
 * Lets the static serialization engine create, describe, deep-copy, write and read
 * Ivan.Npc.AntagonistAppear objects by naming every member explicitly instead of discovering them
 * at run time. SerializeHeader declares eight members. Serialize writes them in that same order,
 * and Deserialize reads them back in that order into an instance passed in as value. Clone
 * allocates a fresh instance and hands member copying to CloneMembers, which registers the source
 * and target pair with the clone arguments before copying. The header, Serialize and Deserialize
 * must stay in step, because adding, removing or reordering a member in only one of them shifts
 * every later value in the stream.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcAntagonistAppear : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		/// <summary>
		/// The returned object holds only its constructor defaults; none of the eight members is
		/// set here.
		/// </summary>
		public object Instanciate() 
		{
			return new Ivan.Npc.AntagonistAppear();
		}
		
		/// <summary>
		/// Each entry pairs a member name with its full type name and runtime type, in the same
		/// order Serialize writes them. The last argument is null for every entry.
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
		/// A null value gives null. A non-null value of another type still gives a fresh default
		/// instance, because CloneMembers returns early without copying anything.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.AntagonistAppear();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		/// <summary>
		/// If either argument fails its as-cast, the call ends silently, with nothing registered
		/// and nothing copied.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.AntagonistAppear sourceCasted = source as Ivan.Npc.AntagonistAppear;
			Ivan.Npc.AntagonistAppear targetCasted = target as Ivan.Npc.AntagonistAppear;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// The pair is registered before any member is copied, so it is already known to e when
			// the nested CloneRef calls for Controller and ExecutingState run. Those two are
			// reference members cloned through CloneRef. The float, the bools, the enum and the
			// immutable string are assigned directly. Each cast to a base type selects the member
			// declared on that base.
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
		/// value must be a non-null AntagonistAppear: the hard cast throws InvalidCastException for
		/// any other type, and a null passes the cast but fails at the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var casted = (Ivan.Npc.AntagonistAppear)value;
			// Controller and ExecutingState go through WriteRef rather than Write, matching the
			// ReadRef calls in Deserialize.
			e.WriteRef<Ivan.Npc.AntagonistController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).Controller);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).TimeOffset);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).Normalize);
			e.WriteRef<RenriNex.Script.ScriptCommandState>(((Ivan.Npc.AntagonistAwaitableState)casted).ExecutingState);
			// The enum is stored as its underlying int, so a SoundType with value 3 is written as
			// the int 3 and cast back to the same member on reading.
			e.Write((int)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Npc.AntagonistController>)casted).SoundType);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).AnimationName);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).AnimationCircled);
			e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)casted).SoundLooped);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Values come back in the order Serialize wrote them: Controller, TimeOffset as float,
			// Normalize as bool, ExecutingState, SoundType as int, AnimationName through
			// ReadString, then the two bools. Reading any step out of order would misread every
			// value after it.
			var casted = (Ivan.Npc.AntagonistAppear)value;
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
