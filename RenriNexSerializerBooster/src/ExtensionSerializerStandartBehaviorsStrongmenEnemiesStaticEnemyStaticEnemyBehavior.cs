/*
 * Lets the serialization engine create, deep-copy, and stream StaticEnemyBehavior objects field by
 * field. SerializeHeader declares eleven fields, Serialize writes them and Deserialize reads them
 * back, all in one fixed order. Clone creates an empty instance and fills it through CloneMembers,
 * which registers the pair before copying. The knife, skeleton, skeleton options, joint and
 * metadata members go through the engine's reference calls, while the bools and floats are written
 * and copied as plain values.
 */
using System;
using StandartBehaviors.Strongmen.Enemies.StaticEnemy;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyStaticEnemyBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StaticEnemyBehavior();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Knife", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("AllowFire", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("AnimationEventFire", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("ScaleX", "System.Single", typeof(Single), null);
			e.AddProperty("KnifeRotation", "System.Single", typeof(Single), null);
			e.AddProperty("EnemySkeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(RenriNex.Objects.Models.Entities.Skeleton), null);
			e.AddProperty("SkeletonOptions", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions", typeof(StaticEnemySkeletonOptions), null);
			e.AddProperty("KnifeJoint", "RenriNex.Physics.Portable.BranoniaFixedJoint", typeof(RenriNex.Physics.Portable.BranoniaFixedJoint), null);
			e.AddProperty("BehaviorMetaData", "RenriNex.Objects.BehaviorMetaData", typeof(StandartBehaviors.BehaviorMetaData), null);
			e.AddProperty("IsPlayerDead", "System.Boolean", typeof(Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null value clones to null. A value that is not a StaticEnemyBehavior still gives a
			// new default instance, because CloneMembers returns before copying anything.
			if (value == null)
				return null;
			StaticEnemyBehavior obj = new StaticEnemyBehavior();
			CloneMembers(value, obj, e);
			return obj;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StaticEnemyBehavior objSource = source as StaticEnemyBehavior;
			StaticEnemyBehavior objDest = target as StaticEnemyBehavior;
			// If either cast fails, the method returns with the target untouched and no pair
			// registered.
			if (objSource == null)
				return;
			if (objDest == null)
				return;

			// Registering comes first so that the source-to-clone pair is already recorded when
			// the five CloneRef calls below run.
			e.RegisterClone(source, objDest);
			objDest.Loaded = objSource.Loaded;
			// Knife, EnemySkeleton, SkeletonOptions, KnifeJoint and BehaviorMetaData
			// go through CloneRef; the bools and floats are copied directly.
			objDest.Knife = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(objSource.Knife);
			objDest.AllowFire = objSource.AllowFire;
			objDest.AnimationEventFire = objSource.AnimationEventFire;
			objDest.ScaleX = objSource.ScaleX;
			objDest.KnifeRotation = objSource.KnifeRotation;
			objDest.EnemySkeleton = e.CloneRef<RenriNex.Objects.Models.Entities.Skeleton>(objSource.EnemySkeleton);
			objDest.SkeletonOptions = e.CloneRef<StaticEnemySkeletonOptions>(objSource.SkeletonOptions);
			objDest.KnifeJoint = e.CloneRef<RenriNex.Physics.Portable.BranoniaFixedJoint>(objSource.KnifeJoint);
			objDest.BehaviorMetaData = e.CloneRef<StandartBehaviors.BehaviorMetaData>(objSource.BehaviorMetaData);
			objDest.IsPlayerDead = objSource.IsPlayerDead;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// A value of another type throws InvalidCastException here. A null value passes the
			// cast and throws NullReferenceException on the first field access, before anything is
			// written.
			StaticEnemyBehavior obj = (StaticEnemyBehavior)value;
			e.Write(obj.Loaded);
			// References and plain values are interleaved in declaration order, and Deserialize
			// mirrors this sequence exactly. For example, ScaleX is the fifth item written, so it
			// must be read fifth, as a Single.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Knife);
			e.Write(obj.AllowFire);
			e.Write(obj.AnimationEventFire);
			e.Write(obj.ScaleX);
			e.Write(obj.KnifeRotation);
			e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(obj.EnemySkeleton);
			e.WriteRef<StaticEnemySkeletonOptions>(obj.SkeletonOptions);
			e.WriteRef<RenriNex.Physics.Portable.BranoniaFixedJoint>(obj.KnifeJoint);
			e.WriteRef<StandartBehaviors.BehaviorMetaData>(obj.BehaviorMetaData);
			e.Write(obj.IsPlayerDead);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Fields are assigned onto the passed-in instance and nothing is created here, so the
			// caller must supply the object to fill.
			StaticEnemyBehavior obj = (StaticEnemyBehavior)value;
			obj.Loaded = e.Read<Boolean>();
			obj.Knife = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.AllowFire = e.Read<Boolean>();
			obj.AnimationEventFire = e.Read<Boolean>();
			obj.ScaleX = e.Read<Single>();
			obj.KnifeRotation = e.Read<Single>();
			obj.EnemySkeleton = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
			obj.SkeletonOptions = e.ReadRef<StaticEnemySkeletonOptions>();
			obj.KnifeJoint = e.ReadRef<RenriNex.Physics.Portable.BranoniaFixedJoint>();
			obj.BehaviorMetaData = e.ReadRef<StandartBehaviors.BehaviorMetaData>();
			obj.IsPlayerDead = e.Read<Boolean>();
		}
	}
}
