/*
 * Gives read and write access by string key to the tunable members of a TugarinInternal object,
 * using direct member access in each method instead of reflection lookups. The constructor passes
 * every key with its getter and setter to AddAccessor from the ReflectionAccessors base, so the
 * set of pairs is complete once construction returns. Getters hand back the member as object,
 * boxing float and int values. Setters cast the incoming object back to the member's declared
 * type. Members declared for enemies in general are reached through a cast to EnemyBaseInternal,
 * while the Tugarin tuning values are read directly on TugarinInternal.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex;
using RenriNex.Engine;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using RenriNex.Tools.Extensions;
using RenriNex.Objects;
using RenriNex.Objects.Actions;
using RenriNex.Engine.Messages;
using RenriNex.Objects.Attributes;
using RenriNex.Tools.Serializer;
using Platformer.Common.Tutorials;
using Platformer.Common.Model;
using Platformer.Enemies.Specialism;
using Platformer.Enemies.Weapons;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models;
using RenriNex.Objects.Material;
using RenriNex.Objects.Motion;
using Platformer.Enemies;
using Platformer.Common.UI;
using RenriNex.Objects.Material.Imaging;
using Platformer.Common.Sensors;
using Platformer.Common.Particles;
using OneDay;
using RenriNex.Objects.Material.ModelLoaders;
using Platformer.Common.Bonuses;
using Platformer.Common.Octaves;
using Platformer.Common;
using Branonia.Animations.SpriterDotNet;
using RenriNex.Services.Action;
using Ivan.Objects;
using Ivan.Objects.Tools;
using RenriNex.Services;
using WorldOfLuntik;
using Branonia.Ava.Actions;
using RenriNex.Tools;
using Platformer.Assets;
using Platformer.Common.Controls;
using Platformer.Common.Effects;
using RenriNex.Services.Services;
using Platformer.Common.Interfaces;
using Platformer.Common.Enums;
using RenriNex.Services.Logger;
using Platformer.Castle;
using Branonia.Common.Ext;
using RenriNex.Objects.Tools;
using RenriNex.Services.Resources;
using Platformer.Common.Signals;
using Platformer.Common.PowerUPs;
using Platformer.Recordable.Tools;
using RenriNex.Services.Settings;
using Platformer.Common.Weapons;
using RenriNex.Services.Signals;
using StandartBehaviors.Common;
using Branonia.Iap;
using RenriNex.Objects.Tools.Localization;
using RenriNex.Cameras;
using Platformer.Castle.Cameras;
using RenriNex.Objects.Aerial;
using RenriNex.Objects.Normals;
using Microsoft.Xna.Framework.Audio;
using Branonia.Animations.SpriterPro;
using Octane;
using RenriNex.Objects.Shapes2D;
using RenriNex.Objects.Actions.Interpolation;
using RenriNex.Objects.Models.Entities.Graphics;
using RenriNex.Objects.Models.Entities.Shapes;
using Ivan.Common.Model;
using RenriNex.Tools.Localization;
using RenriNex.Tools.Statistics;
using RenriNex.Services.FileIO;
using Branonia.Common;
using Branonia.Common.Helpers;
using Branonia.Animations.Common;
using RenriNex.Screens;
using TorneVio;

namespace RenriNex.SerializerBooster

{
    /// <summary>
    /// Holds no fields, so one accessor object can serve any number of TugarinInternal targets:
    /// each getter and setter receives its target as a parameter on every call rather than storing
    /// it.
    /// </summary>
    public class AccessorsPlatformerEnemiesSpecialismTugarinInternal : ReflectionAccessors
    {
        /// <summary>
        /// Builds the name table for this type; each method group below is converted by the
        /// compiler into a delegate bound to this accessor object, and the key string, not the
        /// method name, is what a lookup by name must match.
        /// </summary>
        public AccessorsPlatformerEnemiesSpecialismTugarinInternal()
        {
          // Animator is the only key before the Tugarin-specific block whose accessors go through
          // the EnemyBaseInternal cast.
          AddAccessor("Animator", GetAnimator, SetAnimator);
          // Keys from here through AttackDamageBelly map to members accessed directly on
          // TugarinInternal: the chances and timeouts are float, the two counts are int, and the
          // three damage entries are SpawnedDamage.
          AddAccessor("BlockChance", GetBlockChance, SetBlockChance);
          AddAccessor("BlockAfterDamageChance", GetBlockAfterDamageChance, SetBlockAfterDamageChance);
          AddAccessor("BlockTimeout", GetBlockTimeout, SetBlockTimeout);
          AddAccessor("BlocksCount", GetBlocksCount, SetBlocksCount);
          AddAccessor("AttacksCount", GetAttacksCount, SetAttacksCount);
          // The key string and the member name are spelled with the same characters here, so any
          // caller looking this key up must use that exact spelling.
          AddAccessor("MeleeAttackOnRunСhance", GetMeleeAttackOnRunСhance, SetMeleeAttackOnRunСhance);
          AddAccessor("MeleeAttackTimeoutMin", GetMeleeAttackTimeoutMin, SetMeleeAttackTimeoutMin);
          AddAccessor("MeleeAttackTimeoutMax", GetMeleeAttackTimeoutMax, SetMeleeAttackTimeoutMax);
          AddAccessor("JumpAttackTimeoutMin", GetJumpAttackTimeoutMin, SetJumpAttackTimeoutMin);
          AddAccessor("JumpAttackTimeoutMax", GetJumpAttackTimeoutMax, SetJumpAttackTimeoutMax);
          AddAccessor("TreatTimeout", GetTreatTimeout, SetTreatTimeout);
          AddAccessor("CounterAttackСhance", GetCounterAttackСhance, SetCounterAttackСhance);
          // These three SpawnedDamage members live on TugarinInternal, unlike AttackDamage,
          // AttackDamage1 and BonceDamage, which are reached through the base cast further down.
          AddAccessor("AttackDamageJump", GetAttackDamageJump, SetAttackDamageJump);
          AddAccessor("AttackDamage2", GetAttackDamage2, SetAttackDamage2);
          AddAccessor("AttackDamageBelly", GetAttackDamageBelly, SetAttackDamageBelly);
          // From AIProfile to the last registration, every key maps to a member reached through
          // the EnemyBaseInternal cast, covering string, float, int, VisualObject, Mesh2D and
          // SpawnedDamage types.
          AddAccessor("AIProfile", GetAIProfile, SetAIProfile);
          AddAccessor("Title", GetTitle, SetTitle);
          AddAccessor("Shadow", GetShadow, SetShadow);
          AddAccessor("Healthbar", GetHealthbar, SetHealthbar);
          AddAccessor("StarsPosition", GetStarsPosition, SetStarsPosition);
          AddAccessor("IndicatorPosition", GetIndicatorPosition, SetIndicatorPosition);
          AddAccessor("CaptureBoneName", GetCaptureBoneName, SetCaptureBoneName);
          AddAccessor("RootBoneName", GetRootBoneName, SetRootBoneName);
          // Damage, Health, Speed and Armor are all float, so their setters accept only a boxed
          // float.
          AddAccessor("Damage", GetDamage, SetDamage);
          AddAccessor("Health", GetHealth, SetHealth);
          AddAccessor("Speed", GetSpeed, SetSpeed);
          AddAccessor("Armor", GetArmor, SetArmor);
          AddAccessor("EnemyKey", GetEnemyKey, SetEnemyKey);
          AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
          AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
          AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
          // BonceDamage, AttackDamage and AttackDamage1 share the SpawnedDamage type with the
          // three Tugarin-specific damage keys registered earlier.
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
          // The three sound keys are typed as VisualObject, so a value passed to their setters
          // must be a VisualObject or null.
          AddAccessor("SoundDie", GetSoundDie, SetSoundDie);
          AddAccessor("SoundFallDown", GetSoundFallDown, SetSoundFallDown);
          AddAccessor("SoundSeePlayer", GetSoundSeePlayer, SetSoundSeePlayer);
          AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
          AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
          // DropsCount is the only int member in the base-cast group; the other two int keys are
          // BlocksCount and AttacksCount.
          AddAccessor("DropsCount", GetDropsCount, SetDropsCount);
          AddAccessor("HitEvent", GetHitEvent, SetHitEvent);
          // Last registration; a new member needs both a getter/setter pair below and a matching
          // AddAccessor line here, because a pair not passed to AddAccessor is never reached by
          // key.
          AddAccessor("DamageEvent", GetDamageEvent, SetDamageEvent);
        }
        /// <summary>
        /// The as operator yields null for any instance that is not a TugarinInternal, including a
        /// plain EnemyBaseInternal; the cast of null succeeds and the member access then throws
        /// NullReferenceException. The EnemyBaseInternal cast makes the compiler bind Animator as
        /// declared on that type, so a member of the same name hidden with new on TugarinInternal
        /// would not be touched.
        /// </summary>
        private object GetAnimator(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Animator;}
        /// <summary>
        /// A cast to a reference type such as VisualObject passes null through and assigns it,
        /// while an object of an unrelated type throws InvalidCastException before any assignment
        /// happens.
        /// </summary>
        private void SetAnimator(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Animator =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        /// <summary>
        /// Returns the float boxed as object; for example, a BlockChance of 0.25f comes back as an
        /// object holding a float, which BlockChance's setter can unbox again unchanged.
        /// </summary>
        private object GetBlockChance(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).BlockChance;}
        /// <summary>
        /// Unboxing with (float) requires the boxed value to be exactly a float: a boxed double
        /// 0.25 or a boxed int 1 throws InvalidCastException and null throws
        /// NullReferenceException, so callers with other numeric types must convert before calling.
        /// </summary>
        private void SetBlockChance(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).BlockChance =(float)value; }
        /// <summary>
        /// Read straight from TugarinInternal with no base cast, like every accessor through
        /// AttackDamageBelly.
        /// </summary>
        private object GetBlockAfterDamageChance(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).BlockAfterDamageChance;}
        private void SetBlockAfterDamageChance(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).BlockAfterDamageChance =(float)value; }
        /// <summary>
        /// BlockTimeout follows the same boxed-float round trip as BlockChance.
        /// </summary>
        private object GetBlockTimeout(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).BlockTimeout;}
        private void SetBlockTimeout(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).BlockTimeout =(float)value; }
        /// <summary>
        /// Returns the int boxed; a round trip through SetBlocksCount works because the boxed type
        /// is int.
        /// </summary>
        private object GetBlocksCount(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).BlocksCount;}
        /// <summary>
        /// Only a boxed int unboxes here: a boxed 3 succeeds, while 3L or 3.0f throws
        /// InvalidCastException even though the number fits.
        /// </summary>
        private void SetBlocksCount(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).BlocksCount =(int)value; }
        private object GetAttacksCount(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).AttacksCount;}
        private void SetAttacksCount(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).AttacksCount =(int)value; }
        /// <summary>
        /// Reads the member spelled exactly as the key registered for it in the constructor.
        /// </summary>
        private object GetMeleeAttackOnRunСhance(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).MeleeAttackOnRunСhance;}
        private void SetMeleeAttackOnRunСhance(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).MeleeAttackOnRunСhance =(float)value; }
        /// <summary>
        /// Each setter writes only its own member, so changing a Min and Max pair takes two
        /// separate calls and these methods apply no relation between the two values.
        /// </summary>
        private object GetMeleeAttackTimeoutMin(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).MeleeAttackTimeoutMin;}
        private void SetMeleeAttackTimeoutMin(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).MeleeAttackTimeoutMin =(float)value; }
        /// <summary>
        /// Paired with MeleeAttackTimeoutMin; written independently of it.
        /// </summary>
        private object GetMeleeAttackTimeoutMax(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).MeleeAttackTimeoutMax;}
        private void SetMeleeAttackTimeoutMax(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).MeleeAttackTimeoutMax =(float)value; }
        /// <summary>
        /// The jump attack timeouts follow the same independent Min and Max writes as the melee
        /// pair.
        /// </summary>
        private object GetJumpAttackTimeoutMin(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).JumpAttackTimeoutMin;}
        private void SetJumpAttackTimeoutMin(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).JumpAttackTimeoutMin =(float)value; }
        private object GetJumpAttackTimeoutMax(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).JumpAttackTimeoutMax;}
        private void SetJumpAttackTimeoutMax(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).JumpAttackTimeoutMax =(float)value; }
        /// <summary>
        /// TreatTimeout is a float read directly from TugarinInternal.
        /// </summary>
        private object GetTreatTimeout(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).TreatTimeout;}
        private void SetTreatTimeout(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).TreatTimeout =(float)value; }
        /// <summary>
        /// Returns the boxed float for the counter attack chance key registered in the constructor.
        /// </summary>
        private object GetCounterAttackСhance(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).CounterAttackСhance;}
        private void SetCounterAttackСhance(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).CounterAttackСhance =(float)value; }
        /// <summary>
        /// Returns the SpawnedDamage member as object with no conversion or copy made in this
        /// method.
        /// </summary>
        private object GetAttackDamageJump(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).AttackDamageJump;}
        /// <summary>
        /// The cast succeeds only for a value of type SpawnedDamage; any other type throws
        /// InvalidCastException before the member is assigned.
        /// </summary>
        private void SetAttackDamageJump(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).AttackDamageJump =(Platformer.Common.Sensors.SpawnedDamage)value; }
        private object GetAttackDamage2(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).AttackDamage2;}
        /// <summary>
        /// AttackDamage2 is declared for TugarinInternal and sits alongside AttackDamage and
        /// AttackDamage1, which are reached through the base cast.
        /// </summary>
        private void SetAttackDamage2(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).AttackDamage2 =(Platformer.Common.Sensors.SpawnedDamage)value; }
        private object GetAttackDamageBelly(object instance){ return (instance as Platformer.Enemies.Specialism.TugarinInternal).AttackDamageBelly;}
        /// <summary>
        /// AttackDamageBelly is the last Tugarin-specific member; every accessor after it uses the
        /// EnemyBaseInternal cast.
        /// </summary>
        private void SetAttackDamageBelly(object instance, object value) { (instance as Platformer.Enemies.Specialism.TugarinInternal).AttackDamageBelly =(Platformer.Common.Sensors.SpawnedDamage)value; }
        /// <summary>
        /// The first string member; its getter returns whatever reference the member holds,
        /// including null.
        /// </summary>
        private object GetAIProfile(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).AIProfile;}
        /// <summary>
        /// A string cast accepts null and assigns it; a non-string value such as a boxed number
        /// throws InvalidCastException rather than being converted to text.
        /// </summary>
        private void SetAIProfile(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).AIProfile =(string)value; }
        private object GetTitle(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Title;}
        /// <summary>
        /// Title takes a string or null, like AIProfile.
        /// </summary>
        private void SetTitle(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Title =(string)value; }
        private object GetShadow(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Shadow;}
        /// <summary>
        /// Shadow is typed Mesh2D, not VisualObject, so a VisualObject that is not a Mesh2D throws
        /// InvalidCastException here.
        /// </summary>
        private void SetShadow(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Shadow =(RenriNex.Objects.Models.Entities.Mesh2D)value; }
        private object GetHealthbar(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Healthbar;}
        /// <summary>
        /// Healthbar, StarsPosition, IndicatorPosition and TutorialPosition all take a VisualObject
        /// or null.
        /// </summary>
        private void SetHealthbar(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Healthbar =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetStarsPosition(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).StarsPosition;}
        private void SetStarsPosition(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).StarsPosition =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetIndicatorPosition(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).IndicatorPosition;}
        private void SetIndicatorPosition(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).IndicatorPosition =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetCaptureBoneName(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).CaptureBoneName;}
        /// <summary>
        /// CaptureBoneName and RootBoneName are both string members on the base type.
        /// </summary>
        private void SetCaptureBoneName(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).CaptureBoneName =(string)value; }
        private object GetRootBoneName(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RootBoneName;}
        private void SetRootBoneName(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RootBoneName =(string)value; }
        /// <summary>
        /// Damage is a float declared for enemies in general and read through the base cast.
        /// </summary>
        private object GetDamage(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Damage;}
        /// <summary>
        /// Unboxes like every float setter, so a boxed double or int is rejected with
        /// InvalidCastException.
        /// </summary>
        private void SetDamage(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Damage =(float)value; }
        private object GetHealth(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Health;}
        /// <summary>
        /// Health is assigned without any range check in this method; the stored float is exactly
        /// what the caller passed.
        /// </summary>
        private void SetHealth(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Health =(float)value; }
        private object GetSpeed(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Speed;}
        /// <summary>
        /// Speed, like the other base floats, needs a boxed float.
        /// </summary>
        private void SetSpeed(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Speed =(float)value; }
        private object GetArmor(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Armor;}
        /// <summary>
        /// Armor follows the same float unboxing rule.
        /// </summary>
        private void SetArmor(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).Armor =(float)value; }
        private object GetEnemyKey(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).EnemyKey;}
        /// <summary>
        /// EnemyKey accepts null or a string; no other type is converted.
        /// </summary>
        private void SetEnemyKey(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).EnemyKey =(string)value; }
        private object GetFixtureTopBound(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).FixtureTopBound;}
        /// <summary>
        /// FixtureTopBound and FixtureBottomBound are set by separate calls and not checked against
        /// each other here.
        /// </summary>
        private void SetFixtureTopBound(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).FixtureTopBound =(float)value; }
        private object GetFixtureBottomBound(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).FixtureBottomBound;}
        private void SetFixtureBottomBound(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).FixtureBottomBound =(float)value; }
        private object GetFixtureR(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).FixtureR;}
        /// <summary>
        /// FixtureR is a float reached through the base cast.
        /// </summary>
        private void SetFixtureR(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).FixtureR =(float)value; }
        private object GetBonceDamage(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).BonceDamage;}
        /// <summary>
        /// BonceDamage takes a SpawnedDamage value from the base type, like AttackDamage and
        /// AttackDamage1.
        /// </summary>
        private void SetBonceDamage(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).BonceDamage =(Platformer.Common.Sensors.SpawnedDamage)value; }
        private object GetAttackDamage(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).AttackDamage;}
        private void SetAttackDamage(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).AttackDamage =(Platformer.Common.Sensors.SpawnedDamage)value; }
        private object GetAttackDamage1(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).AttackDamage1;}
        /// <summary>
        /// AttackDamage1 is the base-type counterpart registered next to AttackDamage.
        /// </summary>
        private void SetAttackDamage1(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).AttackDamage1 =(Platformer.Common.Sensors.SpawnedDamage)value; }
        private object GetRangedAngle(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RangedAngle;}
        /// <summary>
        /// RangedAngle is a float with no normalisation applied by this setter.
        /// </summary>
        private void SetRangedAngle(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RangedAngle =(float)value; }
        private object GetRangedRange(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RangedRange;}
        /// <summary>
        /// RangedRange and RangedMinRange are written independently, so a pair of values is only in
        /// place after both setters run.
        /// </summary>
        private void SetRangedRange(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RangedRange =(float)value; }
        private object GetRangedMinRange(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RangedMinRange;}
        private void SetRangedMinRange(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RangedMinRange =(float)value; }
        private object GetMeleeRange(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).MeleeRange;}
        /// <summary>
        /// MeleeRange, VisionRange and HearingRange are separate floats on the base type.
        /// </summary>
        private void SetMeleeRange(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).MeleeRange =(float)value; }
        private object GetVisionRange(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).VisionRange;}
        private void SetVisionRange(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).VisionRange =(float)value; }
        private object GetHearingRange(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).HearingRange;}
        /// <summary>
        /// HearingRange accepts only a boxed float, like VisionRange.
        /// </summary>
        private void SetHearingRange(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).HearingRange =(float)value; }
        private object GetRunVelocity(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RunVelocity;}
        /// <summary>
        /// RunVelocity is stored as passed, with no scaling in this method.
        /// </summary>
        private void SetRunVelocity(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RunVelocity =(float)value; }
        private object GetRunFromPlayerVelocityScale(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RunFromPlayerVelocityScale;}
        /// <summary>
        /// RunFromPlayerVelocityScale is a float set without reference to RunVelocity.
        /// </summary>
        private void SetRunFromPlayerVelocityScale(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).RunFromPlayerVelocityScale =(float)value; }
        private object GetWalkVelocity(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).WalkVelocity;}
        /// <summary>
        /// WalkVelocity is independent of RunVelocity in these accessors.
        /// </summary>
        private void SetWalkVelocity(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).WalkVelocity =(float)value; }
        private object GetObstacleSensorScale(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).ObstacleSensorScale;}
        /// <summary>
        /// ObstacleSensorScale is the last float in the base-cast group.
        /// </summary>
        private void SetObstacleSensorScale(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).ObstacleSensorScale =(float)value; }
        private object GetSoundDie(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).SoundDie;}
        /// <summary>
        /// Although named as a sound, this member is typed VisualObject, so the cast accepts a
        /// VisualObject or null and nothing else.
        /// </summary>
        private void SetSoundDie(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).SoundDie =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetSoundFallDown(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).SoundFallDown;}
        /// <summary>
        /// SoundFallDown follows the same VisualObject cast as SoundDie.
        /// </summary>
        private void SetSoundFallDown(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).SoundFallDown =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetSoundSeePlayer(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).SoundSeePlayer;}
        /// <summary>
        /// SoundSeePlayer also takes a VisualObject or null.
        /// </summary>
        private void SetSoundSeePlayer(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).SoundSeePlayer =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetTutorialId(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).TutorialId;}
        /// <summary>
        /// TutorialId takes a string or null; pairs with the TutorialPosition key below.
        /// </summary>
        private void SetTutorialId(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).TutorialId =(string)value; }
        private object GetTutorialPosition(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).TutorialPosition;}
        /// <summary>
        /// TutorialPosition is a VisualObject member, set separately from TutorialId.
        /// </summary>
        private void SetTutorialPosition(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).TutorialPosition =(RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetDropsCount(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).DropsCount;}
        /// <summary>
        /// DropsCount unboxes only from int, so a boxed long or float holding a whole number still
        /// throws InvalidCastException.
        /// </summary>
        private void SetDropsCount(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).DropsCount =(int)value; }
        private object GetHitEvent(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).HitEvent;}
        /// <summary>
        /// HitEvent is a string member, assigned null or text as passed.
        /// </summary>
        private void SetHitEvent(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).HitEvent =(string)value; }
        private object GetDamageEvent(object instance){ return ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).DamageEvent;}
        /// <summary>
        /// DamageEvent is the final pair, matching the last AddAccessor call in the constructor.
        /// </summary>
        private void SetDamageEvent(object instance, object value) { ((Platformer.Enemies.EnemyBaseInternal)(instance as Platformer.Enemies.Specialism.TugarinInternal)).DamageEvent =(string)value; }
    }
}
