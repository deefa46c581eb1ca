/*
 * Gives EnemyAnimationHelper a clone and stream handler that carries no fields. Clone returns a
 * fresh default instance registered against the source. The header, Serialize and Deserialize are
 * empty, so the object adds nothing to the stream, and a deserialized one keeps whatever its
 * constructor set.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesEnemyAnimationHelper : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.EnemyAnimationHelper();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.EnemyAnimationHelper();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.EnemyAnimationHelper;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.EnemyAnimationHelper;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			// The only work in a clone is this registration; no member values are copied.
			e.RegisterClone(source, targetObject);
		}

		/// <summary>
		/// Writes no bytes, so Deserialize must read none.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		}

		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
