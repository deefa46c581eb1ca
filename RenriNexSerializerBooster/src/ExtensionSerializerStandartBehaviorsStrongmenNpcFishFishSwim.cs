/*
 * Clones, writes and reads a FishSwim animation state for the static serialization engine, with
 * the same seven members and order as FishIdle. Controller, TimeOffset, Normalize and SoundType
 * are accessed as AnimationState<FishController>, and the animation name and two flags as
 * AnimationStateBase. Serialize and Deserialize must walk the members in the header's order,
 * because the stream records no names. Clone allocates an empty FishSwim and delegates to
 * CloneMembers, which routes only Controller through CloneRef.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Fish;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishSwim : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Npc.Fish.FishSwim();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The entries must stay in the same sequence as the writes in Serialize and the reads
			// in Deserialize.
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Fish.FishController", typeof(StandartBehaviors.Strongmen.Npc.Fish.FishController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// Returns null for a null source. Otherwise a fresh FishSwim from the parameterless
			// constructor becomes the target.
			if (value == null) {
				return null;
			}

			var result = new StandartBehaviors.Strongmen.Npc.Fish.FishSwim();

			CloneMembers(value, result, e);

			return result;
		}

		/// <summary>
		/// If either argument fails the FishSwim cast, the method exits before touching e or the
		/// target.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.Npc.Fish.FishSwim;
			var trg = target as StandartBehaviors.Strongmen.Npc.Fish.FishSwim;

			if (src == null) {
				return;
			}
			if (trg == null) {
				return;
			}

			// RegisterClone runs before the CloneRef for Controller, so that call already sees
			// source mapped to trg. All other members are plain values or strings and are assigned
			// directly.
			e.RegisterClone(source, trg);

			(trg as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Controller = e.CloneRef<StandartBehaviors.Strongmen.Npc.Fish.FishController>((src as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Controller);
			(trg as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).TimeOffset = (src as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).TimeOffset;
			(trg as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Normalize = (src as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Normalize;
			(trg as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).SoundType = (src as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).SoundType;
			(trg as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName = (src as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName;
			(trg as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled = (src as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled;
			(trg as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped = (src as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped;

		}


		public void Serialize(object value, SerializeWriter e)
		{
			// Any value that is not a FishSwim makes this cast throw InvalidCastException.
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishSwim)value;

			e.WriteRef<StandartBehaviors.Strongmen.Npc.Fish.FishController>((obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Controller);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).TimeOffset);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Normalize);
			// SoundType travels as its int value. For example, a member numbered 3 is stored as 3
			// and comes back as whatever SoundType member is numbered 3 when the data is read.
			e.Write((int)(obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).SoundType);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads must match Serialize one for one: reference, float, bool, int, string, bool,
			// bool. Reading the int back into SoundType does not check that the number names a
			// defined member.
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishSwim)value;

			(obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Fish.FishController>();
			(obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).TimeOffset = e.Read<System.Single>();
			(obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Normalize = e.Read<System.Boolean>();
			(obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			(obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName = e.ReadString();
			(obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled = e.Read<System.Boolean>();
			(obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped = e.Read<System.Boolean>();

		}


	}

}
