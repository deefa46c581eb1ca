/*
 * Exposes the listed members of RangedInternal as named getter and setter pairs, so code that
 * holds only an object and a member name can read or write that member. The constructor passes 46
 * names to AddAccessor on the ReflectionAccessors base, each with its own pair. Each pair reads
 * and writes the member by direct compiled access rather than by looking it up at run time. A
 * getter returns the member typed as object, and a setter casts the incoming object to the
 * member's declared type. Each getter and setter touches only the instance it is handed, so
 * nothing is shared between calls except what the base class keeps from AddAccessor.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Levels;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Structs;
using RenriNex.Objects.Pools;
using RenriNex.Objects.VisualComponents;
using Branonia.System;
using Branonia.System.Collections;
using Branonia.System.Collections.Generic;
using Branonia.System.Linq;
using Branonia.System.Reactive.Subjects;
using Branonia.System.Threading;
using Platformer.Common.Sensors;
using Platformer.Enemies;
using Platformer.Enemies.Specialism;
using Platformer.GUI;
using Platformer.Levels;
using Platformer.States;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerEnemiesSpecialismRangedInternal : ReflectionAccessors
    {
        /// <summary>
        /// All registration happens here, once per constructed instance. A RangedInternal member
        /// left out of this list has no accessor in this class, so adding one takes a new
        /// AddAccessor line plus a matching getter and setter below.
        /// </summary>
        public AccessorsPlatformerEnemiesSpecialismRangedInternal ()
        {
            // Animator, Ammo and later SoundAmmoBoom, Healthbar, the three Position members and
            // the three Sound members are all typed VisualObject. Their setters take only a
            // VisualObject.
            AddAccessor ("Animator", GetAnimator, SetAnimator);
            AddAccessor ("Ammo", GetAmmo, SetAmmo);
            AddAccessor ("RangedAttackDamage", GetRangedAttackDamage, SetRangedAttackDamage);
            // The key is passed exactly as spelled, and it is the only name the base class
            // receives for this pair. Renaming the member means updating this string and the two
            // method names together.
            AddAccessor ("RangedAttackOnRunСhance", GetRangedAttackOnRunСhance, SetRangedAttackOnRunСhance);
            AddAccessor ("MeleeAttackTimeout", GetMeleeAttackTimeout, SetMeleeAttackTimeout);
            AddAccessor ("RangedAttackTimeout", GetRangedAttackTimeout, SetRangedAttackTimeout);
            AddAccessor ("SoundAmmoBoom", GetSoundAmmoBoom, SetSoundAmmoBoom);
            AddAccessor ("CanGrab", GetCanGrab, SetCanGrab);
            AddAccessor ("TreatTimeout", GetTreatTimeout, SetTreatTimeout);
            AddAccessor ("AIProfile", GetAIProfile, SetAIProfile);
            AddAccessor ("Title", GetTitle, SetTitle);
            AddAccessor ("Shadow", GetShadow, SetShadow);
            AddAccessor ("Healthbar", GetHealthbar, SetHealthbar);
            AddAccessor ("StarsPosition", GetStarsPosition, SetStarsPosition);
            AddAccessor ("IndicatorPosition", GetIndicatorPosition, SetIndicatorPosition);
            AddAccessor ("CaptureBoneName", GetCaptureBoneName, SetCaptureBoneName);
            AddAccessor ("RootBoneName", GetRootBoneName, SetRootBoneName);
            // Damage, Health, Speed and Armor are plain Single members, separate from the
            // SpawnedDamage members registered further down.
            AddAccessor ("Damage", GetDamage, SetDamage);
            AddAccessor ("Health", GetHealth, SetHealth);
            AddAccessor ("Speed", GetSpeed, SetSpeed);
            AddAccessor ("Armor", GetArmor, SetArmor);
            AddAccessor ("EnemyKey", GetEnemyKey, SetEnemyKey);
            AddAccessor ("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
            AddAccessor ("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
            AddAccessor ("FixtureR", GetFixtureR, SetFixtureR);
            AddAccessor ("BonceDamage", GetBonceDamage, SetBonceDamage);
            AddAccessor ("AttackDamage", GetAttackDamage, SetAttackDamage);
            AddAccessor ("AttackDamage1", GetAttackDamage1, SetAttackDamage1);
            AddAccessor ("RangedAngle", GetRangedAngle, SetRangedAngle);
            AddAccessor ("RangedRange", GetRangedRange, SetRangedRange);
            AddAccessor ("RangedMinRange", GetRangedMinRange, SetRangedMinRange);
            AddAccessor ("MeleeRange", GetMeleeRange, SetMeleeRange);
            AddAccessor ("VisionRange", GetVisionRange, SetVisionRange);
            AddAccessor ("HearingRange", GetHearingRange, SetHearingRange);
            AddAccessor ("RunVelocity", GetRunVelocity, SetRunVelocity);
            AddAccessor ("RunFromPlayerVelocityScale", GetRunFromPlayerVelocityScale, SetRunFromPlayerVelocityScale);
            AddAccessor ("WalkVelocity", GetWalkVelocity, SetWalkVelocity);
            AddAccessor ("ObstacleSensorScale", GetObstacleSensorScale, SetObstacleSensorScale);
            AddAccessor ("SoundDie", GetSoundDie, SetSoundDie);
            AddAccessor ("SoundFallDown", GetSoundFallDown, SetSoundFallDown);
            AddAccessor ("SoundSeePlayer", GetSoundSeePlayer, SetSoundSeePlayer);
            AddAccessor ("TutorialId", GetTutorialId, SetTutorialId);
            AddAccessor ("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
            AddAccessor ("DropsCount", GetDropsCount, SetDropsCount);
            // HitEvent and DamageEvent are String members, not C# events, since their setters
            // assign a string. They register and copy like any other string field.
            AddAccessor ("HitEvent", GetHitEvent, SetHitEvent);
            AddAccessor ("DamageEvent", GetDamageEvent, SetDamageEvent);
        }
        
        /// <summary>
        /// Every getter has this shape. as yields null when instance is not a RangedInternal or a
        /// subclass, and reading a member through that null throws NullReferenceException, so
        /// callers must pass a RangedInternal.
        /// </summary>
        private object GetAnimator(object instance)
        {
            return (instance as RangedInternal).Animator;
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException for any value that is not a VisualObject.
        /// The exception comes before the assignment, so the member keeps its old value.
        /// </summary>
        private void SetAnimator(object instance, object value)
        {
            (instance as RangedInternal).Animator = (VisualObject)value;
        }
        
        private object GetAmmo(object instance)
        {
            return (instance as RangedInternal).Ammo;
        }
        
        private void SetAmmo(object instance, object value)
        {
            (instance as RangedInternal).Ammo = (VisualObject)value;
        }
        
        /// <summary>
        /// RangedAttackDamage, like BonceDamage, AttackDamage and AttackDamage1, is a
        /// SpawnedDamage. The setter casts back to that type and throws InvalidCastException for
        /// anything else.
        /// </summary>
        private object GetRangedAttackDamage(object instance)
        {
            return (instance as RangedInternal).RangedAttackDamage;
        }
        
        private void SetRangedAttackDamage(object instance, object value)
        {
            (instance as RangedInternal).RangedAttackDamage = (SpawnedDamage)value;
        }
        
        /// <summary>
        /// For a Single member the getter boxes the float into an object, so a stored 0.25f comes
        /// back as a boxed Single 0.25.
        /// </summary>
        private object GetRangedAttackOnRunСhance(object instance)
        {
            return (instance as RangedInternal).RangedAttackOnRunСhance;
        }
        
        /// <summary>
        /// (Single)value is an unboxing conversion and succeeds only for a boxed float. A boxed
        /// double 0.25 or a boxed int 1 throws InvalidCastException, and null throws
        /// NullReferenceException, so callers must pass exactly a float.
        /// </summary>
        private void SetRangedAttackOnRunСhance(object instance, object value)
        {
            (instance as RangedInternal).RangedAttackOnRunСhance = (Single)value;
        }
        
        private object GetMeleeAttackTimeout(object instance)
        {
            return (instance as RangedInternal).MeleeAttackTimeout;
        }
        
        /// <summary>
        /// The same unboxing rule holds here. A reader that parses numbers as double must convert
        /// them to float before calling this setter.
        /// </summary>
        private void SetMeleeAttackTimeout(object instance, object value)
        {
            (instance as RangedInternal).MeleeAttackTimeout = (Single)value;
        }
        
        private object GetRangedAttackTimeout(object instance)
        {
            return (instance as RangedInternal).RangedAttackTimeout;
        }
        
        private void SetRangedAttackTimeout(object instance, object value)
        {
            (instance as RangedInternal).RangedAttackTimeout = (Single)value;
        }
        
        private object GetSoundAmmoBoom(object instance)
        {
            return (instance as RangedInternal).SoundAmmoBoom;
        }
        
        /// <summary>
        /// SoundAmmoBoom is typed VisualObject, so the value passed must be a VisualObject just as
        /// for Animator and Ammo, not a string or a sound name.
        /// </summary>
        private void SetSoundAmmoBoom(object instance, object value)
        {
            (instance as RangedInternal).SoundAmmoBoom = (VisualObject)value;
        }
        
        private object GetCanGrab(object instance)
        {
            return (instance as RangedInternal).CanGrab;
        }
        
        /// <summary>
        /// Unboxing to Boolean accepts only a boxed bool. The string "true" or a boxed int 1 throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetCanGrab(object instance, object value)
        {
            (instance as RangedInternal).CanGrab = (Boolean)value;
        }
        
        private object GetTreatTimeout(object instance)
        {
            return (instance as RangedInternal).TreatTimeout;
        }
        
        private void SetTreatTimeout(object instance, object value)
        {
            (instance as RangedInternal).TreatTimeout = (Single)value;
        }
        
        private object GetAIProfile(object instance)
        {
            return (instance as RangedInternal).AIProfile;
        }
        
        /// <summary>
        /// String is a reference type, so the cast lets null through and stores it, and any
        /// non-string value throws InvalidCastException. The text is assigned as given, with no
        /// trimming or check in this accessor.
        /// </summary>
        private void SetAIProfile(object instance, object value)
        {
            (instance as RangedInternal).AIProfile = (String)value;
        }
        
        private object GetTitle(object instance)
        {
            return (instance as RangedInternal).Title;
        }
        
        private void SetTitle(object instance, object value)
        {
            (instance as RangedInternal).Title = (String)value;
        }
        
        private object GetShadow(object instance)
        {
            return (instance as RangedInternal).Shadow;
        }
        
        /// <summary>
        /// Shadow is the only Mesh2D member registered here. The cast throws InvalidCastException
        /// unless value is a Mesh2D.
        /// </summary>
        private void SetShadow(object instance, object value)
        {
            (instance as RangedInternal).Shadow = (Mesh2D)value;
        }
        
        private object GetHealthbar(object instance)
        {
            return (instance as RangedInternal).Healthbar;
        }
        
        private void SetHealthbar(object instance, object value)
        {
            (instance as RangedInternal).Healthbar = (VisualObject)value;
        }
        
        /// <summary>
        /// StarsPosition, IndicatorPosition and TutorialPosition are typed VisualObject, like
        /// Animator, so despite the Position names they take and return a VisualObject rather than
        /// numbers.
        /// </summary>
        private object GetStarsPosition(object instance)
        {
            return (instance as RangedInternal).StarsPosition;
        }
        
        private void SetStarsPosition(object instance, object value)
        {
            (instance as RangedInternal).StarsPosition = (VisualObject)value;
        }
        
        private object GetIndicatorPosition(object instance)
        {
            return (instance as RangedInternal).IndicatorPosition;
        }
        
        private void SetIndicatorPosition(object instance, object value)
        {
            (instance as RangedInternal).IndicatorPosition = (VisualObject)value;
        }
        
        private object GetCaptureBoneName(object instance)
        {
            return (instance as RangedInternal).CaptureBoneName;
        }
        
        private void SetCaptureBoneName(object instance, object value)
        {
            (instance as RangedInternal).CaptureBoneName = (String)value;
        }
        
        private object GetRootBoneName(object instance)
        {
            return (instance as RangedInternal).RootBoneName;
        }
        
        private void SetRootBoneName(object instance, object value)
        {
            (instance as RangedInternal).RootBoneName = (String)value;
        }
        
        private object GetDamage(object instance)
        {
            return (instance as RangedInternal).Damage;
        }
        
        /// <summary>
        /// This setter unboxes to Single. It cannot take a SpawnedDamage meant for AttackDamage,
        /// because each setter casts to its own member's type.
        /// </summary>
        private void SetDamage(object instance, object value)
        {
            (instance as RangedInternal).Damage = (Single)value;
        }
        
        private object GetHealth(object instance)
        {
            return (instance as RangedInternal).Health;
        }
        
        private void SetHealth(object instance, object value)
        {
            (instance as RangedInternal).Health = (Single)value;
        }
        
        private object GetSpeed(object instance)
        {
            return (instance as RangedInternal).Speed;
        }
        
        private void SetSpeed(object instance, object value)
        {
            (instance as RangedInternal).Speed = (Single)value;
        }
        
        private object GetArmor(object instance)
        {
            return (instance as RangedInternal).Armor;
        }
        
        private void SetArmor(object instance, object value)
        {
            (instance as RangedInternal).Armor = (Single)value;
        }
        
        private object GetEnemyKey(object instance)
        {
            return (instance as RangedInternal).EnemyKey;
        }
        
        /// <summary>
        /// EnemyKey is stored as given, with null allowed. This accessor does not check whether the
        /// key is empty or unique.
        /// </summary>
        private void SetEnemyKey(object instance, object value)
        {
            (instance as RangedInternal).EnemyKey = (String)value;
        }
        
        private object GetFixtureTopBound(object instance)
        {
            return (instance as RangedInternal).FixtureTopBound;
        }
        
        /// <summary>
        /// FixtureTopBound, FixtureBottomBound and FixtureR each need a boxed float. Each one is
        /// written independently, so setting one leaves the other two to their own setters.
        /// </summary>
        private void SetFixtureTopBound(object instance, object value)
        {
            (instance as RangedInternal).FixtureTopBound = (Single)value;
        }
        
        private object GetFixtureBottomBound(object instance)
        {
            return (instance as RangedInternal).FixtureBottomBound;
        }
        
        private void SetFixtureBottomBound(object instance, object value)
        {
            (instance as RangedInternal).FixtureBottomBound = (Single)value;
        }
        
        private object GetFixtureR(object instance)
        {
            return (instance as RangedInternal).FixtureR;
        }
        
        private void SetFixtureR(object instance, object value)
        {
            (instance as RangedInternal).FixtureR = (Single)value;
        }
        
        /// <summary>
        /// The key BonceDamage matches the member name exactly and is used as it stands.
        /// </summary>
        private object GetBonceDamage(object instance)
        {
            return (instance as RangedInternal).BonceDamage;
        }
        
        private void SetBonceDamage(object instance, object value)
        {
            (instance as RangedInternal).BonceDamage = (SpawnedDamage)value;
        }
        
        private object GetAttackDamage(object instance)
        {
            return (instance as RangedInternal).AttackDamage;
        }
        
        private void SetAttackDamage(object instance, object value)
        {
            (instance as RangedInternal).AttackDamage = (SpawnedDamage)value;
        }
        
        private object GetAttackDamage1(object instance)
        {
            return (instance as RangedInternal).AttackDamage1;
        }
        
        /// <summary>
        /// AttackDamage and AttackDamage1 are registered as two separate keys, each with its own
        /// getter and setter.
        /// </summary>
        private void SetAttackDamage1(object instance, object value)
        {
            (instance as RangedInternal).AttackDamage1 = (SpawnedDamage)value;
        }
        
        private object GetRangedAngle(object instance)
        {
            return (instance as RangedInternal).RangedAngle;
        }
        
        private void SetRangedAngle(object instance, object value)
        {
            (instance as RangedInternal).RangedAngle = (Single)value;
        }
        
        private object GetRangedRange(object instance)
        {
            return (instance as RangedInternal).RangedRange;
        }
        
        private void SetRangedRange(object instance, object value)
        {
            (instance as RangedInternal).RangedRange = (Single)value;
        }
        
        /// <summary>
        /// RangedMinRange and RangedRange are written independently with no range check in these
        /// accessors. Setting RangedMinRange to 5f and RangedRange to 3f stores both values
        /// unchanged.
        /// </summary>
        private object GetRangedMinRange(object instance)
        {
            return (instance as RangedInternal).RangedMinRange;
        }
        
        private void SetRangedMinRange(object instance, object value)
        {
            (instance as RangedInternal).RangedMinRange = (Single)value;
        }
        
        private object GetMeleeRange(object instance)
        {
            return (instance as RangedInternal).MeleeRange;
        }
        
        private void SetMeleeRange(object instance, object value)
        {
            (instance as RangedInternal).MeleeRange = (Single)value;
        }
        
        private object GetVisionRange(object instance)
        {
            return (instance as RangedInternal).VisionRange;
        }
        
        private void SetVisionRange(object instance, object value)
        {
            (instance as RangedInternal).VisionRange = (Single)value;
        }
        
        private object GetHearingRange(object instance)
        {
            return (instance as RangedInternal).HearingRange;
        }
        
        private void SetHearingRange(object instance, object value)
        {
            (instance as RangedInternal).HearingRange = (Single)value;
        }
        
        private object GetRunVelocity(object instance)
        {
            return (instance as RangedInternal).RunVelocity;
        }
        
        private void SetRunVelocity(object instance, object value)
        {
            (instance as RangedInternal).RunVelocity = (Single)value;
        }
        
        private object GetRunFromPlayerVelocityScale(object instance)
        {
            return (instance as RangedInternal).RunFromPlayerVelocityScale;
        }
        
        /// <summary>
        /// A scale of one must arrive as a boxed 1f. A boxed int 1 fails the unboxing with
        /// InvalidCastException.
        /// </summary>
        private void SetRunFromPlayerVelocityScale(object instance, object value)
        {
            (instance as RangedInternal).RunFromPlayerVelocityScale = (Single)value;
        }
        
        private object GetWalkVelocity(object instance)
        {
            return (instance as RangedInternal).WalkVelocity;
        }
        
        private void SetWalkVelocity(object instance, object value)
        {
            (instance as RangedInternal).WalkVelocity = (Single)value;
        }
        
        private object GetObstacleSensorScale(object instance)
        {
            return (instance as RangedInternal).ObstacleSensorScale;
        }
        
        private void SetObstacleSensorScale(object instance, object value)
        {
            (instance as RangedInternal).ObstacleSensorScale = (Single)value;
        }
        
        private object GetSoundDie(object instance)
        {
            return (instance as RangedInternal).SoundDie;
        }
        
        private void SetSoundDie(object instance, object value)
        {
            (instance as RangedInternal).SoundDie = (VisualObject)value;
        }
        
        private object GetSoundFallDown(object instance)
        {
            return (instance as RangedInternal).SoundFallDown;
        }
        
        private void SetSoundFallDown(object instance, object value)
        {
            (instance as RangedInternal).SoundFallDown = (VisualObject)value;
        }
        
        private object GetSoundSeePlayer(object instance)
        {
            return (instance as RangedInternal).SoundSeePlayer;
        }
        
        private void SetSoundSeePlayer(object instance, object value)
        {
            (instance as RangedInternal).SoundSeePlayer = (VisualObject)value;
        }
        
        private object GetTutorialId(object instance)
        {
            return (instance as RangedInternal).TutorialId;
        }
        
        /// <summary>
        /// TutorialId follows the same String rule as AIProfile: null is stored and any non-string
        /// throws.
        /// </summary>
        private void SetTutorialId(object instance, object value)
        {
            (instance as RangedInternal).TutorialId = (String)value;
        }
        
        private object GetTutorialPosition(object instance)
        {
            return (instance as RangedInternal).TutorialPosition;
        }
        
        private void SetTutorialPosition(object instance, object value)
        {
            (instance as RangedInternal).TutorialPosition = (VisualObject)value;
        }
        
        /// <summary>
        /// DropsCount is the only Int32 member here. Its getter boxes an int, so a stored 3 returns
        /// a boxed Int32 3.
        /// </summary>
        private object GetDropsCount(object instance)
        {
            return (instance as RangedInternal).DropsCount;
        }
        
        /// <summary>
        /// Unboxing to Int32 accepts only a boxed int. A boxed long 3L, a float 3f or a double
        /// throws InvalidCastException, so a reader that parses numbers as long or double must
        /// narrow them first.
        /// </summary>
        private void SetDropsCount(object instance, object value)
        {
            (instance as RangedInternal).DropsCount = (Int32)value;
        }
        
        private object GetHitEvent(object instance)
        {
            return (instance as RangedInternal).HitEvent;
        }
        
        private void SetHitEvent(object instance, object value)
        {
            (instance as RangedInternal).HitEvent = (String)value;
        }
        
        /// <summary>
        /// Returns the stored string reference as object. This can be null if null was set earlier
        /// through SetDamageEvent.
        /// </summary>
        private object GetDamageEvent(object instance)
        {
            return (instance as RangedInternal).DamageEvent;
        }
        
        /// <summary>
        /// This is the last of the 46 pairs. Null is stored as is, and any non-string value throws
        /// InvalidCastException before the assignment.
        /// </summary>
        private void SetDamageEvent(object instance, object value)
        {
            (instance as RangedInternal).DamageEvent = (String)value;
        }
    }
}
