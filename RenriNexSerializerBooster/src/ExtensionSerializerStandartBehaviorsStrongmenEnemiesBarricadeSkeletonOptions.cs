/*
 * Clones and streams the single AnimationNameDestroy string of a BarricadeSkeletonOptions. Clone
 * builds a default instance and fills it through CloneMembers, and Serialize and Deserialize write
 * and read that one string.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesBarricadeSkeletonOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.BarricadeSkeletonOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Declares the one property that Serialize writes; the header and the stream must stay
			// in step if fields are added.
			e.AddProperty("AnimationNameDestroy","System.String", typeof(string));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.BarricadeSkeletonOptions();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.BarricadeSkeletonOptions;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.BarricadeSkeletonOptions;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			e.RegisterClone(source, targetObject);
			// Strings are immutable, so sharing the same reference gives the clone a value that
			// cannot change under it, and no CloneRef is needed.
			targetObject.AnimationNameDestroy=sourceObject.AnimationNameDestroy;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeSkeletonOptions)value;
			e.Write(targetObject.AnimationNameDestroy);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeSkeletonOptions)value;
			// Reads back the string that Serialize wrote as its only value.
			targetObject.AnimationNameDestroy=e.ReadString();
		}
	}
}
