/*
 * Exposes the tuning, presentation and event members of KingKongInternal to the
 * ReflectionAccessors base under string keys, pairing each key with a getter and a setter delegate
 * built from the private methods below. Callers pass the target as object. A getter casts it with
 * as and returns the member as object, and a setter casts the incoming object to the member's
 * declared type before assigning it. Member types mix floats, ints, strings and VisualObject,
 * Mesh2D and SpawnedDamage references, so the exact runtime type of a value passed to a setter
 * decides whether the assignment succeeds. All registration happens in the constructor, and the
 * class keeps no fields.
 */
using System;

using RenriNex;
using RenriNex.Serializer;
using RenriNex.Engine.StaticReflection;


using Platformer.USSR.RetouchedGameObjects;
using Platformer.USSR.Games;
using Platformer.USSR.Scenes;
using Platformer.Common;
using Platformer.Common.Triggers;
using Platformer.Common.Colliders;
using Platformer.Common.Sensors;
using Platformer.UI;
using Platformer.Common.Strings;
using Platformer.Common.Particles;
using Platformer.Services;
using Platformer.Effects;
using Platformer.Services.Spawners;
using Platformer.Services.Spawners.Enemies;
using Platformer.Services.Spawners.Floatables;
using Platformer.Services.Spawners.Pickups;
using Platformer.Services.Spawners.Rewards;
using Platformer.Services.Spawners.Other;
using Platformer.Services.Spawners.Environment;
using Platformer.Services.Time;
using Platformer.Common.Strings.Specialism;
using Platformer.Common.Tutorial;
using Platformer.Common.UI;
using Platformer.Common.UI.InGame;
using Platformer.Common.Events;
using Platformer.Services.Input;
using Platformer.Sound;
using Platformer.Services.Shaker;
using Platformer.Services.Graphpaper;
using Platformer.Common.Texts;
using Platformer.Common.Debug;
using Platformer.Services.Cameras;
using Platformer.Services.Guard;
using Platformer.Common.Colliders.Specialism;
using Platformer.Common.Activators;
using Platformer.Services.MiniMap;
using Platformer.Services.Clipboard;
using Platformer.Sound.VO;
using Platformer.Common.Clones;
using Platformer.Common.Energy;
using Platformer.Common.Sound;
using Platformer.Services.Intro;
using Platformer.Services.IapStore;
using Platformer.Services.Viewers;
using Platformer.Services.Score;
using Platformer.Services.Notification;
using Platformer.Common.Decorations;
using Mobiler.Engine;
using Platformer.Common.Animators;
using Platformer._3RD_PARTY.Plugins.PathBuilder.Scripts;
using Platformer._3RD_PARTY.Plugins.PathBuilder.Scripts.Animation.Actions;
using Platformer.Common.Changers;
using Platformer.Environment;
using Platformer.Clouds;
using Platformer.Clouds.Specialism;
using Platformer.Common.Destroyers;
using Platformer.Particles;
using Platformer.Enemies;
using Platformer.Enemies.Components;
using Platformer.Services.Heroes;
using Platformer.Enemies.Specialism;

using Platformer.Services.Properties;
using Platformer.Services.Props;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Unlike the KingKongAnimator accessors, the setter casts differ from key to key. Each one has
	/// to match the declared type of its member on KingKongInternal, or the assignment no longer
	/// compiles.
	/// </summary>
	public class AccessorsPlatformerEnemiesSpecialismKingKongInternal : ReflectionAccessors
	{
		#pragma warning disable 1591
		
		/// <summary>
		/// Registers 47 key and delegate pairs. Each key string is spelled character for character
		/// as the member its delegates touch, so a rename on KingKongInternal needs the key, the
		/// getter and the setter changed together.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismKingKongInternal()
		{
			// Animator is registered with the type VisualObject, so its setter accepts any
			// VisualObject rather than one specific animator type.
			AddAccessor("Animator",new Func< object, object >(GetAnimator),new Action< object, object >(SetAnimator));
			// BlockChance and BlockAfterDamageChance are Single, and nothing here clamps them:
			// whatever float the setter receives is stored as given.
			AddAccessor("BlockChance",new Func< object, object >(GetBlockChance),new Action< object, object >(SetBlockChance));
			AddAccessor("BlockAfterDamageChance",new Func< object, object >(GetBlockAfterDamageChance),new Action< object, object >(SetBlockAfterDamageChance));
			AddAccessor("BlockTimeout",new Func< object, object >(GetBlockTimeout),new Action< object, object >(SetBlockTimeout));
			// BlocksCount and AttacksCount are Int32, unlike the Single members around them. A
			// setter call with a boxed float such as 2f therefore fails for these two keys, while
			// a boxed 2 succeeds.
			AddAccessor("BlocksCount",new Func< object, object >(GetBlocksCount),new Action< object, object >(SetBlocksCount));
			AddAccessor("AttacksCount",new Func< object, object >(GetAttacksCount),new Action< object, object >(SetAttacksCount));
			AddAccessor("MeleeAttackOnRunСhance",new Func< object, object >(GetMeleeAttackOnRunСhance),new Action< object, object >(SetMeleeAttackOnRunСhance));
			// The Min and Max timeouts are set independently. Nothing here checks their order, so
			// setting Max to 1 while Min holds 2 is accepted.
			AddAccessor("MeleeAttackTimeoutMin",new Func< object, object >(GetMeleeAttackTimeoutMin),new Action< object, object >(SetMeleeAttackTimeoutMin));
			AddAccessor("MeleeAttackTimeoutMax",new Func< object, object >(GetMeleeAttackTimeoutMax),new Action< object, object >(SetMeleeAttackTimeoutMax));
			AddAccessor("CounterAttackСhance",new Func< object, object >(GetCounterAttackСhance),new Action< object, object >(SetCounterAttackСhance));
			// AIProfile and Title are strings, so their setters store null when given null and
			// throw InvalidCastException for any non-string value.
			AddAccessor("AIProfile",new Func< object, object >(GetAIProfile),new Action< object, object >(SetAIProfile));
			AddAccessor("Title",new Func< object, object >(GetTitle),new Action< object, object >(SetTitle));
			// Shadow is the only Mesh2D member. Healthbar, StarsPosition and IndicatorPosition are
			// VisualObject references and take any VisualObject.
			AddAccessor("Shadow",new Func< object, object >(GetShadow),new Action< object, object >(SetShadow));
			AddAccessor("Healthbar",new Func< object, object >(GetHealthbar),new Action< object, object >(SetHealthbar));
			AddAccessor("StarsPosition",new Func< object, object >(GetStarsPosition),new Action< object, object >(SetStarsPosition));
			AddAccessor("IndicatorPosition",new Func< object, object >(GetIndicatorPosition),new Action< object, object >(SetIndicatorPosition));
			// Both bone names are plain strings, and no check here confirms that a named bone
			// exists.
			AddAccessor("CaptureBoneName",new Func< object, object >(GetCaptureBoneName),new Action< object, object >(SetCaptureBoneName));
			AddAccessor("RootBoneName",new Func< object, object >(GetRootBoneName),new Action< object, object >(SetRootBoneName));
			// Damage, Health, Speed and Armor are plain Single values, separate from the
			// SpawnedDamage members registered further down.
			AddAccessor("Damage",new Func< object, object >(GetDamage),new Action< object, object >(SetDamage));
			AddAccessor("Health",new Func< object, object >(GetHealth),new Action< object, object >(SetHealth));
			AddAccessor("Speed",new Func< object, object >(GetSpeed),new Action< object, object >(SetSpeed));
			AddAccessor("Armor",new Func< object, object >(GetArmor),new Action< object, object >(SetArmor));
			AddAccessor("EnemyKey",new Func< object, object >(GetEnemyKey),new Action< object, object >(SetEnemyKey));
			// The two fixture bounds and FixtureR are Single values, and no relation between them
			// is enforced here.
			AddAccessor("FixtureTopBound",new Func< object, object >(GetFixtureTopBound),new Action< object, object >(SetFixtureTopBound));
			AddAccessor("FixtureBottomBound",new Func< object, object >(GetFixtureBottomBound),new Action< object, object >(SetFixtureBottomBound));
			AddAccessor("FixtureR",new Func< object, object >(GetFixtureR),new Action< object, object >(SetFixtureR));
			// BonceDamage, AttackDamage and AttackDamage1 share the type SpawnedDamage, and each
			// key reaches its own separate member.
			AddAccessor("BonceDamage",new Func< object, object >(GetBonceDamage),new Action< object, object >(SetBonceDamage));
			AddAccessor("AttackDamage",new Func< object, object >(GetAttackDamage),new Action< object, object >(SetAttackDamage));
			AddAccessor("AttackDamage1",new Func< object, object >(GetAttackDamage1),new Action< object, object >(SetAttackDamage1));
			// The ranged and perception values are all Single. RangedMinRange is stored without
			// comparison to RangedRange.
			AddAccessor("RangedAngle",new Func< object, object >(GetRangedAngle),new Action< object, object >(SetRangedAngle));
			AddAccessor("RangedRange",new Func< object, object >(GetRangedRange),new Action< object, object >(SetRangedRange));
			AddAccessor("RangedMinRange",new Func< object, object >(GetRangedMinRange),new Action< object, object >(SetRangedMinRange));
			AddAccessor("MeleeRange",new Func< object, object >(GetMeleeRange),new Action< object, object >(SetMeleeRange));
			AddAccessor("VisionRange",new Func< object, object >(GetVisionRange),new Action< object, object >(SetVisionRange));
			AddAccessor("HearingRange",new Func< object, object >(GetHearingRange),new Action< object, object >(SetHearingRange));
			// Velocities and the obstacle sensor scale are Single, so integer input has to be
			// boxed as a float before it reaches these setters.
			AddAccessor("RunVelocity",new Func< object, object >(GetRunVelocity),new Action< object, object >(SetRunVelocity));
			AddAccessor("RunFromPlayerVelocityScale",new Func< object, object >(GetRunFromPlayerVelocityScale),new Action< object, object >(SetRunFromPlayerVelocityScale));
			AddAccessor("WalkVelocity",new Func< object, object >(GetWalkVelocity),new Action< object, object >(SetWalkVelocity));
			AddAccessor("ObstacleSensorScale",new Func< object, object >(GetObstacleSensorScale),new Action< object, object >(SetObstacleSensorScale));
			// The three Sound keys hold VisualObject references, not strings, so a setter given a
			// sound name as text throws InvalidCastException.
			AddAccessor("SoundDie",new Func< object, object >(GetSoundDie),new Action< object, object >(SetSoundDie));
			AddAccessor("SoundFallDown",new Func< object, object >(GetSoundFallDown),new Action< object, object >(SetSoundFallDown));
			AddAccessor("SoundSeePlayer",new Func< object, object >(GetSoundSeePlayer),new Action< object, object >(SetSoundSeePlayer));
			// TutorialId is a String, but TutorialPosition is a VisualObject, so the two tutorial
			// keys accept different kinds of value.
			AddAccessor("TutorialId",new Func< object, object >(GetTutorialId),new Action< object, object >(SetTutorialId));
			AddAccessor("TutorialPosition",new Func< object, object >(GetTutorialPosition),new Action< object, object >(SetTutorialPosition));
			// DropsCount is the third Int32 member after BlocksCount and AttacksCount.
			AddAccessor("DropsCount",new Func< object, object >(GetDropsCount),new Action< object, object >(SetDropsCount));
			// HitEvent and DamageEvent are strings, handled by the same reference cast as the
			// other string members.
			AddAccessor("HitEvent",new Func< object, object >(GetHitEvent),new Action< object, object >(SetHitEvent));
			AddAccessor("DamageEvent",new Func< object, object >(GetDamageEvent),new Action< object, object >(SetDamageEvent));
		}
		
		#pragma warning restore 1591
		
		//private methods
		
		#pragma warning disable 1591
		
		private object GetAnimator(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Animator; }
		/// <summary>
		/// This is a reference cast: null is stored as is, and any VisualObject or derived object
		/// passes. Any other object throws InvalidCastException before the property setter runs.
		/// </summary>
		private void SetAnimator(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		/// <summary>
		/// Reading BlockChance boxes the float into a new object on each call, because the getter's
		/// return type is object.
		/// </summary>
		private object GetBlockChance(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).BlockChance; }
		/// <summary>
		/// Unboxing to Single needs a boxed float exactly. 0.5f works, while 0.5 (a boxed double)
		/// or 1 (a boxed int) throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetBlockChance(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).BlockChance = (Single)value; }
		private object GetBlockAfterDamageChance(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).BlockAfterDamageChance; }
		private void SetBlockAfterDamageChance(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).BlockAfterDamageChance = (Single)value; }
		private object GetBlockTimeout(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).BlockTimeout; }
		private void SetBlockTimeout(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).BlockTimeout = (Single)value; }
		private object GetBlocksCount(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).BlocksCount; }
		/// <summary>
		/// Unboxing to Int32 needs a boxed int exactly. A boxed 3 works, but a boxed 3L or 3f
		/// throws InvalidCastException, so values from a wider numeric source must be converted
		/// first.
		/// </summary>
		private void SetBlocksCount(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).BlocksCount = (Int32)value; }
		private object GetAttacksCount(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).AttacksCount; }
		private void SetAttacksCount(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).AttacksCount = (Int32)value; }
		private object GetMeleeAttackOnRunСhance(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeAttackOnRunСhance; }
		private void SetMeleeAttackOnRunСhance(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeAttackOnRunСhance = (Single)value; }
		private object GetMeleeAttackTimeoutMin(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeAttackTimeoutMin; }
		/// <summary>
		/// Like every Single setter here, this one rejects a boxed double, so a value produced by
		/// double arithmetic must be cast to float before it is passed in.
		/// </summary>
		private void SetMeleeAttackTimeoutMin(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeAttackTimeoutMin = (Single)value; }
		private object GetMeleeAttackTimeoutMax(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeAttackTimeoutMax; }
		private void SetMeleeAttackTimeoutMax(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeAttackTimeoutMax = (Single)value; }
		private object GetCounterAttackСhance(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).CounterAttackСhance; }
		private void SetCounterAttackСhance(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).CounterAttackСhance = (Single)value; }
		private object GetAIProfile(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).AIProfile; }
		/// <summary>
		/// A null string is accepted and stored, while a boxed number such as 5 throws
		/// InvalidCastException rather than being turned into text.
		/// </summary>
		private void SetAIProfile(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).AIProfile = (String)value; }
		private object GetTitle(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Title; }
		private void SetTitle(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Title = (String)value; }
		private object GetShadow(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Shadow; }
		/// <summary>
		/// Only a Mesh2D, an object derived from it, or null passes this cast. A VisualObject that
		/// is not a Mesh2D throws InvalidCastException.
		/// </summary>
		private void SetShadow(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Shadow = (RenriNex.Objects.Models.Entities.Mesh2D)value; }
		private object GetHealthbar(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Healthbar; }
		private void SetHealthbar(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Healthbar = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetStarsPosition(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).StarsPosition; }
		private void SetStarsPosition(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).StarsPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetIndicatorPosition(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).IndicatorPosition; }
		private void SetIndicatorPosition(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).IndicatorPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetCaptureBoneName(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).CaptureBoneName; }
		private void SetCaptureBoneName(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).CaptureBoneName = (String)value; }
		private object GetRootBoneName(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).RootBoneName; }
		private void SetRootBoneName(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).RootBoneName = (String)value; }
		/// <summary>
		/// When the instance is not a KingKongInternal, as yields null and reading Damage throws
		/// NullReferenceException, not InvalidCastException.
		/// </summary>
		private object GetDamage(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Damage; }
		private void SetDamage(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Damage = (Single)value; }
		private object GetHealth(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Health; }
		/// <summary>
		/// Health is set with the same exact-float unboxing, so a boxed int 100 throws and 100f
		/// must be passed instead.
		/// </summary>
		private void SetHealth(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Health = (Single)value; }
		private object GetSpeed(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Speed; }
		private void SetSpeed(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Speed = (Single)value; }
		private object GetArmor(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).Armor; }
		private void SetArmor(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).Armor = (Single)value; }
		private object GetEnemyKey(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).EnemyKey; }
		private void SetEnemyKey(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).EnemyKey = (String)value; }
		private object GetFixtureTopBound(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).FixtureTopBound; }
		private void SetFixtureTopBound(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).FixtureTopBound = (Single)value; }
		private object GetFixtureBottomBound(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).FixtureBottomBound; }
		private void SetFixtureBottomBound(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).FixtureBottomBound = (Single)value; }
		private object GetFixtureR(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).FixtureR; }
		private void SetFixtureR(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).FixtureR = (Single)value; }
		private object GetBonceDamage(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).BonceDamage; }
		/// <summary>
		/// A non-null value of any type other than SpawnedDamage throws InvalidCastException.
		/// AttackDamage and AttackDamage1 below behave the same way.
		/// </summary>
		private void SetBonceDamage(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).BonceDamage = (Platformer.Common.Sensors.SpawnedDamage)value; }
		private object GetAttackDamage(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).AttackDamage; }
		private void SetAttackDamage(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).AttackDamage = (Platformer.Common.Sensors.SpawnedDamage)value; }
		private object GetAttackDamage1(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).AttackDamage1; }
		private void SetAttackDamage1(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).AttackDamage1 = (Platformer.Common.Sensors.SpawnedDamage)value; }
		private object GetRangedAngle(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).RangedAngle; }
		private void SetRangedAngle(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).RangedAngle = (Single)value; }
		private object GetRangedRange(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).RangedRange; }
		private void SetRangedRange(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).RangedRange = (Single)value; }
		private object GetRangedMinRange(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).RangedMinRange; }
		/// <summary>
		/// RangedMinRange is written on its own, with no comparison to RangedRange, so the two can
		/// be set in any order.
		/// </summary>
		private void SetRangedMinRange(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).RangedMinRange = (Single)value; }
		private object GetMeleeRange(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeRange; }
		private void SetMeleeRange(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).MeleeRange = (Single)value; }
		private object GetVisionRange(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).VisionRange; }
		private void SetVisionRange(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).VisionRange = (Single)value; }
		private object GetHearingRange(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).HearingRange; }
		private void SetHearingRange(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).HearingRange = (Single)value; }
		private object GetRunVelocity(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).RunVelocity; }
		/// <summary>
		/// RunVelocity, WalkVelocity and RunFromPlayerVelocityScale are independent Single setters,
		/// and no product or ratio of them is computed here.
		/// </summary>
		private void SetRunVelocity(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).RunVelocity = (Single)value; }
		private object GetRunFromPlayerVelocityScale(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).RunFromPlayerVelocityScale; }
		private void SetRunFromPlayerVelocityScale(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).RunFromPlayerVelocityScale = (Single)value; }
		private object GetWalkVelocity(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).WalkVelocity; }
		private void SetWalkVelocity(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).WalkVelocity = (Single)value; }
		private object GetObstacleSensorScale(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).ObstacleSensorScale; }
		private void SetObstacleSensorScale(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).ObstacleSensorScale = (Single)value; }
		private object GetSoundDie(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).SoundDie; }
		/// <summary>
		/// SoundDie takes a VisualObject reference, so a string passed here throws
		/// InvalidCastException instead of being resolved to an object.
		/// </summary>
		private void SetSoundDie(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).SoundDie = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetSoundFallDown(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).SoundFallDown; }
		private void SetSoundFallDown(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).SoundFallDown = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetSoundSeePlayer(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).SoundSeePlayer; }
		private void SetSoundSeePlayer(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).SoundSeePlayer = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetTutorialId(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).TutorialId; }
		/// <summary>
		/// TutorialId stores whatever string it receives, including null.
		/// </summary>
		private void SetTutorialId(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).TutorialId = (String)value; }
		private object GetTutorialPosition(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).TutorialPosition; }
		private void SetTutorialPosition(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
		private object GetDropsCount(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).DropsCount; }
		/// <summary>
		/// DropsCount unboxes to Int32 like the two count setters above. For example, a boxed 2 is
		/// stored, while a boxed 2.0 throws InvalidCastException.
		/// </summary>
		private void SetDropsCount(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).DropsCount = (Int32)value; }
		private object GetHitEvent(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).HitEvent; }
		/// <summary>
		/// The event name is stored as given, with no trimming or validation at this point.
		/// </summary>
		private void SetHitEvent(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).HitEvent = (String)value; }
		private object GetDamageEvent(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongInternal).DamageEvent; }
		/// <summary>
		/// DamageEvent, like HitEvent, is assigned through a String cast, so null clears it and any
		/// non-string value throws InvalidCastException.
		/// </summary>
		private void SetDamageEvent(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongInternal).DamageEvent = (String)value; }
		
		#pragma warning restore 1591
		
	}
}
