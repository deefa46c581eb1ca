/*
 * Clones and streams SimpleTrapBehaviorSharedOptions, which carries just a reference to a
 * SimpleTrapBehaviorInternalOptions. Every path treats that member as a reference: CloneMembers
 * gives it to e.CloneRef, Serialize to e.WriteRef and Deserialize takes it from e.ReadRef. As a
 * result, none of the nested object's fields are touched here.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesSimpleTrapBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions","StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorSharedOptions();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorSharedOptions;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorSharedOptions;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			// The pair is registered before the nested reference is cloned, so it is already in e
			// during that CloneRef call.
			e.RegisterClone(source, targetObject);
			targetObject.InternalOptions=e.CloneRef<StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions>(sourceObject.InternalOptions);
		}

		/// <summary>
		/// A null InternalOptions is passed to WriteRef unchanged; this method adds no null check
		/// of its own.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorSharedOptions)value;
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions>(targetObject.InternalOptions);
		}

		/// <summary>
		/// The property is overwritten with whatever ReadRef returns, replacing any value the
		/// instance held.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorSharedOptions)value;
			targetObject.InternalOptions=e.ReadRef<StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions>();
		}
	}
}
