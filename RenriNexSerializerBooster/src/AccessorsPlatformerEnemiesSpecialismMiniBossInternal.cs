/*
 * Lets code that holds only an object and a string key read or write the listed members of a
 * MiniBossInternal. The constructor hands the ReflectionAccessors base one key, one getter and one
 * setter for each member. Each getter converts the instance with as and returns the member as
 * object. Each setter converts the instance the same way, casts the incoming value to the member's
 * type and assigns it. This class declares no fields of its own.
 */
using System;
using RenriNex.Common.MathUtils.Transform;
using RenriNex.Engine.Input;
using RenriNex.Engine.Loading;
using RenriNex.Engine.Loading.Loaders;
using RenriNex.Engine.Save;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using Platformer.Common.Powerups.Enhancement;
using Platformer.Common.Sensors;
using Platformer.Enemies;
using Platformer.Enemies.Specialism;
using Platformer.Environment.Components.Impacts;
using Platformer.Environment.Containers;
using Platformer.Extensions;
using StandartBehaviors.Others;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Every getter and setter here expects a MiniBossInternal as the instance argument. Calling
	/// them with any other object is a runtime error, not a compile-time one.
	/// </summary>
	public class AccessorsPlatformerEnemiesSpecialismMiniBossInternal : ReflectionAccessors
	{
		/// <summary>
		/// Each call pairs a key with the two methods that read and write the member of that name.
		/// A value written through a setter and read back through its getter comes from the same
		/// MiniBossInternal member.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismMiniBossInternal()
		{
			AddAccessor("Animator", GetAnimator, SetAnimator );
			AddAccessor("BlockChance", GetBlockChance, SetBlockChance );
			AddAccessor("BlockAfterDamageChance", GetBlockAfterDamageChance, SetBlockAfterDamageChance );
			AddAccessor("BlockTimeout", GetBlockTimeout, SetBlockTimeout );
			AddAccessor("BlocksCount", GetBlocksCount, SetBlocksCount );
			AddAccessor("AttacksCount", GetAttacksCount, SetAttacksCount );
			AddAccessor("CanGrab", GetCanGrab, SetCanGrab );
			AddAccessor("MeleeAttackOnRunСhance", GetMeleeAttackOnRunСhance, SetMeleeAttackOnRunСhance );
			AddAccessor("MeleeAttackTimeout", GetMeleeAttackTimeout, SetMeleeAttackTimeout );
			AddAccessor("TreatTimeout", GetTreatTimeout, SetTreatTimeout );
			AddAccessor("CounterAttackChance", GetCounterAttackChance, SetCounterAttackChance );
			AddAccessor("AIProfile", GetAIProfile, SetAIProfile );
			AddAccessor("Title", GetTitle, SetTitle );
			AddAccessor("Shadow", GetShadow, SetShadow );
			AddAccessor("Healthbar", GetHealthbar, SetHealthbar );
			AddAccessor("StarsPosition", GetStarsPosition, SetStarsPosition );
			AddAccessor("IndicatorPosition", GetIndicatorPosition, SetIndicatorPosition );
			AddAccessor("CaptureBoneName", GetCaptureBoneName, SetCaptureBoneName );
			AddAccessor("RootBoneName", GetRootBoneName, SetRootBoneName );
			AddAccessor("Damage", GetDamage, SetDamage );
			AddAccessor("Health", GetHealth, SetHealth );
			AddAccessor("Speed", GetSpeed, SetSpeed );
			AddAccessor("Armor", GetArmor, SetArmor );
			AddAccessor("EnemyKey", GetEnemyKey, SetEnemyKey );
			AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound );
			AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound );
			AddAccessor("FixtureR", GetFixtureR, SetFixtureR );
			AddAccessor("BonceDamage", GetBonceDamage, SetBonceDamage );
			AddAccessor("AttackDamage", GetAttackDamage, SetAttackDamage );
			AddAccessor("AttackDamage1", GetAttackDamage1, SetAttackDamage1 );
			AddAccessor("RangedAngle", GetRangedAngle, SetRangedAngle );
			AddAccessor("RangedRange", GetRangedRange, SetRangedRange );
			AddAccessor("RangedMinRange", GetRangedMinRange, SetRangedMinRange );
			AddAccessor("MeleeRange", GetMeleeRange, SetMeleeRange );
			AddAccessor("VisionRange", GetVisionRange, SetVisionRange );
			AddAccessor("HearingRange", GetHearingRange, SetHearingRange );
			AddAccessor("RunVelocity", GetRunVelocity, SetRunVelocity );
			AddAccessor("RunFromPlayerVelocityScale", GetRunFromPlayerVelocityScale, SetRunFromPlayerVelocityScale );
			AddAccessor("WalkVelocity", GetWalkVelocity, SetWalkVelocity );
			AddAccessor("ObstacleSensorScale", GetObstacleSensorScale, SetObstacleSensorScale );
			AddAccessor("SoundDie", GetSoundDie, SetSoundDie );
			AddAccessor("SoundFallDown", GetSoundFallDown, SetSoundFallDown );
			AddAccessor("SoundSeePlayer", GetSoundSeePlayer, SetSoundSeePlayer );
			AddAccessor("TutorialId", GetTutorialId, SetTutorialId );
			AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition );
			AddAccessor("DropsCount", GetDropsCount, SetDropsCount );
			AddAccessor("HitEvent", GetHitEvent, SetHitEvent );
			AddAccessor("DamageEvent", GetDamageEvent, SetDamageEvent );
		}

		/// <summary>
		/// The instance is converted with as, so a null or a non-MiniBossInternal argument gives
		/// null, and reading Animator then throws NullReferenceException rather than
		/// InvalidCastException.
		/// </summary>
		object GetAnimator(object instance)
		{
			return (instance as MiniBossInternal).Animator;
		}
		
		/// <summary>
		/// A reference cast to VisualObject lets null through, so Animator can be cleared; an
		/// object of any other type throws InvalidCastException. In an assignment the right side is
		/// evaluated before the setter is called on the instance, so a bad value fails before a bad
		/// instance does.
		/// </summary>
		void SetAnimator(object instance, object value)
		{
			(instance as MiniBossInternal).Animator = (VisualObject)value;
		}
		object GetBlockChance(object instance)
		{
			// A float member comes back boxed, so the caller gets a separate object; changing or
			// discarding it leaves BlockChance untouched.
			return (instance as MiniBossInternal).BlockChance;
		}
		
		/// <summary>
		/// Unboxing to System.Single needs a boxed float exactly. A boxed double 0.5 or a boxed int
		/// 1 throws InvalidCastException instead of being converted, and a null value throws
		/// NullReferenceException.
		/// </summary>
		void SetBlockChance(object instance, object value)
		{
			(instance as MiniBossInternal).BlockChance = (System.Single)value;
		}
		object GetBlockAfterDamageChance(object instance)
		{
			return (instance as MiniBossInternal).BlockAfterDamageChance;
		}
		
		void SetBlockAfterDamageChance(object instance, object value)
		{
			(instance as MiniBossInternal).BlockAfterDamageChance = (System.Single)value;
		}
		/// <summary>
		/// BlockTimeout follows the same float round trip: what the getter returns can be passed
		/// straight back to SetBlockTimeout.
		/// </summary>
		object GetBlockTimeout(object instance)
		{
			return (instance as MiniBossInternal).BlockTimeout;
		}
		
		void SetBlockTimeout(object instance, object value)
		{
			(instance as MiniBossInternal).BlockTimeout = (System.Single)value;
		}
		/// <summary>
		/// An int member is boxed on the way out just as the floats are.
		/// </summary>
		object GetBlocksCount(object instance)
		{
			return (instance as MiniBossInternal).BlocksCount;
		}
		
		/// <summary>
		/// The System.Int32 unbox accepts only a boxed int. A long 3L or a float 3f, for example
		/// from a reader that yields wider numbers, throws InvalidCastException.
		/// </summary>
		void SetBlocksCount(object instance, object value)
		{
			(instance as MiniBossInternal).BlocksCount = (System.Int32)value;
		}
		object GetAttacksCount(object instance)
		{
			return (instance as MiniBossInternal).AttacksCount;
		}
		
		void SetAttacksCount(object instance, object value)
		{
			(instance as MiniBossInternal).AttacksCount = (System.Int32)value;
		}
		object GetCanGrab(object instance)
		{
			return (instance as MiniBossInternal).CanGrab;
		}
		
		/// <summary>
		/// Only a boxed bool unboxes here. The string "true" or the int 1 throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		void SetCanGrab(object instance, object value)
		{
			(instance as MiniBossInternal).CanGrab = (System.Boolean)value;
		}
		object GetMeleeAttackOnRunСhance(object instance)
		{
			return (instance as MiniBossInternal).MeleeAttackOnRunСhance;
		}
		
		/// <summary>
		/// The key registered for this pair and the member name are the same string, so lookups
		/// must use exactly that spelling.
		/// </summary>
		void SetMeleeAttackOnRunСhance(object instance, object value)
		{
			(instance as MiniBossInternal).MeleeAttackOnRunСhance = (System.Single)value;
		}
		object GetMeleeAttackTimeout(object instance)
		{
			return (instance as MiniBossInternal).MeleeAttackTimeout;
		}
		
		void SetMeleeAttackTimeout(object instance, object value)
		{
			(instance as MiniBossInternal).MeleeAttackTimeout = (System.Single)value;
		}
		object GetTreatTimeout(object instance)
		{
			return (instance as MiniBossInternal).TreatTimeout;
		}
		
		void SetTreatTimeout(object instance, object value)
		{
			(instance as MiniBossInternal).TreatTimeout = (System.Single)value;
		}
		object GetCounterAttackChance(object instance)
		{
			return (instance as MiniBossInternal).CounterAttackChance;
		}
		
		void SetCounterAttackChance(object instance, object value)
		{
			(instance as MiniBossInternal).CounterAttackChance = (System.Single)value;
		}
		/// <summary>
		/// String members are returned as the stored reference, with no boxing, so null comes back
		/// as null.
		/// </summary>
		object GetAIProfile(object instance)
		{
			return (instance as MiniBossInternal).AIProfile;
		}
		
		/// <summary>
		/// The System.String cast accepts null and any string, including an empty one. Any
		/// non-string value throws, even one whose ToString would give a usable text.
		/// </summary>
		void SetAIProfile(object instance, object value)
		{
			(instance as MiniBossInternal).AIProfile = (System.String)value;
		}
		object GetTitle(object instance)
		{
			return (instance as MiniBossInternal).Title;
		}
		
		void SetTitle(object instance, object value)
		{
			(instance as MiniBossInternal).Title = (System.String)value;
		}
		object GetShadow(object instance)
		{
			return (instance as MiniBossInternal).Shadow;
		}
		
		/// <summary>
		/// Shadow is the only Mesh2D member; the cast passes null and rejects other types with
		/// InvalidCastException.
		/// </summary>
		void SetShadow(object instance, object value)
		{
			(instance as MiniBossInternal).Shadow = (Mesh2D)value;
		}
		object GetHealthbar(object instance)
		{
			return (instance as MiniBossInternal).Healthbar;
		}
		
		void SetHealthbar(object instance, object value)
		{
			(instance as MiniBossInternal).Healthbar = (VisualObject)value;
		}
		/// <summary>
		/// StarsPosition, IndicatorPosition and TutorialPosition are typed VisualObject in their
		/// setters, not as a transform or vector.
		/// </summary>
		object GetStarsPosition(object instance)
		{
			return (instance as MiniBossInternal).StarsPosition;
		}
		
		void SetStarsPosition(object instance, object value)
		{
			(instance as MiniBossInternal).StarsPosition = (VisualObject)value;
		}
		object GetIndicatorPosition(object instance)
		{
			return (instance as MiniBossInternal).IndicatorPosition;
		}
		
		void SetIndicatorPosition(object instance, object value)
		{
			(instance as MiniBossInternal).IndicatorPosition = (VisualObject)value;
		}
		object GetCaptureBoneName(object instance)
		{
			return (instance as MiniBossInternal).CaptureBoneName;
		}
		
		/// <summary>
		/// The bone name is stored as given; nothing here checks that a bone of that name exists.
		/// </summary>
		void SetCaptureBoneName(object instance, object value)
		{
			(instance as MiniBossInternal).CaptureBoneName = (System.String)value;
		}
		object GetRootBoneName(object instance)
		{
			return (instance as MiniBossInternal).RootBoneName;
		}
		
		void SetRootBoneName(object instance, object value)
		{
			(instance as MiniBossInternal).RootBoneName = (System.String)value;
		}
		object GetDamage(object instance)
		{
			return (instance as MiniBossInternal).Damage;
		}
		
		void SetDamage(object instance, object value)
		{
			(instance as MiniBossInternal).Damage = (System.Single)value;
		}
		/// <summary>
		/// Health is read as whatever the member currently holds, not a value kept in this class.
		/// </summary>
		object GetHealth(object instance)
		{
			return (instance as MiniBossInternal).Health;
		}
		
		/// <summary>
		/// The health value goes in as float unchanged. A negative or zero number such as 0f is not
		/// clamped or rejected here.
		/// </summary>
		void SetHealth(object instance, object value)
		{
			(instance as MiniBossInternal).Health = (System.Single)value;
		}
		object GetSpeed(object instance)
		{
			return (instance as MiniBossInternal).Speed;
		}
		
		void SetSpeed(object instance, object value)
		{
			(instance as MiniBossInternal).Speed = (System.Single)value;
		}
		object GetArmor(object instance)
		{
			return (instance as MiniBossInternal).Armor;
		}
		
		void SetArmor(object instance, object value)
		{
			(instance as MiniBossInternal).Armor = (System.Single)value;
		}
		object GetEnemyKey(object instance)
		{
			return (instance as MiniBossInternal).EnemyKey;
		}
		
		void SetEnemyKey(object instance, object value)
		{
			(instance as MiniBossInternal).EnemyKey = (System.String)value;
		}
		object GetFixtureTopBound(object instance)
		{
			return (instance as MiniBossInternal).FixtureTopBound;
		}
		
		void SetFixtureTopBound(object instance, object value)
		{
			(instance as MiniBossInternal).FixtureTopBound = (System.Single)value;
		}
		object GetFixtureBottomBound(object instance)
		{
			return (instance as MiniBossInternal).FixtureBottomBound;
		}
		
		void SetFixtureBottomBound(object instance, object value)
		{
			(instance as MiniBossInternal).FixtureBottomBound = (System.Single)value;
		}
		object GetFixtureR(object instance)
		{
			return (instance as MiniBossInternal).FixtureR;
		}
		
		void SetFixtureR(object instance, object value)
		{
			(instance as MiniBossInternal).FixtureR = (System.Single)value;
		}
		object GetBonceDamage(object instance)
		{
			return (instance as MiniBossInternal).BonceDamage;
		}
		
		/// <summary>
		/// BonceDamage, AttackDamage and AttackDamage1 all take a SpawnedDamage through an explicit
		/// cast. Whatever that cast allows or rejects for the type applies to all three.
		/// </summary>
		void SetBonceDamage(object instance, object value)
		{
			(instance as MiniBossInternal).BonceDamage = (SpawnedDamage)value;
		}
		object GetAttackDamage(object instance)
		{
			return (instance as MiniBossInternal).AttackDamage;
		}
		
		void SetAttackDamage(object instance, object value)
		{
			(instance as MiniBossInternal).AttackDamage = (SpawnedDamage)value;
		}
		object GetAttackDamage1(object instance)
		{
			return (instance as MiniBossInternal).AttackDamage1;
		}
		
		void SetAttackDamage1(object instance, object value)
		{
			(instance as MiniBossInternal).AttackDamage1 = (SpawnedDamage)value;
		}
		object GetRangedAngle(object instance)
		{
			return (instance as MiniBossInternal).RangedAngle;
		}
		
		void SetRangedAngle(object instance, object value)
		{
			(instance as MiniBossInternal).RangedAngle = (System.Single)value;
		}
		object GetRangedRange(object instance)
		{
			return (instance as MiniBossInternal).RangedRange;
		}
		
		void SetRangedRange(object instance, object value)
		{
			(instance as MiniBossInternal).RangedRange = (System.Single)value;
		}
		object GetRangedMinRange(object instance)
		{
			return (instance as MiniBossInternal).RangedMinRange;
		}
		
		/// <summary>
		/// RangedMinRange and RangedRange are set independently, so nothing here keeps the minimum
		/// below the maximum.
		/// </summary>
		void SetRangedMinRange(object instance, object value)
		{
			(instance as MiniBossInternal).RangedMinRange = (System.Single)value;
		}
		object GetMeleeRange(object instance)
		{
			return (instance as MiniBossInternal).MeleeRange;
		}
		
		void SetMeleeRange(object instance, object value)
		{
			(instance as MiniBossInternal).MeleeRange = (System.Single)value;
		}
		object GetVisionRange(object instance)
		{
			return (instance as MiniBossInternal).VisionRange;
		}
		
		void SetVisionRange(object instance, object value)
		{
			(instance as MiniBossInternal).VisionRange = (System.Single)value;
		}
		object GetHearingRange(object instance)
		{
			return (instance as MiniBossInternal).HearingRange;
		}
		
		void SetHearingRange(object instance, object value)
		{
			(instance as MiniBossInternal).HearingRange = (System.Single)value;
		}
		object GetRunVelocity(object instance)
		{
			return (instance as MiniBossInternal).RunVelocity;
		}
		
		void SetRunVelocity(object instance, object value)
		{
			(instance as MiniBossInternal).RunVelocity = (System.Single)value;
		}
		object GetRunFromPlayerVelocityScale(object instance)
		{
			return (instance as MiniBossInternal).RunFromPlayerVelocityScale;
		}
		
		/// <summary>
		/// The velocity scale is a plain float with no range check; a value such as 0f or -1f is
		/// stored as given.
		/// </summary>
		void SetRunFromPlayerVelocityScale(object instance, object value)
		{
			(instance as MiniBossInternal).RunFromPlayerVelocityScale = (System.Single)value;
		}
		object GetWalkVelocity(object instance)
		{
			return (instance as MiniBossInternal).WalkVelocity;
		}
		
		void SetWalkVelocity(object instance, object value)
		{
			(instance as MiniBossInternal).WalkVelocity = (System.Single)value;
		}
		object GetObstacleSensorScale(object instance)
		{
			return (instance as MiniBossInternal).ObstacleSensorScale;
		}
		
		void SetObstacleSensorScale(object instance, object value)
		{
			(instance as MiniBossInternal).ObstacleSensorScale = (System.Single)value;
		}
		object GetSoundDie(object instance)
		{
			return (instance as MiniBossInternal).SoundDie;
		}
		
		/// <summary>
		/// The sound members take a VisualObject, cast the same way as Animator and Healthbar.
		/// </summary>
		void SetSoundDie(object instance, object value)
		{
			(instance as MiniBossInternal).SoundDie = (VisualObject)value;
		}
		object GetSoundFallDown(object instance)
		{
			return (instance as MiniBossInternal).SoundFallDown;
		}
		
		void SetSoundFallDown(object instance, object value)
		{
			(instance as MiniBossInternal).SoundFallDown = (VisualObject)value;
		}
		object GetSoundSeePlayer(object instance)
		{
			return (instance as MiniBossInternal).SoundSeePlayer;
		}
		
		void SetSoundSeePlayer(object instance, object value)
		{
			(instance as MiniBossInternal).SoundSeePlayer = (VisualObject)value;
		}
		object GetTutorialId(object instance)
		{
			return (instance as MiniBossInternal).TutorialId;
		}
		
		void SetTutorialId(object instance, object value)
		{
			(instance as MiniBossInternal).TutorialId = (System.String)value;
		}
		object GetTutorialPosition(object instance)
		{
			return (instance as MiniBossInternal).TutorialPosition;
		}
		
		void SetTutorialPosition(object instance, object value)
		{
			(instance as MiniBossInternal).TutorialPosition = (VisualObject)value;
		}
		object GetDropsCount(object instance)
		{
			return (instance as MiniBossInternal).DropsCount;
		}
		
		/// <summary>
		/// DropsCount accepts any int, so -1 or 0 is stored unchanged.
		/// </summary>
		void SetDropsCount(object instance, object value)
		{
			(instance as MiniBossInternal).DropsCount = (System.Int32)value;
		}
		object GetHitEvent(object instance)
		{
			return (instance as MiniBossInternal).HitEvent;
		}
		
		void SetHitEvent(object instance, object value)
		{
			(instance as MiniBossInternal).HitEvent = (System.String)value;
		}
		/// <summary>
		/// This is the last pair registered in the constructor; the event members are plain
		/// strings, so null or an empty string passes the cast.
		/// </summary>
		object GetDamageEvent(object instance)
		{
			return (instance as MiniBossInternal).DamageEvent;
		}
		
		void SetDamageEvent(object instance, object value)
		{
			(instance as MiniBossInternal).DamageEvent = (System.String)value;
		}
	}
}
