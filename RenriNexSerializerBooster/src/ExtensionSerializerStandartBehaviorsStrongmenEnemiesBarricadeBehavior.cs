/*
 * Clones and streams a BarricadeBehavior, which holds two flags and a reference to behavior
 * metadata. Clone creates a fresh object and hands it to CloneMembers, which registers the
 * source/target pair with e before copying. Serialize and Deserialize walk the same order: Loaded,
 * then the metadata, then IsPlayerDead.
 */
using System;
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesBarricadeBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.BarricadeBehavior();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded","System.Boolean", typeof(bool));
			e.AddProperty("BehaviorMetaData","RenriNex.Objects.BehaviorMetaData", typeof(StandartBehaviors.BehaviorMetaData));
			e.AddProperty("IsPlayerDead","System.Boolean", typeof(bool));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.BarricadeBehavior();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.BarricadeBehavior;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.BarricadeBehavior;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			// The pair is recorded before CloneRef runs on BehaviorMetaData, so the registration
			// is already in e when that nested clone is made.
			e.RegisterClone(source, targetObject);
			targetObject.Loaded=sourceObject.Loaded;
			// The metadata goes through e.CloneRef instead of direct assignment, unlike the two
			// bools, which copy by value.
			targetObject.BehaviorMetaData=e.CloneRef<StandartBehaviors.BehaviorMetaData>(sourceObject.BehaviorMetaData);
			targetObject.IsPlayerDead=sourceObject.IsPlayerDead;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeBehavior)value;
			e.Write(targetObject.Loaded);
			// Object members go out through WriteRef and come back through ReadRef, while the
			// bools are written inline; Deserialize must mirror this exact mix and order.
			e.WriteRef<StandartBehaviors.BehaviorMetaData>(targetObject.BehaviorMetaData);
			e.Write(targetObject.IsPlayerDead);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeBehavior)value;
			targetObject.Loaded=e.Read<System.Boolean>();
			targetObject.BehaviorMetaData=e.ReadRef<StandartBehaviors.BehaviorMetaData>();
			targetObject.IsPlayerDead=e.Read<System.Boolean>();
		}
	}
}
