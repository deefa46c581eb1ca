/*
 * Copies, writes and reads the two fields of an AttackBone, its bone name string and float offset.
 * Instanciate and Clone build a default instance, and CloneMembers copies the fields into it.
 * Serialize and Deserialize stream the same two fields in the same order, name first, so the
 * reader lines up with the writer.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesAttackBone : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.AttackBone();
		}

		/// <summary>
		/// Declares the fields in the order Serialize writes them, so adding a field means updating
		/// this list, CloneMembers, Serialize and Deserialize together.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("BoneName","System.String", typeof(string));
			e.AddProperty("BoneOffset","System.Single", typeof(float));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.AttackBone();
			CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.AttackBone;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.AttackBone;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			e.RegisterClone(source, targetObject);
			targetObject.BoneName=sourceObject.BoneName;
			targetObject.BoneOffset=sourceObject.BoneOffset;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.AttackBone)value;
			e.Write(targetObject.BoneName);
			e.Write(targetObject.BoneOffset);
		}

		/// <summary>
		/// Reads the string, then the float; swapping these reads would misread the stream that
		/// Serialize produced.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.AttackBone)value;
			targetObject.BoneName=e.ReadString();
			targetObject.BoneOffset=e.Read<System.Single>();
		}
	}
}
