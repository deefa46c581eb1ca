/*
 * Creates, deep-copies, and streams StaticEnemyWithGunBehaviorSharedOptions objects, which hold
 * one bool and one reference to internal options. SerializeHeader, Serialize and Deserialize all
 * list AllowFire first and InternalOptions second. Clone builds an empty instance that
 * CloneMembers fills after registering the source-to-clone pair.
 */
using System;
using StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StaticEnemyWithGunBehaviorSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AllowFire", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunBehaviorInternalOptions", typeof(StaticEnemyWithGunBehaviorInternalOptions), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null value clones to null. Any other value yields a new instance, which is
			// populated only when the value is of this type.
			if (value == null)
				return null;
			StaticEnemyWithGunBehaviorSharedOptions obj = new StaticEnemyWithGunBehaviorSharedOptions();
			CloneMembers(value, obj, e);
			return obj;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StaticEnemyWithGunBehaviorSharedOptions objSource = source as StaticEnemyWithGunBehaviorSharedOptions;
			StaticEnemyWithGunBehaviorSharedOptions objDest = target as StaticEnemyWithGunBehaviorSharedOptions;
			if (objSource == null)
				return;
			if (objDest == null)
				return;

			// The pair is registered before the CloneRef on InternalOptions, so it already exists
			// when that call runs.
			e.RegisterClone(source, objDest);
			objDest.AllowFire = objSource.AllowFire;
			objDest.InternalOptions = e.CloneRef<StaticEnemyWithGunBehaviorInternalOptions>(objSource.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			StaticEnemyWithGunBehaviorSharedOptions obj = (StaticEnemyWithGunBehaviorSharedOptions)value;
			e.Write(obj.AllowFire);
			// The reference is written after the bool, and Deserialize reads the bool first to
			// match. Swapping the order on one side alone would misread the stream.
			e.WriteRef<StaticEnemyWithGunBehaviorInternalOptions>(obj.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			StaticEnemyWithGunBehaviorSharedOptions obj = (StaticEnemyWithGunBehaviorSharedOptions)value;
			obj.AllowFire = e.Read<Boolean>();
			obj.InternalOptions = e.ReadRef<StaticEnemyWithGunBehaviorInternalOptions>();
		}
	}
}
