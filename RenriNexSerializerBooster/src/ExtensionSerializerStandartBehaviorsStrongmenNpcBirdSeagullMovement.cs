/*
 * Lets the serialization engine create, describe, clone, write and read SeagullMovement objects.
 * Its handling matches the BatMovement serializer member for member. Behavior and Sender, both
 * reached through the BirdMovement base, are the only members handled, each by reference, in the
 * order Behavior then Sender across header, clone, write and read.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;

	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdSeagullMovement : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.SeagullMovement();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Behavior", "StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior", typeof(global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior), null);
			e.AddProperty("Sender", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
		}

		/// <summary>
		/// Returns null for null input; otherwise a new SeagullMovement is filled through
		/// CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::StandartBehaviors.Strongmen.Npc.Bird.SeagullMovement();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = (source as global::StandartBehaviors.Strongmen.Npc.Bird.SeagullMovement);
			var dst = (target as global::StandartBehaviors.Strongmen.Npc.Bird.SeagullMovement);
			if (src == null)
				return;
			if (dst == null)
				return;
			// Registered before the two CloneRef calls, so the source-to-clone pairing is already
			// known while Behavior and Sender are cloned.
			e.RegisterClone(source, dst);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)dst).Behavior = e.CloneRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)src).Behavior));
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)dst).Sender = e.CloneRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)src).Sender));
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws on a null or non-SeagullMovement value, while CloneMembers
			// silently returns in that case.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.SeagullMovement)value;
			e.WriteRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Behavior));
			e.WriteRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Sender));
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.SeagullMovement)value;
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Behavior = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior>();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Sender = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
		}
	}
}
