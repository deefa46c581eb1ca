/*
 * Exposes the properties of PlayerInternal through name-keyed getter and setter delegates that
 * read and write each property directly in compiled code rather than looking it up by reflection.
 * The constructor passes one entry per property to the inherited AddAccessor, pairing the
 * property's name with a private getter and a private setter. Every getter converts its untyped
 * instance to PlayerInternal with as and returns the property as object. Every setter does the
 * same conversion, then casts the untyped value to the property's declared type before assigning
 * it. Apart from what AddAccessor keeps in the base class, this class holds no state, and entries
 * exist only once the constructor has run.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using Platformer.Players;
using System;
using Platformer.Common.Sensors;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Derives from ReflectionAccessors and adds nothing but registrations, so storage of the name
    /// and delegate pairs lives in the base class; the casts in every method below fix the handled
    /// type to PlayerInternal.
    /// </summary>
    public class AccessorsPlatformerPlayersPlayerInternal : ReflectionAccessors
    {
        /// <summary>
        /// Registers 52 entries, one per line, each a string key with a getter and a setter. Each
        /// key is spelled exactly like the property its delegates touch, including names such as
        /// HavyAttackDamage and JumDownAttackDamage. A new property therefore needs a matching
        /// string here plus one Get and one Set method below, and a pair of methods without its
        /// AddAccessor line is never reached through the base.
        /// </summary>
        public AccessorsPlatformerPlayersPlayerInternal()
        {
            // Registration order follows the order of the methods below; no entry refers to
            // another, so nothing in this class depends on that order.
            AddAccessor("Animator", GetAnimator, SetAnimator);
            AddAccessor("Shadow", GetShadow, SetShadow);
            // CaptureMode is assigned through a cast to the CaptureMode type, so the value handed
            // to its setter must already be of that type or the cast throws.
            AddAccessor("CaptureMode", GetCaptureMode, SetCaptureMode);
            AddAccessor("AttackJumpWidth", GetAttackJumpWidth, SetAttackJumpWidth);
            AddAccessor("AttackJumpHeight", GetAttackJumpHeight, SetAttackJumpHeight);
            // Skins is the only string array in the list; its setter stores null as given, while
            // any object that is not a String[] makes the cast throw InvalidCastException.
            AddAccessor("Skins", GetSkins, SetSkins);
            AddAccessor("ClimbHeight", GetClimbHeight, SetClimbHeight);
            // The combo energy values, like most numeric entries here, are Single, so their
            // setters need a boxed float; SetAttackJumpWidth below shows what happens with other
            // numeric boxes.
            AddAccessor("ComboEnergyForDamage", GetComboEnergyForDamage, SetComboEnergyForDamage);
            AddAccessor("ComboEnergyLossVelocity", GetComboEnergyLossVelocity, SetComboEnergyLossVelocity);
            AddAccessor("ComboEnergyLossTimeout", GetComboEnergyLossTimeout, SetComboEnergyLossTimeout);
            AddAccessor("SoundComboStart", GetSoundComboStart, SetSoundComboStart);
            AddAccessor("SoundStartFreeze", GetSoundStartFreeze, SetSoundStartFreeze);
            AddAccessor("SoundComboReady", GetSoundComboReady, SetSoundComboReady);
            AddAccessor("ComboSlowMotion", GetComboSlowMotion, SetComboSlowMotion);
            AddAccessor("ComboZoom", GetComboZoom, SetComboZoom);
            AddAccessor("Damage", GetDamage, SetDamage);
            AddAccessor("Health", GetHealth, SetHealth);
            AddAccessor("Speed", GetSpeed, SetSpeed);
            AddAccessor("Armor", GetArmor, SetArmor);
            AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
            AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
            AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
            AddAccessor("BeamR", GetBeamR, SetBeamR);
            AddAccessor("HeavyObstacleSensorRx", GetHeavyObstacleSensorRx, SetHeavyObstacleSensorRx);
            AddAccessor("HeavyObstacleSensorRy", GetHeavyObstacleSensorRy, SetHeavyObstacleSensorRy);
            // AttackDamage1 through JumDownAttackDamage are fourteen SpawnedDamage entries, all
            // handled by the same reference cast.
            AddAccessor("AttackDamage1", GetAttackDamage1, SetAttackDamage1);
            AddAccessor("AttackDamage2", GetAttackDamage2, SetAttackDamage2);
            AddAccessor("AttackDamage3", GetAttackDamage3, SetAttackDamage3);
            AddAccessor("HavyAttackDamage", GetHavyAttackDamage, SetHavyAttackDamage);
            AddAccessor("ComboAttackDamage1", GetComboAttackDamage1, SetComboAttackDamage1);
            AddAccessor("ComboAttackDamage2", GetComboAttackDamage2, SetComboAttackDamage2);
            AddAccessor("ComboAttackDamage3", GetComboAttackDamage3, SetComboAttackDamage3);
            AddAccessor("ComboAttackDamage4", GetComboAttackDamage4, SetComboAttackDamage4);
            AddAccessor("ComboAttackDamage5", GetComboAttackDamage5, SetComboAttackDamage5);
            AddAccessor("ComboAttackDamage6", GetComboAttackDamage6, SetComboAttackDamage6);
            AddAccessor("JumpDamage", GetJumpDamage, SetJumpDamage);
            AddAccessor("CaptureDamage", GetCaptureDamage, SetCaptureDamage);
            AddAccessor("JumpAttackDamage", GetJumpAttackDamage, SetJumpAttackDamage);
            AddAccessor("JumDownAttackDamage", GetJumDownAttackDamage, SetJumDownAttackDamage);
            // ComboCount is the only Int32 entry; every other numeric entry is Single.
            AddAccessor("ComboCount", GetComboCount, SetComboCount);
            AddAccessor("BeamSensorY", GetBeamSensorY, SetBeamSensorY);
            AddAccessor("DefeatGuiScriptName", GetDefeatGuiScriptName, SetDefeatGuiScriptName);
            AddAccessor("BoneHookRootX", GetBoneHookRootX, SetBoneHookRootX);
            AddAccessor("BoneHookRootY", GetBoneHookRootY, SetBoneHookRootY);
            AddAccessor("BoneHookX", GetBoneHookX, SetBoneHookX);
            AddAccessor("BoneHookY", GetBoneHookY, SetBoneHookY);
            AddAccessor("SoundJump", GetSoundJump, SetSoundJump);
            AddAccessor("MaxJumpHeight", GetMaxJumpHeight, SetMaxJumpHeight);
            AddAccessor("SoundFlyShield", GetSoundFlyShield, SetSoundFlyShield);
            AddAccessor("ThrowAmmoPosition", GetThrowAmmoPosition, SetThrowAmmoPosition);
            AddAccessor("SoundApplyPotion", GetSoundApplyPotion, SetSoundApplyPotion);
            AddAccessor("SoundFallDown", GetSoundFallDown, SetSoundFallDown);
        }
        /// <summary>
        /// Getter pattern used by every Get method: as turns an instance that is not a
        /// PlayerInternal into null, so reading the property then throws NullReferenceException
        /// rather than InvalidCastException. Value-type properties come back boxed, so a float of
        /// 1.5 is returned as an object the caller must unbox to float.
        /// </summary>
        private object GetAnimator(object instance) { return (instance as PlayerInternal).Animator; }
        /// <summary>
        /// Setter pattern used by every Set method: the instance goes through the same as
        /// conversion and the value is cast to the property's type. For reference types such as
        /// VisualObject, a null value passes the cast and is assigned, and a value of an unrelated
        /// type throws InvalidCastException before the property is assigned.
        /// </summary>
        private void SetAnimator(object instance, object value) { (instance as PlayerInternal).Animator = (VisualObject)value; }
        private object GetShadow(object instance) { return (instance as PlayerInternal).Shadow; }
        private void SetShadow(object instance, object value) { (instance as PlayerInternal).Shadow = (Mesh2D)value; }
        private object GetCaptureMode(object instance) { return (instance as PlayerInternal).CaptureMode; }
        private void SetCaptureMode(object instance, object value) { (instance as PlayerInternal).CaptureMode = (CaptureMode)value; }
        private object GetAttackJumpWidth(object instance) { return (instance as PlayerInternal).AttackJumpWidth; }
        /// <summary>
        /// (Single)value is an unboxing cast, so it needs exactly a boxed float. A boxed double 2.5
        /// or a boxed int 3 throws InvalidCastException even though both convert to float in
        /// ordinary code, and a null value throws NullReferenceException. Numbers therefore have to
        /// be boxed as float before they reach this setter.
        /// </summary>
        private void SetAttackJumpWidth(object instance, object value) { (instance as PlayerInternal).AttackJumpWidth = (Single)value; }
        private object GetAttackJumpHeight(object instance) { return (instance as PlayerInternal).AttackJumpHeight; }
        private void SetAttackJumpHeight(object instance, object value) { (instance as PlayerInternal).AttackJumpHeight = (Single)value; }
        private object GetSkins(object instance) { return (instance as PlayerInternal).Skins; }
        private void SetSkins(object instance, object value) { (instance as PlayerInternal).Skins = (String[])value; }
        private object GetClimbHeight(object instance) { return (instance as PlayerInternal).ClimbHeight; }
        private void SetClimbHeight(object instance, object value) { (instance as PlayerInternal).ClimbHeight = (Single)value; }
        private object GetComboEnergyForDamage(object instance) { return (instance as PlayerInternal).ComboEnergyForDamage; }
        private void SetComboEnergyForDamage(object instance, object value) { (instance as PlayerInternal).ComboEnergyForDamage = (Single)value; }
        private object GetComboEnergyLossVelocity(object instance) { return (instance as PlayerInternal).ComboEnergyLossVelocity; }
        private void SetComboEnergyLossVelocity(object instance, object value) { (instance as PlayerInternal).ComboEnergyLossVelocity = (Single)value; }
        private object GetComboEnergyLossTimeout(object instance) { return (instance as PlayerInternal).ComboEnergyLossTimeout; }
        private void SetComboEnergyLossTimeout(object instance, object value) { (instance as PlayerInternal).ComboEnergyLossTimeout = (Single)value; }
        private object GetSoundComboStart(object instance) { return (instance as PlayerInternal).SoundComboStart; }
        private void SetSoundComboStart(object instance, object value) { (instance as PlayerInternal).SoundComboStart = (ResourceSoundEffect)value; }
        private object GetSoundStartFreeze(object instance) { return (instance as PlayerInternal).SoundStartFreeze; }
        private void SetSoundStartFreeze(object instance, object value) { (instance as PlayerInternal).SoundStartFreeze = (ResourceSoundEffect)value; }
        private object GetSoundComboReady(object instance) { return (instance as PlayerInternal).SoundComboReady; }
        private void SetSoundComboReady(object instance, object value) { (instance as PlayerInternal).SoundComboReady = (ResourceSoundEffect)value; }
        private object GetComboSlowMotion(object instance) { return (instance as PlayerInternal).ComboSlowMotion; }
        private void SetComboSlowMotion(object instance, object value) { (instance as PlayerInternal).ComboSlowMotion = (Single)value; }
        private object GetComboZoom(object instance) { return (instance as PlayerInternal).ComboZoom; }
        private void SetComboZoom(object instance, object value) { (instance as PlayerInternal).ComboZoom = (Single)value; }
        private object GetDamage(object instance) { return (instance as PlayerInternal).Damage; }
        /// <summary>
        /// Damage, Health, Speed and Armor follow the same Single unboxing rule. No range check
        /// happens here, so a negative or NaN float reaches the property unchanged, and any limits
        /// rest with PlayerInternal itself.
        /// </summary>
        private void SetDamage(object instance, object value) { (instance as PlayerInternal).Damage = (Single)value; }
        private object GetHealth(object instance) { return (instance as PlayerInternal).Health; }
        private void SetHealth(object instance, object value) { (instance as PlayerInternal).Health = (Single)value; }
        private object GetSpeed(object instance) { return (instance as PlayerInternal).Speed; }
        private void SetSpeed(object instance, object value) { (instance as PlayerInternal).Speed = (Single)value; }
        private object GetArmor(object instance) { return (instance as PlayerInternal).Armor; }
        private void SetArmor(object instance, object value) { (instance as PlayerInternal).Armor = (Single)value; }
        /// <summary>
        /// The fixture, beam and sensor sizes pass straight through like the other Single values;
        /// this class does not relate FixtureTopBound to FixtureBottomBound, so a top value below
        /// the bottom value is accepted here.
        /// </summary>
        private object GetFixtureTopBound(object instance) { return (instance as PlayerInternal).FixtureTopBound; }
        private void SetFixtureTopBound(object instance, object value) { (instance as PlayerInternal).FixtureTopBound = (Single)value; }
        private object GetFixtureBottomBound(object instance) { return (instance as PlayerInternal).FixtureBottomBound; }
        private void SetFixtureBottomBound(object instance, object value) { (instance as PlayerInternal).FixtureBottomBound = (Single)value; }
        private object GetFixtureR(object instance) { return (instance as PlayerInternal).FixtureR; }
        private void SetFixtureR(object instance, object value) { (instance as PlayerInternal).FixtureR = (Single)value; }
        private object GetBeamR(object instance) { return (instance as PlayerInternal).BeamR; }
        private void SetBeamR(object instance, object value) { (instance as PlayerInternal).BeamR = (Single)value; }
        private object GetHeavyObstacleSensorRx(object instance) { return (instance as PlayerInternal).HeavyObstacleSensorRx; }
        private void SetHeavyObstacleSensorRx(object instance, object value) { (instance as PlayerInternal).HeavyObstacleSensorRx = (Single)value; }
        private object GetHeavyObstacleSensorRy(object instance) { return (instance as PlayerInternal).HeavyObstacleSensorRy; }
        private void SetHeavyObstacleSensorRy(object instance, object value) { (instance as PlayerInternal).HeavyObstacleSensorRy = (Single)value; }
        private object GetAttackDamage1(object instance) { return (instance as PlayerInternal).AttackDamage1; }
        /// <summary>
        /// SpawnedDamage is a reference cast, so a null value is accepted and stored in
        /// AttackDamage1, and a value of another type throws InvalidCastException.
        /// </summary>
        private void SetAttackDamage1(object instance, object value) { (instance as PlayerInternal).AttackDamage1 = (SpawnedDamage)value; }
        private object GetAttackDamage2(object instance) { return (instance as PlayerInternal).AttackDamage2; }
        private void SetAttackDamage2(object instance, object value) { (instance as PlayerInternal).AttackDamage2 = (SpawnedDamage)value; }
        private object GetAttackDamage3(object instance) { return (instance as PlayerInternal).AttackDamage3; }
        private void SetAttackDamage3(object instance, object value) { (instance as PlayerInternal).AttackDamage3 = (SpawnedDamage)value; }
        private object GetHavyAttackDamage(object instance) { return (instance as PlayerInternal).HavyAttackDamage; }
        private void SetHavyAttackDamage(object instance, object value) { (instance as PlayerInternal).HavyAttackDamage = (SpawnedDamage)value; }
        private object GetComboAttackDamage1(object instance) { return (instance as PlayerInternal).ComboAttackDamage1; }
        private void SetComboAttackDamage1(object instance, object value) { (instance as PlayerInternal).ComboAttackDamage1 = (SpawnedDamage)value; }
        private object GetComboAttackDamage2(object instance) { return (instance as PlayerInternal).ComboAttackDamage2; }
        private void SetComboAttackDamage2(object instance, object value) { (instance as PlayerInternal).ComboAttackDamage2 = (SpawnedDamage)value; }
        private object GetComboAttackDamage3(object instance) { return (instance as PlayerInternal).ComboAttackDamage3; }
        private void SetComboAttackDamage3(object instance, object value) { (instance as PlayerInternal).ComboAttackDamage3 = (SpawnedDamage)value; }
        private object GetComboAttackDamage4(object instance) { return (instance as PlayerInternal).ComboAttackDamage4; }
        private void SetComboAttackDamage4(object instance, object value) { (instance as PlayerInternal).ComboAttackDamage4 = (SpawnedDamage)value; }
        private object GetComboAttackDamage5(object instance) { return (instance as PlayerInternal).ComboAttackDamage5; }
        private void SetComboAttackDamage5(object instance, object value) { (instance as PlayerInternal).ComboAttackDamage5 = (SpawnedDamage)value; }
        private object GetComboAttackDamage6(object instance) { return (instance as PlayerInternal).ComboAttackDamage6; }
        private void SetComboAttackDamage6(object instance, object value) { (instance as PlayerInternal).ComboAttackDamage6 = (SpawnedDamage)value; }
        private object GetJumpDamage(object instance) { return (instance as PlayerInternal).JumpDamage; }
        private void SetJumpDamage(object instance, object value) { (instance as PlayerInternal).JumpDamage = (SpawnedDamage)value; }
        private object GetCaptureDamage(object instance) { return (instance as PlayerInternal).CaptureDamage; }
        private void SetCaptureDamage(object instance, object value) { (instance as PlayerInternal).CaptureDamage = (SpawnedDamage)value; }
        private object GetJumpAttackDamage(object instance) { return (instance as PlayerInternal).JumpAttackDamage; }
        private void SetJumpAttackDamage(object instance, object value) { (instance as PlayerInternal).JumpAttackDamage = (SpawnedDamage)value; }
        private object GetJumDownAttackDamage(object instance) { return (instance as PlayerInternal).JumDownAttackDamage; }
        private void SetJumDownAttackDamage(object instance, object value) { (instance as PlayerInternal).JumDownAttackDamage = (SpawnedDamage)value; }
        private object GetComboCount(object instance) { return (instance as PlayerInternal).ComboCount; }
        /// <summary>
        /// (Int32)value unboxes, so only a boxed int works: a boxed long 5L or a boxed short throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetComboCount(object instance, object value) { (instance as PlayerInternal).ComboCount = (Int32)value; }
        private object GetBeamSensorY(object instance) { return (instance as PlayerInternal).BeamSensorY; }
        private void SetBeamSensorY(object instance, object value) { (instance as PlayerInternal).BeamSensorY = (Single)value; }
        private object GetDefeatGuiScriptName(object instance) { return (instance as PlayerInternal).DefeatGuiScriptName; }
        /// <summary>
        /// A null name is stored as given, and so is an empty string, because nothing here checks
        /// the content.
        /// </summary>
        private void SetDefeatGuiScriptName(object instance, object value) { (instance as PlayerInternal).DefeatGuiScriptName = (String)value; }
        private object GetBoneHookRootX(object instance) { return (instance as PlayerInternal).BoneHookRootX; }
        private void SetBoneHookRootX(object instance, object value) { (instance as PlayerInternal).BoneHookRootX = (Single)value; }
        private object GetBoneHookRootY(object instance) { return (instance as PlayerInternal).BoneHookRootY; }
        private void SetBoneHookRootY(object instance, object value) { (instance as PlayerInternal).BoneHookRootY = (Single)value; }
        private object GetBoneHookX(object instance) { return (instance as PlayerInternal).BoneHookX; }
        private void SetBoneHookX(object instance, object value) { (instance as PlayerInternal).BoneHookX = (Single)value; }
        private object GetBoneHookY(object instance) { return (instance as PlayerInternal).BoneHookY; }
        private void SetBoneHookY(object instance, object value) { (instance as PlayerInternal).BoneHookY = (Single)value; }
        private object GetSoundJump(object instance) { return (instance as PlayerInternal).SoundJump; }
        /// <summary>
        /// SoundJump is cast to VisualObject, not to ResourceSoundEffect as SoundComboStart or
        /// SoundFallDown are, so the object passed in must be a VisualObject or a type derived from
        /// it for the cast to succeed.
        /// </summary>
        private void SetSoundJump(object instance, object value) { (instance as PlayerInternal).SoundJump = (VisualObject)value; }
        private object GetMaxJumpHeight(object instance) { return (instance as PlayerInternal).MaxJumpHeight; }
        private void SetMaxJumpHeight(object instance, object value) { (instance as PlayerInternal).MaxJumpHeight = (Single)value; }
        private object GetSoundFlyShield(object instance) { return (instance as PlayerInternal).SoundFlyShield; }
        /// <summary>
        /// The same VisualObject rule as SoundJump applies to SoundFlyShield here and to
        /// ThrowAmmoPosition below.
        /// </summary>
        private void SetSoundFlyShield(object instance, object value) { (instance as PlayerInternal).SoundFlyShield = (VisualObject)value; }
        private object GetThrowAmmoPosition(object instance) { return (instance as PlayerInternal).ThrowAmmoPosition; }
        private void SetThrowAmmoPosition(object instance, object value) { (instance as PlayerInternal).ThrowAmmoPosition = (VisualObject)value; }
        private object GetSoundApplyPotion(object instance) { return (instance as PlayerInternal).SoundApplyPotion; }
        private void SetSoundApplyPotion(object instance, object value) { (instance as PlayerInternal).SoundApplyPotion = (ResourceSoundEffect)value; }
        private object GetSoundFallDown(object instance) { return (instance as PlayerInternal).SoundFallDown; }
        /// <summary>
        /// This is the last entry registered in the constructor; defining a further Get and Set
        /// pair after it registers nothing unless a matching AddAccessor line is added there too.
        /// </summary>
        private void SetSoundFallDown(object instance, object value) { (instance as PlayerInternal).SoundFallDown = (ResourceSoundEffect)value; }
    }
}
