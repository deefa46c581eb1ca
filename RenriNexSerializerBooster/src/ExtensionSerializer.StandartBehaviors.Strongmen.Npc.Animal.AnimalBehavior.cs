/*
 * Gives AnimalBehavior a hand-written serializer and cloner that handles one Boolean, Loaded.
 * Instanciate creates an empty object, SerializeHeader declares the field, and Serialize and
 * Deserialize move the field through the writer and reader. Clone builds a new instance and hands
 * it to CloneMembers to fill.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcAnimalAnimalBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior p = new global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior();
			CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior p = source as global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior;
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior x = target as global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			// The source and its copy are registered with e before the field is copied, the same
			// order the cloners with object references rely on.
			e.RegisterClone(source, x);
			x.Loaded = p.Loaded;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast means value must be a non-null AnimalBehavior. A null gives a
			// NullReferenceException when Loaded is read, and any other type gives an
			// InvalidCastException.
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior p = (global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior) value;
			e.Write(p.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior p = (global::StandartBehaviors.Strongmen.Npc.Animal.AnimalBehavior) value;
			// This reads back the single Boolean that Serialize wrote, so the two methods must
			// change together.
			p.Loaded = e.Read<System.Boolean>();
		}
	}
}
