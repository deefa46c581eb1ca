/*
 * Clones, writes and reads FishShared. Its only handled member is InternalOptions, a FishInternal
 * reached through the base type PrefabBehaviorOptions<FishInternal>. That FishInternal is handled
 * as a reference, through CloneRef when cloning and through WriteRef and ReadRef in the stream, so
 * none of its own fields are copied here.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Fish;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Npc.Fish.FishShared();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Npc.Fish.FishInternal", typeof(StandartBehaviors.Strongmen.Npc.Fish.FishInternal), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out, and no FishShared is created.
			if (value == null) {
				return null;
			}

			var result = new StandartBehaviors.Strongmen.Npc.Fish.FishShared();

			CloneMembers(value, result, e);

			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.Npc.Fish.FishShared;
			var trg = target as StandartBehaviors.Strongmen.Npc.Fish.FishShared;

			if (src == null) {
				return;
			}
			if (trg == null) {
				return;
			}

			// Both arguments must be FishShared, or the method returns first. The pair is
			// registered before InternalOptions is cloned.
			e.RegisterClone(source, trg);

			(trg as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>).InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>((src as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>).InternalOptions);

		}


		public void Serialize(object value, SerializeWriter e)
		{
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishShared)value;

			// This single reference is the whole payload, so the header, the write and the read
			// each hold exactly one entry to keep in step.
			e.WriteRef<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>((obj as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>).InternalOptions);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishShared)value;

			(obj as RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Npc.Fish.FishInternal>();

		}


	}

}
