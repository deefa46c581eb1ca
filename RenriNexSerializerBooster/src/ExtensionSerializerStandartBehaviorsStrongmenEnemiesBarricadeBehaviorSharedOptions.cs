/*
 * Clones and streams BarricadeBehaviorSharedOptions, which holds two flags and a nested
 * BarricadeBehaviorInternalOptions. The nested object is not copied field by field here:
 * CloneMembers passes it to e.CloneRef, Serialize to e.WriteRef and Deserialize takes it from
 * e.ReadRef. As a result, this class never touches the nested object's own fields.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesBarricadeBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorSharedOptions();
		}

		/// <summary>
		/// Lists the members in stream order: the two bools first, then the InternalOptions
		/// reference.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("DamagesOnDestroy","System.Boolean", typeof(bool));
			e.AddProperty("DestroyOnCollision","System.Boolean", typeof(bool));
			e.AddProperty("InternalOptions","StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorSharedOptions();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorSharedOptions;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorSharedOptions;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			// Registration happens before the nested CloneRef call, so the pair for this object is
			// already recorded in e while InternalOptions is cloned.
			e.RegisterClone(source, targetObject);
			targetObject.DamagesOnDestroy=sourceObject.DamagesOnDestroy;
			targetObject.DestroyOnCollision=sourceObject.DestroyOnCollision;
			targetObject.InternalOptions=e.CloneRef<StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions>(sourceObject.InternalOptions);
		}

		/// <summary>
		/// Casting a null value succeeds, but reading DamagesOnDestroy from it then throws
		/// NullReferenceException, so Serialize needs a real SharedOptions.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorSharedOptions)value;
			e.Write(targetObject.DamagesOnDestroy);
			e.Write(targetObject.DestroyOnCollision);
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions>(targetObject.InternalOptions);
		}

		/// <summary>
		/// Reads bool, bool, then a reference, mirroring Serialize; an extra or missing read shifts
		/// every later value.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorSharedOptions)value;
			targetObject.DamagesOnDestroy=e.Read<System.Boolean>();
			targetObject.DestroyOnCollision=e.Read<System.Boolean>();
			targetObject.InternalOptions=e.ReadRef<StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions>();
		}
	}
}
