/*
 * Serializes, deserializes, clones and instantiates RunningEnemyBehaviorInternalOptions, which
 * holds a skeleton, four sound-source objects, a particle dummy and seven Single tuning values.
 * SerializeHeader declares thirteen properties, and Serialize and Deserialize walk through them in
 * that exact order. Adding, removing or reordering one therefore means making the same edit in all
 * three methods. CloneMembers copies the Single fields by value, and passes the Skeleton, the
 * VisualObject sound sources and the Dummy through CloneArgs.CloneRef. Clone allocates the target
 * and leaves all member copying to CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
    using System;
	using System.Linq;
	using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
	using RenriNex.Engine.StaticSerialization;
	
	/// <summary>
	/// Automatically generated serializer for RunningEnemyBehaviorInternalOptions
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new instance from the parameterless constructor without setting any of the
		/// thirteen members.
		/// </summary>
		public object Instanciate ()
		{
			return new RunningEnemyBehaviorInternalOptions ();
		}
		public  void SerializeHeader(SerializeHeaderArgs e)
		{
			// The second argument gives the type name as a string and the third gives the Type
			// object; in this method both name the same type for every entry.
			e.AddProperty("EnemySkeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(global::RenriNex.Objects.Models.Entities.Skeleton), null);
			e.AddProperty("FixtureRadius", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("DamageRecieverRadius", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("AttackRadius", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("RunVelocity", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("SoundSourceRun", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSourceDefeat", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSourceGetReady", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// SoundSourceGetReady1 is a separate member from SoundSourceGetReady and has its own
			// slot in the header, in the stream and in the clone.
			e.AddProperty("SoundSourceGetReady1", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("ParticlesSytemSteps", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("DefeatZOffset", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("DefeatFadeDuration", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("RangedSensorRadius", "System.Single", typeof(global::System.Single), null);
		}
		
		public  object Clone (object value, CloneArgs e)
		{
			// A null source gives null, and no instance is allocated.
			if (value == null) {
				return null;
			}
			RunningEnemyBehaviorInternalOptions target = new RunningEnemyBehaviorInternalOptions ();
			CloneMembers (value, target, e);
			return target;
		}
		public  void CloneMembers (object source, object target, CloneArgs e)
		{
		    // A source or target of any other type becomes null through the as cast, and the
		    // method then returns without copying anything.
		    RunningEnemyBehaviorInternalOptions src = source as RunningEnemyBehaviorInternalOptions;
			RunningEnemyBehaviorInternalOptions tgt = target as RunningEnemyBehaviorInternalOptions;
			if(src == null)
				return;
			if(tgt == null)
				return;
			// Registration happens before the reference members are cloned, so the pair is already
			// recorded when the CloneRef calls run.
			e.RegisterClone(source, tgt);
			tgt.EnemySkeleton = e.CloneRef<global::RenriNex.Objects.Models.Entities.Skeleton>(src.EnemySkeleton);
			// Single values are copied directly, so the clone gets its own copy of each radius,
			// velocity and timing value without using CloneArgs.
			tgt.FixtureRadius = src.FixtureRadius;
			tgt.DamageRecieverRadius = src.DamageRecieverRadius;
			tgt.AttackRadius = src.AttackRadius;
			tgt.RunVelocity = src.RunVelocity;
			tgt.SoundSourceRun = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundSourceRun);
			tgt.SoundSourceDefeat = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundSourceDefeat);
			tgt.SoundSourceGetReady = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundSourceGetReady);
			tgt.SoundSourceGetReady1 = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.SoundSourceGetReady1);
			tgt.ParticlesSytemSteps = e.CloneRef<global::RenriNex.Objects.Models.Entities.Dummy>(src.ParticlesSytemSteps);
			tgt.DefeatZOffset = src.DefeatZOffset;
			tgt.DefeatFadeDuration = src.DefeatFadeDuration;
			tgt.RangedSensorRadius = src.RangedSensorRadius;
		}
	
		public  void Serialize (object value, SerializeWriter e)
		{
            // A value of another type throws InvalidCastException here; a null value fails at the
            // first member access.
            RunningEnemyBehaviorInternalOptions target = (RunningEnemyBehaviorInternalOptions)value;
			// The stream mixes reference slots and Single values exactly in the order the header
			// lists them: one Skeleton reference, four Singles, five object references, then three
			// Singles.
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Skeleton>(target.EnemySkeleton);
			e.Write(target.FixtureRadius);
			e.Write(target.DamageRecieverRadius);
			e.Write(target.AttackRadius);
			e.Write(target.RunVelocity);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(target.SoundSourceRun);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(target.SoundSourceDefeat);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(target.SoundSourceGetReady);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(target.SoundSourceGetReady1);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Dummy>(target.ParticlesSytemSteps);
			e.Write(target.DefeatZOffset);
			e.Write(target.DefeatFadeDuration);
			e.Write(target.RangedSensorRadius);
		}
	
		public  void Deserialize (object value, SerializeReader e)
		{
			RunningEnemyBehaviorInternalOptions target = (RunningEnemyBehaviorInternalOptions)value;
			// Reads must match Serialize slot by slot, because a read taken out of order assigns
			// the wrong data to that member and to every member after it.
			target.EnemySkeleton = e.ReadRef<global::RenriNex.Objects.Models.Entities.Skeleton>();
			target.FixtureRadius = e.Read<global::System.Single>();
			target.DamageRecieverRadius = e.Read<global::System.Single>();
			target.AttackRadius = e.Read<global::System.Single>();
			target.RunVelocity = e.Read<global::System.Single>();
			target.SoundSourceRun = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.SoundSourceDefeat = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.SoundSourceGetReady = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.SoundSourceGetReady1 = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.ParticlesSytemSteps = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy>();
			target.DefeatZOffset = e.Read<global::System.Single>();
			target.DefeatFadeDuration = e.Read<global::System.Single>();
			target.RangedSensorRadius = e.Read<global::System.Single>();
		}
	}
}
