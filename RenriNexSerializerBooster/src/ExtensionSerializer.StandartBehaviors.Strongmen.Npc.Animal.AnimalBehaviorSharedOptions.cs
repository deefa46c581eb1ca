/*
 * Gives AnimalBehaviorSharedOptions a serializer and cloner for its one declared member, a
 * reference to an AnimalBehaviorInternalOptions object. That member is not assigned directly.
 * Cloning passes it through e.CloneRef, and streaming passes it through WriteRef and ReadRef, so
 * the nested object, null included, is handled by the serialization context. Clone supplies an
 * empty target and CloneMembers fills it.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcAnimalAnimalBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions", typeof(global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions p = new global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions();
			CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions p = source as global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions;
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions x = target as global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions;
			// If source or target is not an AnimalBehaviorSharedOptions, the method returns with
			// nothing copied. A non-null value of another type therefore makes Clone return a
			// fresh default instance.
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			// The source is paired with its copy in e before CloneRef runs, so the pairing is
			// already recorded when the nested options object is cloned.
			e.RegisterClone(source, x);
			x.InternalOptions = e.CloneRef<global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions>(p.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions p = (global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions) value;
			// This WriteRef and the ReadRef in Deserialize must keep the same type and position,
			// because the stream holds no property names to match on.
			e.WriteRef<global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions>(p.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions p = (global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorSharedOptions) value;
			p.InternalOptions = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehaviorInternalOptions>();
		}
	}
}
