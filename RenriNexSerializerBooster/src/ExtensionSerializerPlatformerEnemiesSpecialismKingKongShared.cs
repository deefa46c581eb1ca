/*
 * Lets the engine's static serialization create, deep-copy, write and read KingKongShared objects
 * through one class that implements its serializer, cloner and instantiation interfaces.
 * SerializeHeader declares three properties, and Clone builds an empty instance and fills it
 * through CloneMembers. Serialize and Deserialize move the same three fields in one fixed order,
 * so the field lists in all five methods must be changed together.
 */
using System;
using RenriNex.Engine.StaticSerialization;

using Platformer.Enemies;
using Platformer.Enemies.Specialism;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerEnemiesSpecialismKingKongShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new KingKongShared();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{ 
			e.AddProperty("AIMode", "Platformer.Enemies.EnemyAIMode", typeof(global::Platformer.Enemies.EnemyAIMode), null); 
			e.AddProperty("Skin", "System.String", typeof(string), null); 
			e.AddProperty("InternalOptions", "Platformer.Enemies.Specialism.KingKongInternal", typeof(global::Platformer.Enemies.Specialism.KingKongInternal), null); 
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var target = new KingKongShared();
			CloneMembers(value, target, e); 
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as KingKongShared;
			var refvalue = target as KingKongShared;
			if (value == null) return;
			if (refvalue == null) return;
			e.RegisterClone(source, refvalue);
			// AIMode and Skin are copied by plain assignment, so the clone holds the same string
			// instance; only InternalOptions goes through the clone context.
			refvalue.AIMode = value.AIMode; 
			refvalue.Skin = value.Skin; 
			refvalue.InternalOptions = e.CloneRef<global::Platformer.Enemies.Specialism.KingKongInternal>(value.InternalOptions); 
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var proto = (KingKongShared)value;
			// The enum is written as an Int32, and Deserialize casts whatever integer it reads
			// back to EnemyAIMode without checking that it is a defined value.
			e.Write((Int32)proto.AIMode); 
			e.Write(proto.Skin); 
			e.WriteRef<global::Platformer.Enemies.Specialism.KingKongInternal>(proto.InternalOptions); 
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var proto = (KingKongShared)value;
			proto.AIMode = (global::Platformer.Enemies.EnemyAIMode)e.Read<Int32>(); 
			proto.Skin = e.ReadString(); 
			proto.InternalOptions = e.ReadRef<global::Platformer.Enemies.Specialism.KingKongInternal>(); 
		}
	}

}
