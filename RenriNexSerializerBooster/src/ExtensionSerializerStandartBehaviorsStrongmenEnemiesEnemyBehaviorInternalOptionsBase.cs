/*
 * Supplies construction, cloning and empty streaming for EnemyBehaviorInternalOptionsBase, which
 * this handler treats as having no stored members. Instanciate and Clone both construct it with
 * its parameterless constructor. CloneMembers only registers the pair, and Serialize and
 * Deserialize do nothing.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesEnemyBehaviorInternalOptionsBase : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.EnemyBehaviorInternalOptionsBase();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.EnemyBehaviorInternalOptionsBase();
			CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Wrong-typed arguments return before registration, so nothing is recorded in e for them.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.EnemyBehaviorInternalOptionsBase;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.EnemyBehaviorInternalOptionsBase;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			e.RegisterClone(source, targetObject);
		}

		public void Serialize(object value, SerializeWriter e)
		{
		}

		/// <summary>
		/// Reads nothing, because the matching Serialize writes nothing, so the stream position is
		/// left unchanged.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
