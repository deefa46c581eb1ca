/*
 * Registers EnemyNativeDataBase with the serializer as a type with no streamed members. A clone is
 * a new default-constructed object whose only link to the source is the RegisterClone entry. The
 * header declares no properties and both stream methods are empty, so this handler carries none of
 * the source's state through a round trip.
 */
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using Ivan;
using RenriNex.Objects.Models.Scripting;
using TorneVio;
using OneDay;
using StandartBehaviors.Strongmen.Enemies;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesEnemyNativeDataBase : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.EnemyNativeDataBase();
		}

		/// <summary>
		/// No properties are declared, matching the empty Serialize and Deserialize bodies.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.EnemyNativeDataBase();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.EnemyNativeDataBase;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.EnemyNativeDataBase;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			e.RegisterClone(source, targetObject);
		}

		public void Serialize(object value, SerializeWriter e)
		{
		}

		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
