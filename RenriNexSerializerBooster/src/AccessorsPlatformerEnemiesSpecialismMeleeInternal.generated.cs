/*
 * Gives the ReflectionAccessors base by-name read and write access to the members of
 * Platformer.Enemies.Specialism.MeleeInternal. The constructor registers 48 keys, each with a
 * private getter and setter. Every getter downcasts the untyped instance with as and returns the
 * member as object. Every setter downcasts the instance the same way and then casts the untyped
 * value explicitly to the member's declared type before assigning it. The class keeps no state of
 * its own. Registration happens only in the constructor, so an instance has to be constructed
 * before any of these names can be looked up through the base.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Takes its registry and lookup behaviour from ReflectionAccessors and only supplies the
    /// MeleeInternal entries. Every getter and setter below is private, so it can be reached only
    /// through the delegates handed to AddAccessor.
    /// </summary>
    public class AccessorsPlatformerEnemiesSpecialismMeleeInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Registers every accessor eagerly, so the object is ready for lookups as soon as
        /// construction returns. A member of MeleeInternal that is not listed here gets no accessor
        /// from this class.
        /// </summary>
        public AccessorsPlatformerEnemiesSpecialismMeleeInternal()
        {
            // Each call pairs a string literal with a getter and setter method group. The literal
            // is separate from the member access inside the two methods, so renaming a
            // MeleeInternal member means updating the literal as well as both bodies, or lookups
            // under the new name will miss.
            AddAccessor("Animator", GetAnimator, SetAnimator);
            AddAccessor("BlockChance", GetBlockChance, SetBlockChance);
            AddAccessor("BlockAfterDamageChance", GetBlockAfterDamageChance, SetBlockAfterDamageChance);
            AddAccessor("BlockTimeout", GetBlockTimeout, SetBlockTimeout);
            AddAccessor("BlocksCount", GetBlocksCount, SetBlocksCount);
            AddAccessor("AttacksCount", GetAttacksCount, SetAttacksCount);
            AddAccessor("CanGrab", GetCanGrab, SetCanGrab);
            AddAccessor("MeleeAttackOnRunСhance", GetMeleeAttackOnRunСhance, SetMeleeAttackOnRunСhance);
            AddAccessor("MeleeAttackTimeout", GetMeleeAttackTimeout, SetMeleeAttackTimeout);
            AddAccessor("TreatTimeout", GetTreatTimeout, SetTreatTimeout);
            AddAccessor("CounterAttackChance", GetCounterAttackChance, SetCounterAttackChance);
            // AIProfile and Title are the first of the string-typed keys. Their setters accept
            // null as well as any string.
            AddAccessor("AIProfile", GetAIProfile, SetAIProfile);
            AddAccessor("Title", GetTitle, SetTitle);
            AddAccessor("Shadow", GetShadow, SetShadow);
            AddAccessor("Healthbar", GetHealthbar, SetHealthbar);
            AddAccessor("StarsPosition", GetStarsPosition, SetStarsPosition);
            AddAccessor("IndicatorPosition", GetIndicatorPosition, SetIndicatorPosition);
            AddAccessor("CaptureBoneName", GetCaptureBoneName, SetCaptureBoneName);
            AddAccessor("RootBoneName", GetRootBoneName, SetRootBoneName);
            // Damage, Health, Speed and Armor are plain floats here. AttackDamage and BonceDamage
            // further down are different: their setters cast to SpawnedDamage, so each key needs a
            // value of its own declared type.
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
            // DropsCount is one of only three int-typed keys, the others being BlocksCount and
            // AttacksCount. The rest are float, bool, string or engine object types.
            AddAccessor("DropsCount", GetDropsCount, SetDropsCount);
            AddAccessor("HitEvent", GetHitEvent, SetHitEvent);
            AddAccessor("DamageEvent", GetDamageEvent, SetDamageEvent);
        }
        /// <summary>
        /// Getters downcast the instance with as. If the object is not a MeleeInternal, or is null,
        /// the cast yields null and the member access throws NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        private object GetAnimator(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Animator;
        }
        /// <summary>
        /// The setter casts the value explicitly. For a reference-typed member like this
        /// VisualObject, a null value is stored as null. An object of an unrelated type throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetAnimator(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Animator = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// Float members come back boxed, so each call yields a new object. Two results compared
        /// with == are compared by reference and never match that way. Use Equals, or unbox to
        /// float first.
        /// </summary>
        private object GetBlockChance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).BlockChance;
        }
        /// <summary>
        /// Unboxing requires the boxed type to be exactly float. A boxed double such as 0.5 throws
        /// InvalidCastException, while 0.5f succeeds. A null value throws NullReferenceException,
        /// because a float cannot be unboxed from null.
        /// </summary>
        private void SetBlockChance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).BlockChance = (float)value;
        }
        private object GetBlockAfterDamageChance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).BlockAfterDamageChance;
        }
        private void SetBlockAfterDamageChance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).BlockAfterDamageChance = (float)value;
        }
        private object GetBlockTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).BlockTimeout;
        }
        private void SetBlockTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).BlockTimeout = (float)value;
        }
        /// <summary>
        /// Returns the int boxed. A caller that wants a float must unbox to int first, since
        /// casting a boxed int straight to float throws InvalidCastException.
        /// </summary>
        private object GetBlocksCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).BlocksCount;
        }
        /// <summary>
        /// The same exact-type rule as the float setters applies. A boxed long such as 3L fails to
        /// unbox, and only a boxed int such as 3 is accepted.
        /// </summary>
        private void SetBlocksCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).BlocksCount = (int)value;
        }
        private object GetAttacksCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).AttacksCount;
        }
        private void SetAttacksCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).AttacksCount = (int)value;
        }
        /// <summary>
        /// CanGrab is the only bool entry; the getter returns a boxed true or false.
        /// </summary>
        private object GetCanGrab(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).CanGrab;
        }
        /// <summary>
        /// (bool)value accepts only a boxed bool. Text such as "true" must be parsed before it
        /// reaches this setter, otherwise InvalidCastException is thrown.
        /// </summary>
        private void SetCanGrab(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).CanGrab = (bool)value;
        }
        private object GetMeleeAttackOnRunСhance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).MeleeAttackOnRunСhance;
        }
        private void SetMeleeAttackOnRunСhance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).MeleeAttackOnRunСhance = (float)value;
        }
        private object GetMeleeAttackTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).MeleeAttackTimeout;
        }
        private void SetMeleeAttackTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).MeleeAttackTimeout = (float)value;
        }
        private object GetTreatTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).TreatTimeout;
        }
        private void SetTreatTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).TreatTimeout = (float)value;
        }
        private object GetCounterAttackChance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).CounterAttackChance;
        }
        private void SetCounterAttackChance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).CounterAttackChance = (float)value;
        }
        /// <summary>
        /// String getters return the stored reference as it is, including null when the member
        /// holds none.
        /// </summary>
        private object GetAIProfile(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).AIProfile;
        }
        /// <summary>
        /// (string)value lets null through and assigns it. Any non-string object throws
        /// InvalidCastException, even one whose ToString would give suitable text.
        /// </summary>
        private void SetAIProfile(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).AIProfile = (string)value;
        }
        private object GetTitle(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Title;
        }
        private void SetTitle(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Title = (string)value;
        }
        /// <summary>
        /// Shadow is the only Mesh2D-typed key; the other visual members here are declared as
        /// VisualObject.
        /// </summary>
        private object GetShadow(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Shadow;
        }
        /// <summary>
        /// Casts to Mesh2D specifically. A value accepted by the VisualObject setters is accepted
        /// here only if it is also a Mesh2D; otherwise InvalidCastException is thrown.
        /// </summary>
        private void SetShadow(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Shadow = (global::RenriNex.Objects.Models.Entities.Mesh2D)value;
        }
        private object GetHealthbar(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Healthbar;
        }
        private void SetHealthbar(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Healthbar = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        private object GetStarsPosition(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).StarsPosition;
        }
        private void SetStarsPosition(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).StarsPosition = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        private object GetIndicatorPosition(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).IndicatorPosition;
        }
        private void SetIndicatorPosition(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).IndicatorPosition = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        private object GetCaptureBoneName(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).CaptureBoneName;
        }
        private void SetCaptureBoneName(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).CaptureBoneName = (string)value;
        }
        private object GetRootBoneName(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).RootBoneName;
        }
        private void SetRootBoneName(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).RootBoneName = (string)value;
        }
        private object GetDamage(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Damage;
        }
        private void SetDamage(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Damage = (float)value;
        }
        private object GetHealth(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Health;
        }
        /// <summary>
        /// Health is stored exactly as given. The cast performs no clamping, so negative or zero
        /// values reach the member unchanged.
        /// </summary>
        private void SetHealth(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Health = (float)value;
        }
        private object GetSpeed(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Speed;
        }
        private void SetSpeed(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Speed = (float)value;
        }
        private object GetArmor(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).Armor;
        }
        private void SetArmor(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).Armor = (float)value;
        }
        private object GetEnemyKey(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).EnemyKey;
        }
        private void SetEnemyKey(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).EnemyKey = (string)value;
        }
        private object GetFixtureTopBound(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).FixtureTopBound;
        }
        private void SetFixtureTopBound(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).FixtureTopBound = (float)value;
        }
        private object GetFixtureBottomBound(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).FixtureBottomBound;
        }
        private void SetFixtureBottomBound(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).FixtureBottomBound = (float)value;
        }
        private object GetFixtureR(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).FixtureR;
        }
        private void SetFixtureR(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).FixtureR = (float)value;
        }
        /// <summary>
        /// BonceDamage, AttackDamage and AttackDamage1 share the declared type SpawnedDamage, and
        /// the getter hands the stored value back as object.
        /// </summary>
        private object GetBonceDamage(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).BonceDamage;
        }
        /// <summary>
        /// Because all three damage members have the same declared type, a value read with
        /// GetAttackDamage or GetAttackDamage1 can be passed to this setter unchanged.
        /// </summary>
        private void SetBonceDamage(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).BonceDamage = (global::Platformer.Common.Sensors.SpawnedDamage)value;
        }
        private object GetAttackDamage(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).AttackDamage;
        }
        private void SetAttackDamage(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).AttackDamage = (global::Platformer.Common.Sensors.SpawnedDamage)value;
        }
        private object GetAttackDamage1(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).AttackDamage1;
        }
        private void SetAttackDamage1(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).AttackDamage1 = (global::Platformer.Common.Sensors.SpawnedDamage)value;
        }
        private object GetRangedAngle(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).RangedAngle;
        }
        private void SetRangedAngle(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).RangedAngle = (float)value;
        }
        private object GetRangedRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).RangedRange;
        }
        private void SetRangedRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).RangedRange = (float)value;
        }
        /// <summary>
        /// No range checks are made. A RangedMinRange larger than RangedRange, or a negative value,
        /// is stored as given, so any ordering between these keys has to be kept by the caller.
        /// </summary>
        private object GetRangedMinRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).RangedMinRange;
        }
        private void SetRangedMinRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).RangedMinRange = (float)value;
        }
        private object GetMeleeRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).MeleeRange;
        }
        private void SetMeleeRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).MeleeRange = (float)value;
        }
        private object GetVisionRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).VisionRange;
        }
        private void SetVisionRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).VisionRange = (float)value;
        }
        private object GetHearingRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).HearingRange;
        }
        private void SetHearingRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).HearingRange = (float)value;
        }
        /// <summary>
        /// RunVelocity, RunFromPlayerVelocityScale and WalkVelocity are independent floats here,
        /// and setting one leaves the others untouched. NaN or infinity pass through the unboxing
        /// cast unchanged.
        /// </summary>
        private object GetRunVelocity(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).RunVelocity;
        }
        private void SetRunVelocity(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).RunVelocity = (float)value;
        }
        private object GetRunFromPlayerVelocityScale(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).RunFromPlayerVelocityScale;
        }
        private void SetRunFromPlayerVelocityScale(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).RunFromPlayerVelocityScale = (float)value;
        }
        private object GetWalkVelocity(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).WalkVelocity;
        }
        private void SetWalkVelocity(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).WalkVelocity = (float)value;
        }
        private object GetObstacleSensorScale(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).ObstacleSensorScale;
        }
        private void SetObstacleSensorScale(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).ObstacleSensorScale = (float)value;
        }
        /// <summary>
        /// The three sound keys are declared as VisualObject. The getter returns the stored
        /// reference, so getting and then setting the value keeps the same object.
        /// </summary>
        private object GetSoundDie(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).SoundDie;
        }
        /// <summary>
        /// Accepts any VisualObject or null, following the same cast rule as the other VisualObject
        /// setters.
        /// </summary>
        private void SetSoundDie(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).SoundDie = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        private object GetSoundFallDown(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).SoundFallDown;
        }
        private void SetSoundFallDown(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).SoundFallDown = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        private object GetSoundSeePlayer(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).SoundSeePlayer;
        }
        private void SetSoundSeePlayer(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).SoundSeePlayer = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// TutorialId is a string, while TutorialPosition below is a VisualObject. These accessors
        /// read and write the two independently.
        /// </summary>
        private object GetTutorialId(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).TutorialId;
        }
        private void SetTutorialId(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).TutorialId = (string)value;
        }
        private object GetTutorialPosition(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).TutorialPosition;
        }
        private void SetTutorialPosition(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).TutorialPosition = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// Returned as a boxed int. A get followed by a set works because the box holds exactly an
        /// int, which is what SetDropsCount unboxes.
        /// </summary>
        private object GetDropsCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).DropsCount;
        }
        private void SetDropsCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).DropsCount = (int)value;
        }
        /// <summary>
        /// HitEvent and DamageEvent, the last two keys registered, are both plain strings.
        /// </summary>
        private object GetHitEvent(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).HitEvent;
        }
        private void SetHitEvent(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).HitEvent = (string)value;
        }
        private object GetDamageEvent(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.MeleeInternal).DamageEvent;
        }
        /// <summary>
        /// When instance is not a MeleeInternal, as yields null and the assignment throws
        /// NullReferenceException, so a mismatched target is never written to.
        /// </summary>
        private void SetDamageEvent(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.MeleeInternal).DamageEvent = (string)value;
        }
    }
}
