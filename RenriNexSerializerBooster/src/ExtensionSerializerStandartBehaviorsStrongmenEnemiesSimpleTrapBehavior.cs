/*
 * Clones and streams SimpleTrapBehavior, whose only handled member is the Loaded flag. Clone
 * creates an instance and copies Loaded through CloneMembers, and Serialize and Deserialize write
 * and read that one bool.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesSimpleTrapBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.SimpleTrapBehavior();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded","System.Boolean", typeof(bool));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.SimpleTrapBehavior();
			CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Source and target are cast with as; if either is not a SimpleTrapBehavior, the method
		/// returns before registering and leaves target untouched.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.SimpleTrapBehavior;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.SimpleTrapBehavior;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			e.RegisterClone(source, targetObject);
			targetObject.Loaded=sourceObject.Loaded;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.SimpleTrapBehavior)value;
			e.Write(targetObject.Loaded);
		}

		/// <summary>
		/// Sets Loaded on an existing object rather than returning one, so the caller supplies the
		/// instance, for example one from Instanciate.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.SimpleTrapBehavior)value;
			targetObject.Loaded=e.Read<System.Boolean>();
		}
	}
}
