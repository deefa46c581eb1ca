/*
 * Clones, writes and reads a FishIdle animation state for the static serialization engine. Its
 * seven members sit on two base types. Controller, TimeOffset, Normalize and SoundType are reached
 * through AnimationState<FishController>, and AnimationName, AnimationCircled and SoundLooped
 * through AnimationStateBase. SerializeHeader lists them in the order Serialize writes and
 * Deserialize reads, so all three lists must change together. Clone creates an empty FishIdle for
 * CloneMembers to fill, and Controller is the only member routed through CloneRef.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Fish;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Npc.Fish.FishIdle();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// SoundType is declared here with its enum type, although the stream holds it as an
			// int.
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
			// Null input returns null. Otherwise the copy starts from the parameterless
			// constructor, so any member not set in CloneMembers keeps its constructor value.
			if (value == null) {
				return null;
			}

			var result = new StandartBehaviors.Strongmen.Npc.Fish.FishIdle();

			CloneMembers(value, result, e);

			return result;
		}

		/// <summary>
		/// Returns without registering anything when either argument is not a FishIdle.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.Npc.Fish.FishIdle;
			var trg = target as StandartBehaviors.Strongmen.Npc.Fish.FishIdle;

			if (src == null) {
				return;
			}
			if (trg == null) {
				return;
			}

			// The pair is registered before Controller is passed to CloneRef. TimeOffset,
			// Normalize, SoundType, the name string and the two flags are then copied as values.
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
			// The direct cast throws InvalidCastException for any other type.
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishIdle)value;

			e.WriteRef<StandartBehaviors.Strongmen.Npc.Fish.FishController>((obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Controller);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).TimeOffset);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).Normalize);
			// The enum is cast to int, so the stream stores its numeric value. A SoundType member
			// with value 2 is written as 2 and read back as whichever member then has value 2, so
			// renumbering the enum changes the meaning of saved data.
			e.Write((int)(obj as RenriNex.Objects.Behaviors.States.AnimationState<StandartBehaviors.Strongmen.Npc.Fish.FishController>).SoundType);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationName);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).AnimationCircled);
			e.Write((obj as RenriNex.Objects.Behaviors.States.AnimationStateBase).SoundLooped);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The reads mirror Serialize position by position: reference, float, bool, int,
			// string, bool, bool. The int is cast back to SoundType without a range check, so an
			// unknown number becomes an unnamed enum value.
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishIdle)value;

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
