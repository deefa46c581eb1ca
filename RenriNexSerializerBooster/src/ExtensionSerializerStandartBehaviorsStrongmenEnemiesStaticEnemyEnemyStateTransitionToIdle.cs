/*
 * Gives the serialization engine a way to create, deep-copy, and read or write
 * EnemyStateTransitionToIdle objects one field at a time. SerializeHeader declares the seven
 * fields. Serialize and Deserialize move those fields through a positional stream in the same
 * order. Clone builds a fresh instance and hands it to CloneMembers to fill.
 */
using System;
using StandartBehaviors.Strongmen.Enemies.StaticEnemy;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStateTransitionToIdle: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new EnemyStateTransitionToIdle();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController", typeof(EnemyController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null value clones to null. A non-null value of another type still yields a new
			// default instance, because CloneMembers returns without copying anything.
			if (value == null)
				return null;
			EnemyStateTransitionToIdle obj = new EnemyStateTransitionToIdle();
			CloneMembers(value, obj, e);
			return obj;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			EnemyStateTransitionToIdle objSource = source as EnemyStateTransitionToIdle;
			EnemyStateTransitionToIdle objDest = target as EnemyStateTransitionToIdle;
			if (objSource == null)
				return;
			if (objDest == null)
				return;

			// The source-to-clone pair is recorded before the CloneRef call below, so it is
			// already registered when that call runs.
			e.RegisterClone(source, objDest);
			objDest.Controller = e.CloneRef<EnemyController>(objSource.Controller);
			objDest.TimeOffset = objSource.TimeOffset;
			objDest.Normalize = objSource.Normalize;
			objDest.SoundType = objSource.SoundType;
			objDest.AnimationName = objSource.AnimationName;
			objDest.AnimationCircled = objSource.AnimationCircled;
			objDest.SoundLooped = objSource.SoundLooped;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			EnemyStateTransitionToIdle obj = (EnemyStateTransitionToIdle)value;
			// Values carry no names in the stream, so Deserialize must read them in exactly this
			// order and with the same types, Controller first as a reference.
			e.WriteRef<EnemyController>(obj.Controller);
			e.Write(obj.TimeOffset);
			e.Write(obj.Normalize);
			e.Write((int)obj.SoundType);
			e.Write(obj.AnimationName);
			e.Write(obj.AnimationCircled);
			e.Write(obj.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			EnemyStateTransitionToIdle obj = (EnemyStateTransitionToIdle)value;
			obj.Controller = e.ReadRef<EnemyController>();
			obj.TimeOffset = e.Read<Single>();
			obj.Normalize = e.Read<Boolean>();
			// SoundType is stored as its underlying int. A member whose value is 3 is written as 3
			// and read back as the member numbered 3, so renumbering the enum changes what stored
			// data decodes to.
			obj.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			obj.AnimationName = e.ReadString();
			obj.AnimationCircled = e.Read<Boolean>();
			obj.SoundLooped = e.Read<Boolean>();
		}
	}
}
