/*
 * Exposes named members of a Platformer.Enemies.Specialism.BrungildaInternal object through
 * untyped getter and setter delegates, registered with the inherited AddAccessor. The constructor
 * registers each member name together with a private getter and setter. Each getter takes an
 * object, converts it with `as` to BrungildaInternal, reads one member and returns it as object.
 * Each setter converts the incoming object to that member's declared type and assigns it. Twelve
 * members are read straight off BrungildaInternal, and the rest go through an extra cast to
 * Platformer.Enemies.EnemyBaseInternal. The class declares no fields of its own.
 */
using RenriNex.Engine.Serializer;
using RenriNex.Engine.Enum;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
	/**
	 * Platformer.Enemies.Specialism.BrungildaInternal accessor class
	 */
	public class AccessorsPlatformerEnemiesSpecialismBrungildaInternal : ReflectionAccessors
	{
		/// <summary>
		/// Registers fifty name, getter and setter triples in a fixed order, one AddAccessor call
		/// per member. Each call pairs a name string with the two private methods that read and
		/// write that member. Adding a member therefore takes a getter, a setter and one more line
		/// here. Nothing in this constructor checks names for duplicates or validates the
		/// delegates.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismBrungildaInternal()
		{
			// Animator sits at the head of the list but is reached through EnemyBaseInternal, like
			// the entries that start at AIProfile.
			AddAccessor("Animator", GetAnimator, SetAnimator);
			// This entry and the next eleven, through AttackDamageTentacle, address members
			// declared for BrungildaInternal directly, without the cast to EnemyBaseInternal.
			AddAccessor("BlockChance", GetBlockChance, SetBlockChance);
			AddAccessor("BlockAfterDamageChance", GetBlockAfterDamageChance, SetBlockAfterDamageChance);
			AddAccessor("BlockTimeout", GetBlockTimeout, SetBlockTimeout);
			AddAccessor("BlocksCount", GetBlocksCount, SetBlocksCount);
			AddAccessor("AttacksCount", GetAttacksCount, SetAttacksCount);
			AddAccessor("MeleeAttackOnRunСhance", GetMeleeAttackOnRunСhance, SetMeleeAttackOnRunСhance);
			AddAccessor("MeleeAttackTimeoutMin", GetMeleeAttackTimeoutMin, SetMeleeAttackTimeoutMin);
			AddAccessor("MeleeAttackTimeoutMax", GetMeleeAttackTimeoutMax, SetMeleeAttackTimeoutMax);
			AddAccessor("TreatTimeout", GetTreatTimeout, SetTreatTimeout);
			AddAccessor("TentacleAttackTimeout", GetTentacleAttackTimeout, SetTentacleAttackTimeout);
			AddAccessor("CounterAttackСhance", GetCounterAttackСhance, SetCounterAttackСhance);
			AddAccessor("AttackDamageTentacle", GetAttackDamageTentacle, SetAttackDamageTentacle);
			// From this entry to the end of the list, each getter and setter first casts the
			// instance to EnemyBaseInternal before touching the member.
			AddAccessor("AIProfile", GetAIProfile, SetAIProfile);
			AddAccessor("Title", GetTitle, SetTitle);
			AddAccessor("Shadow", GetShadow, SetShadow);
			AddAccessor("Healthbar", GetHealthbar, SetHealthbar);
			AddAccessor("StarsPosition", GetStarsPosition, SetStarsPosition);
			AddAccessor("IndicatorPosition", GetIndicatorPosition, SetIndicatorPosition);
			AddAccessor("CaptureBoneName", GetCaptureBoneName, SetCaptureBoneName);
			AddAccessor("RootBoneName", GetRootBoneName, SetRootBoneName);
			AddAccessor("Damage", GetDamage, SetDamage);
			AddAccessor("Health", GetHealth, SetHealth);
			AddAccessor("Speed", GetSpeed, SetSpeed);
			AddAccessor("Armor", GetArmor, SetArmor);
			AddAccessor("EnemyKey", GetEnemyKey, SetEnemyKey);
			AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
			AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
			AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
			AddAccessor("BonceDamage", GetBonceDamage, SetBonceDamage);
			AddAccessor("AttackDamage", GetAttackDamage, SetAttackDamage);
			AddAccessor("AttackDamage1", GetAttackDamage1, SetAttackDamage1);
			AddAccessor("RangedAngle", GetRangedAngle, SetRangedAngle);
			AddAccessor("RangedRange", GetRangedRange, SetRangedRange);
			AddAccessor("RangedMinRange", GetRangedMinRange, SetRangedMinRange);
			AddAccessor("MeleeRange", GetMeleeRange, SetMeleeRange);
			AddAccessor("VisionRange", GetVisionRange, SetVisionRange);
			AddAccessor("HearingRange", GetHearingRange, SetHearingRange);
			AddAccessor("RunVelocity", GetRunVelocity, SetRunVelocity);
			AddAccessor("RunFromPlayerVelocityScale", GetRunFromPlayerVelocityScale, SetRunFromPlayerVelocityScale);
			AddAccessor("WalkVelocity", GetWalkVelocity, SetWalkVelocity);
			AddAccessor("ObstacleSensorScale", GetObstacleSensorScale, SetObstacleSensorScale);
			AddAccessor("SoundDie", GetSoundDie, SetSoundDie);
			AddAccessor("SoundFallDown", GetSoundFallDown, SetSoundFallDown);
			AddAccessor("SoundSeePlayer", GetSoundSeePlayer, SetSoundSeePlayer);
			AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
			AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
			// DropsCount is one of only three int members in the list, with BlocksCount and
			// AttacksCount. A setter fed a boxed value of any other numeric type fails for these.
			AddAccessor("DropsCount", GetDropsCount, SetDropsCount);
			AddAccessor("HitEvent", GetHitEvent, SetHitEvent);
			AddAccessor("DamageEvent", GetDamageEvent, SetDamageEvent);
		}
		 
		/// <summary>
		/// The `as` conversion yields null when the instance is not a BrungildaInternal, and the
		/// upcast keeps that null. The member access then throws NullReferenceException, so a
		/// wrong-typed instance fails here rather than returning null. Reading through an
		/// EnemyBaseInternal-typed expression binds to the member as EnemyBaseInternal declares it.
		/// A same-named member hidden with new on BrungildaInternal would be bypassed, while a
		/// virtual property still dispatches to its override.
		/// </summary>
		private object GetAnimator(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Animator;
		}
		 
		/// <summary>
		/// The (VisualObject) conversion is a reference cast: null is stored as null and an
		/// instance of a derived type is accepted. Any other type throws InvalidCastException
		/// before the assignment happens, leaving the member unchanged.
		/// </summary>
		private void SetAnimator(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Animator = (VisualObject)value;
		}
		 
		/// <summary>
		/// The float is boxed on return, so each call allocates a new object. Two reads of the same
		/// value compared with == as object are reference comparisons and come out false; callers
		/// need Equals or an unboxing cast to compare values.
		/// </summary>
		private object GetBlockChance(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).BlockChance;
		}
		 
		/// <summary>
		/// (float)value is an unboxing conversion and succeeds only for a boxed float. For example,
		/// 0.5f stores 0.5. A boxed double 0.5 or a boxed int 1 throws InvalidCastException, and
		/// null throws NullReferenceException, so callers must supply exactly float.
		/// </summary>
		private void SetBlockChance(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).BlockChance = (float)value;
		}
		 
		private object GetBlockAfterDamageChance(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).BlockAfterDamageChance;
		}
		 
		private void SetBlockAfterDamageChance(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).BlockAfterDamageChance = (float)value;
		}
		 
		/// <summary>
		/// Same shape as the other float getters: the member is read on BrungildaInternal and
		/// returned as a boxed float.
		/// </summary>
		private object GetBlockTimeout(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).BlockTimeout;
		}
		 
		private void SetBlockTimeout(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).BlockTimeout = (float)value;
		}
		 
		/// <summary>
		/// BlocksCount is an int, so the returned object is a boxed int. Unboxing it as float
		/// elsewhere would throw InvalidCastException.
		/// </summary>
		private object GetBlocksCount(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).BlocksCount;
		}
		 
		/// <summary>
		/// Unboxes to int, so only a boxed int is accepted. A boxed 3 stores 3, while 3L or 3f
		/// throws InvalidCastException without changing the member.
		/// </summary>
		private void SetBlocksCount(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).BlocksCount = (int)value;
		}
		 
		private object GetAttacksCount(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).AttacksCount;
		}
		 
		/// <summary>
		/// AttacksCount follows the same exact-int rule as SetBlocksCount: any other boxed numeric
		/// type throws instead of being converted.
		/// </summary>
		private void SetAttacksCount(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).AttacksCount = (int)value;
		}
		 
		private object GetMeleeAttackOnRunСhance(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).MeleeAttackOnRunСhance;
		}
		 
		private void SetMeleeAttackOnRunСhance(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).MeleeAttackOnRunСhance = (float)value;
		}
		 
		/// <summary>
		/// MeleeAttackTimeoutMin and MeleeAttackTimeoutMax are read and written independently.
		/// Nothing here keeps the minimum at or below the maximum when either one is set.
		/// </summary>
		private object GetMeleeAttackTimeoutMin(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).MeleeAttackTimeoutMin;
		}
		 
		private void SetMeleeAttackTimeoutMin(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).MeleeAttackTimeoutMin = (float)value;
		}
		 
		private object GetMeleeAttackTimeoutMax(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).MeleeAttackTimeoutMax;
		}
		 
		/// <summary>
		/// Writes only the maximum and does not compare it with MeleeAttackTimeoutMin. Setting them
		/// in either order is accepted by this code.
		/// </summary>
		private void SetMeleeAttackTimeoutMax(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).MeleeAttackTimeoutMax = (float)value;
		}
		 
		private object GetTreatTimeout(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).TreatTimeout;
		}
		 
		private void SetTreatTimeout(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).TreatTimeout = (float)value;
		}
		 
		private object GetTentacleAttackTimeout(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).TentacleAttackTimeout;
		}
		 
		private void SetTentacleAttackTimeout(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).TentacleAttackTimeout = (float)value;
		}
		 
		private object GetCounterAttackСhance(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).CounterAttackСhance;
		}
		 
		private void SetCounterAttackСhance(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).CounterAttackСhance = (float)value;
		}
		 
		/// <summary>
		/// AttackDamageTentacle has the same type as the base-class BonceDamage, AttackDamage and
		/// AttackDamage1 entries. It is returned as object without any conversion.
		/// </summary>
		private object GetAttackDamageTentacle(object instance)
		{ 
			return (instance as Platformer.Enemies.Specialism.BrungildaInternal).AttackDamageTentacle;
		}
		 
		/// <summary>
		/// Casts to Platformer.Common.Sensors.SpawnedDamage, the type shared by the four damage
		/// entries. A value of any unrelated type throws InvalidCastException before the
		/// assignment.
		/// </summary>
		private void SetAttackDamageTentacle(object instance, object value)
		{ 
			(instance as Platformer.Enemies.Specialism.BrungildaInternal).AttackDamageTentacle = (Platformer.Common.Sensors.SpawnedDamage)value;
		}
		 
		/// <summary>
		/// First of the getters reached through EnemyBaseInternal. A null or wrong-typed instance
		/// throws NullReferenceException at the member access, as in GetAnimator.
		/// </summary>
		private object GetAIProfile(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).AIProfile;
		}
		 
		/// <summary>
		/// A reference cast to string: null is stored unchanged, and a non-string value throws
		/// InvalidCastException. The same holds for every string setter below.
		/// </summary>
		private void SetAIProfile(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).AIProfile = (string)value;
		}
		 
		private object GetTitle(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Title;
		}
		 
		private void SetTitle(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Title = (string)value;
		}
		 
		private object GetShadow(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Shadow;
		}
		 
		/// <summary>
		/// Shadow is the only member in the list typed Mesh2D. Passing a VisualObject here fails
		/// unless that object is also a Mesh2D.
		/// </summary>
		private void SetShadow(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Shadow = (Mesh2D)value;
		}
		 
		private object GetHealthbar(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Healthbar;
		}
		 
		private void SetHealthbar(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Healthbar = (VisualObject)value;
		}
		 
		private object GetStarsPosition(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).StarsPosition;
		}
		 
		/// <summary>
		/// StarsPosition, IndicatorPosition and TutorialPosition are all typed VisualObject, so any
		/// VisualObject, or null, can be assigned to them.
		/// </summary>
		private void SetStarsPosition(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).StarsPosition = (VisualObject)value;
		}
		 
		private object GetIndicatorPosition(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).IndicatorPosition;
		}
		 
		private void SetIndicatorPosition(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).IndicatorPosition = (VisualObject)value;
		}
		 
		private object GetCaptureBoneName(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).CaptureBoneName;
		}
		 
		private void SetCaptureBoneName(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).CaptureBoneName = (string)value;
		}
		 
		private object GetRootBoneName(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RootBoneName;
		}
		 
		private void SetRootBoneName(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RootBoneName = (string)value;
		}
		 
		private object GetDamage(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Damage;
		}
		 
		/// <summary>
		/// Damage is a float on EnemyBaseInternal, unlike the SpawnedDamage members, so it needs a
		/// boxed float. Passing a SpawnedDamage here throws InvalidCastException.
		/// </summary>
		private void SetDamage(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Damage = (float)value;
		}
		 
		private object GetHealth(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Health;
		}
		 
		/// <summary>
		/// Health accepts any boxed float, including negative values or NaN. This setter stores the
		/// value without range checks.
		/// </summary>
		private void SetHealth(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Health = (float)value;
		}
		 
		private object GetSpeed(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Speed;
		}
		 
		private void SetSpeed(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Speed = (float)value;
		}
		 
		private object GetArmor(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Armor;
		}
		 
		private void SetArmor(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).Armor = (float)value;
		}
		 
		private object GetEnemyKey(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).EnemyKey;
		}
		 
		private void SetEnemyKey(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).EnemyKey = (string)value;
		}
		 
		/// <summary>
		/// FixtureTopBound and FixtureBottomBound are set separately. No ordering between them is
		/// checked, so a top bound below the bottom bound is stored as given.
		/// </summary>
		private object GetFixtureTopBound(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).FixtureTopBound;
		}
		 
		private void SetFixtureTopBound(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).FixtureTopBound = (float)value;
		}
		 
		private object GetFixtureBottomBound(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).FixtureBottomBound;
		}
		 
		private void SetFixtureBottomBound(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).FixtureBottomBound = (float)value;
		}
		 
		private object GetFixtureR(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).FixtureR;
		}
		 
		private void SetFixtureR(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).FixtureR = (float)value;
		}
		 
		private object GetBonceDamage(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).BonceDamage;
		}
		 
		/// <summary>
		/// BonceDamage shares the SpawnedDamage cast used by AttackDamage, AttackDamage1 and
		/// AttackDamageTentacle. The same value type works for all four.
		/// </summary>
		private void SetBonceDamage(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).BonceDamage = (Platformer.Common.Sensors.SpawnedDamage)value;
		}
		 
		private object GetAttackDamage(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).AttackDamage;
		}
		 
		private void SetAttackDamage(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).AttackDamage = (Platformer.Common.Sensors.SpawnedDamage)value;
		}
		 
		private object GetAttackDamage1(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).AttackDamage1;
		}
		 
		private void SetAttackDamage1(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).AttackDamage1 = (Platformer.Common.Sensors.SpawnedDamage)value;
		}
		 
		private object GetRangedAngle(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RangedAngle;
		}
		 
		private void SetRangedAngle(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RangedAngle = (float)value;
		}
		 
		private object GetRangedRange(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RangedRange;
		}
		 
		private void SetRangedRange(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RangedRange = (float)value;
		}
		 
		/// <summary>
		/// RangedMinRange and RangedRange are written independently. A minimum larger than the
		/// range is accepted here without adjustment.
		/// </summary>
		private object GetRangedMinRange(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RangedMinRange;
		}
		 
		private void SetRangedMinRange(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RangedMinRange = (float)value;
		}
		 
		private object GetMeleeRange(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).MeleeRange;
		}
		 
		private void SetMeleeRange(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).MeleeRange = (float)value;
		}
		 
		private object GetVisionRange(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).VisionRange;
		}
		 
		private void SetVisionRange(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).VisionRange = (float)value;
		}
		 
		private object GetHearingRange(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).HearingRange;
		}
		 
		private void SetHearingRange(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).HearingRange = (float)value;
		}
		 
		private object GetRunVelocity(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RunVelocity;
		}
		 
		private void SetRunVelocity(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RunVelocity = (float)value;
		}
		 
		private object GetRunFromPlayerVelocityScale(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RunFromPlayerVelocityScale;
		}
		 
		private void SetRunFromPlayerVelocityScale(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).RunFromPlayerVelocityScale = (float)value;
		}
		 
		private object GetWalkVelocity(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).WalkVelocity;
		}
		 
		private void SetWalkVelocity(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).WalkVelocity = (float)value;
		}
		 
		private object GetObstacleSensorScale(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).ObstacleSensorScale;
		}
		 
		private void SetObstacleSensorScale(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).ObstacleSensorScale = (float)value;
		}
		 
		/// <summary>
		/// The three sound members are typed VisualObject, so a getter returns that object
		/// reference directly, not a boxed copy.
		/// </summary>
		private object GetSoundDie(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).SoundDie;
		}
		 
		private void SetSoundDie(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).SoundDie = (VisualObject)value;
		}
		 
		private object GetSoundFallDown(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).SoundFallDown;
		}
		 
		private void SetSoundFallDown(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).SoundFallDown = (VisualObject)value;
		}
		 
		private object GetSoundSeePlayer(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).SoundSeePlayer;
		}
		 
		private void SetSoundSeePlayer(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).SoundSeePlayer = (VisualObject)value;
		}
		 
		/// <summary>
		/// TutorialId is a string returned as is. A null stored earlier comes back as null rather
		/// than raising an error.
		/// </summary>
		private object GetTutorialId(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).TutorialId;
		}
		 
		private void SetTutorialId(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).TutorialId = (string)value;
		}
		 
		private object GetTutorialPosition(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).TutorialPosition;
		}
		 
		private void SetTutorialPosition(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).TutorialPosition = (VisualObject)value;
		}
		 
		private object GetDropsCount(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).DropsCount;
		}
		 
		/// <summary>
		/// Unboxes to int, the same rule as BlocksCount and AttacksCount: only a boxed int
		/// succeeds.
		/// </summary>
		private void SetDropsCount(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).DropsCount = (int)value;
		}
		 
		/// <summary>
		/// HitEvent and DamageEvent are strings on EnemyBaseInternal, returned and assigned without
		/// any checks on their content.
		/// </summary>
		private object GetHitEvent(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).HitEvent;
		}
		 
		private void SetHitEvent(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).HitEvent = (string)value;
		}
		 
		private object GetDamageEvent(object instance)
		{ 
			return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).DamageEvent;
		}
		 
		/// <summary>
		/// Last registered setter. A null value is stored as null, and a non-string value throws
		/// InvalidCastException, leaving DamageEvent as it was.
		/// </summary>
		private void SetDamageEvent(object instance, object value)
		{ 
			((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.BrungildaInternal)).DamageEvent = (string)value;
		}
	}
}
