/*
 * Clones, writes and reads the two string members of FishAnimatorOptions for the static
 * serialization engine. The header, the write order and the read order are all Idle then Swim.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Fish;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Idle", "System.String", typeof(System.String), null);
			e.AddProperty("Swim", "System.String", typeof(System.String), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}

			var result = new StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions();

			CloneMembers(value, result, e);

			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions;
			var trg = target as StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions;

			if (src == null) {
				return;
			}
			if (trg == null) {
				return;
			}

			e.RegisterClone(source, trg);

			// Strings are immutable, so the clone can share the source's string instances rather
			// than copy them.
			trg.Idle = src.Idle;
			trg.Swim = src.Swim;

		}


		public void Serialize(object value, SerializeWriter e)
		{
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions)value;

			// Both are written as plain strings and read back with ReadString. Swapping either
			// pair of lines swaps the two values after a round trip.
			e.Write(obj.Idle);
			e.Write(obj.Swim);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions)value;

			obj.Idle = e.ReadString();
			obj.Swim = e.ReadString();

		}


	}

}
