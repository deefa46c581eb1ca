/*
 * Clones, writes and reads FishInternal, which holds an Animator reference of type VisualObject
 * and a float Velocity. The header, write and read order are all Animator then Velocity.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Fish;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Npc.Fish.FishInternal();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// Velocity is the only entry here that passes 200f rather than null as the last
			// argument of AddProperty.
			e.AddProperty("Velocity", "System.Single", typeof(System.Single), 200f);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}

			var result = new StandartBehaviors.Strongmen.Npc.Fish.FishInternal();

			CloneMembers(value, result, e);

			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.Npc.Fish.FishInternal;
			var trg = target as StandartBehaviors.Strongmen.Npc.Fish.FishInternal;

			if (src == null) {
				return;
			}
			if (trg == null) {
				return;
			}

			// The pair is registered before Animator goes to CloneRef. Velocity is a float and is
			// copied by value.
			e.RegisterClone(source, trg);

			trg.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.Animator);
			trg.Velocity = src.Velocity;

		}


		public void Serialize(object value, SerializeWriter e)
		{
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishInternal)value;

			// Animator goes through WriteRef and ReadRef, and Velocity through the plain float
			// Write and Read<Single>.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Animator);
			e.Write(obj.Velocity);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// value must already be a FishInternal, such as one from Instanciate, or the cast
			// throws.
			var obj = (StandartBehaviors.Strongmen.Npc.Fish.FishInternal)value;

			obj.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.Velocity = e.Read<System.Single>();

		}


	}

}
