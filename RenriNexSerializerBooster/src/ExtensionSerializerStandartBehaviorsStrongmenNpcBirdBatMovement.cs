/*
 * Lets the serialization engine create, describe, clone, write and read BatMovement objects.
 * Instanciate makes an empty instance, SerializeHeader lists the two members, Clone and
 * CloneMembers copy them, and Serialize and Deserialize move them through a writer and reader.
 * Both members, Behavior and Sender, are reached through the BirdMovement base type and go through
 * the reference calls CloneRef, WriteRef and ReadRef, always in the order Behavior then Sender.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;

	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBatMovement : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BatMovement();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Behavior", "StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior", typeof(global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior), null);
			e.AddProperty("Sender", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
		}

		/// <summary>
		/// Returns null for null input; otherwise it builds a fresh BatMovement and fills it
		/// through CloneMembers, so the copying steps are defined once.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::StandartBehaviors.Strongmen.Npc.Bird.BatMovement();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = (source as global::StandartBehaviors.Strongmen.Npc.Bird.BatMovement);
			var dst = (target as global::StandartBehaviors.Strongmen.Npc.Bird.BatMovement);
			if (src == null)
				return;
			if (dst == null)
				return;
			// The source-to-clone pair is recorded before either CloneRef call, so that pairing
			// already exists while the member references are cloned.
			e.RegisterClone(source, dst);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)dst).Behavior = e.CloneRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)src).Behavior));
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)dst).Sender = e.CloneRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)src).Sender));
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// A null value, or one of another type, makes this cast or the member reads throw,
			// whereas CloneMembers just returns on a mismatch.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BatMovement)value;
			e.WriteRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Behavior));
			e.WriteRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Sender));
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BatMovement)value;
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Behavior = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior>();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdMovement)v).Sender = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
		}
	}
}
