/*
 * Gives the engine's reflection-accessor base a getter and a setter, keyed by name, for each data
 * member of Platformer.Enemies.Specialism.BanditInternal, so that values can be read and written
 * through object-typed delegates. The constructor passes every pair to the inherited AddAccessor,
 * keyed by the string that nameof produces. The Get and Set methods below do the work whenever
 * those delegates are invoked. Each getter downcasts the untyped instance with as and returns the
 * member as object. Each setter downcasts the instance the same way and casts the incoming value
 * to the member's declared type before assigning it. The class keeps no state of its own.
 */
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Only the constructor is reachable from outside. Every Get and Set method has default private
	/// access and is used only through the delegates handed to AddAccessor.
	/// </summary>
	public class AccessorsPlatformerEnemiesSpecialismBanditInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// All registrations happen here, so the accessor set is complete as soon as an instance is
		/// constructed. A member added to BanditInternal is not handled by this class until a line
		/// is added here together with a matching Get and Set pair.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismBanditInternal()
		{
		    // nameof turns the member access into the plain string "Animator" at compile time.
		    // Renaming that member on BanditInternal without updating this line breaks the build
		    // instead of leaving a stale key. Every Get method here has the shape object(object)
		    // and every Set method has the shape void(object, object), which is what lets each
		    // pair go to the same AddAccessor call as method groups.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Animator), GetAnimator, SetAnimator);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.BlockChance), GetBlockChance, SetBlockChance);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.BlockAfterDamageChance), GetBlockAfterDamageChance, SetBlockAfterDamageChance);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.BlockTimeout), GetBlockTimeout, SetBlockTimeout);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.BlocksCount), GetBlocksCount, SetBlocksCount);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.AttacksCount), GetAttacksCount, SetAttacksCount);
		    // The spelling of these three names, including the first letter of the part ending in
		    // "hance", recurs in the nameof expression and in both method names. nameof compiles
		    // only if it matches the member declared on BanditInternal character for character, so
		    // copy the name from that declaration rather than retyping it.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.MeleeAttackOnRunСhance), GetMeleeAttackOnRunСhance, SetMeleeAttackOnRunСhance);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RangedAttackOnRunСhance), GetRangedAttackOnRunСhance, SetRangedAttackOnRunСhance);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.MeleeAttackTimeout), GetMeleeAttackTimeout, SetMeleeAttackTimeout);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RangedAttackTimeout), GetRangedAttackTimeout, SetRangedAttackTimeout);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.TreatTimeout), GetTreatTimeout, SetTreatTimeout);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.CounterAttackСhance), GetCounterAttackСhance, SetCounterAttackСhance);
		    // The string members are registered exactly like the numeric ones: AIProfile, Title,
		    // CaptureBoneName, RootBoneName, EnemyKey, TutorialId, HitEvent and DamageEvent. They
		    // differ only in their setters, where null is accepted for a string but not for a
		    // float or an int.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.AIProfile), GetAIProfile, SetAIProfile);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Title), GetTitle, SetTitle);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Shadow), GetShadow, SetShadow);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Healthbar), GetHealthbar, SetHealthbar);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.StarsPosition), GetStarsPosition, SetStarsPosition);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.IndicatorPosition), GetIndicatorPosition, SetIndicatorPosition);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.CaptureBoneName), GetCaptureBoneName, SetCaptureBoneName);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RootBoneName), GetRootBoneName, SetRootBoneName);
		    // Damage, Health, Speed and Armor are all floats, so their setters accept only a boxed
		    // float.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Damage), GetDamage, SetDamage);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Health), GetHealth, SetHealth);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Speed), GetSpeed, SetSpeed);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.Armor), GetArmor, SetArmor);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.EnemyKey), GetEnemyKey, SetEnemyKey);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.FixtureTopBound), GetFixtureTopBound, SetFixtureTopBound);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.FixtureBottomBound), GetFixtureBottomBound, SetFixtureBottomBound);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.FixtureR), GetFixtureR, SetFixtureR);
		    // BonceDamage, AttackDamage and AttackDamage1 all carry SpawnedDamage values. Each has
		    // its own key and its own pair, so a value written under one key never reaches the
		    // other two.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.BonceDamage), GetBonceDamage, SetBonceDamage);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.AttackDamage), GetAttackDamage, SetAttackDamage);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.AttackDamage1), GetAttackDamage1, SetAttackDamage1);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RangedAngle), GetRangedAngle, SetRangedAngle);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RangedRange), GetRangedRange, SetRangedRange);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RangedMinRange), GetRangedMinRange, SetRangedMinRange);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.MeleeRange), GetMeleeRange, SetMeleeRange);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.VisionRange), GetVisionRange, SetVisionRange);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.HearingRange), GetHearingRange, SetHearingRange);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RunVelocity), GetRunVelocity, SetRunVelocity);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.RunFromPlayerVelocityScale), GetRunFromPlayerVelocityScale, SetRunFromPlayerVelocityScale);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.WalkVelocity), GetWalkVelocity, SetWalkVelocity);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.ObstacleSensorScale), GetObstacleSensorScale, SetObstacleSensorScale);
		    // The three Sound members are typed as VisualObject in their setters, like Animator
		    // and Healthbar. A value passed under these keys must therefore be a VisualObject or
		    // derive from one.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.SoundDie), GetSoundDie, SetSoundDie);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.SoundFallDown), GetSoundFallDown, SetSoundFallDown);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.SoundSeePlayer), GetSoundSeePlayer, SetSoundSeePlayer);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.TutorialId), GetTutorialId, SetTutorialId);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.TutorialPosition), GetTutorialPosition, SetTutorialPosition);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.DropsCount), GetDropsCount, SetDropsCount);
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.HitEvent), GetHitEvent, SetHitEvent);
		    // DamageEvent is the last registration. It is a string member, like HitEvent just
		    // above it.
		    AddAccessor(nameof(Platformer.Enemies.Specialism.BanditInternal.DamageEvent), GetDamageEvent, SetDamageEvent);
		}
		
		/// <summary>
		/// With a null instance, or one that is neither a BanditInternal nor derived from it, the
		/// as cast yields null. The member access then throws NullReferenceException rather than
		/// InvalidCastException. The same holds for every getter and setter in this class.
		/// </summary>
		object GetAnimator(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.BanditInternal).Animator;
		}
		/// <summary>
		/// The VisualObject cast is a reference conversion. A null value passes through and is
		/// assigned. An object of an unrelated type throws InvalidCastException before the
		/// assignment, which leaves the instance unchanged.
		/// </summary>
		void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.BanditInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
        /// <summary>
        /// Returning a float as object boxes it, so each call allocates a new box. Comparing two
        /// results with == on object compares references and is false even when both hold 0.25, so
        /// compare unboxed values or use Equals.
        /// </summary>
        object GetBlockChance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).BlockChance;
        }
        /// <summary>
        /// (float)value is an unboxing, not a numeric conversion, and succeeds only for a boxed
        /// float. A boxed double such as 0.5 throws InvalidCastException, while 0.5f assigns 0.5. A
        /// null value throws NullReferenceException. Every float setter in this class behaves the
        /// same way.
        /// </summary>
        void SetBlockChance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).BlockChance = (float)value;
        }
        object GetBlockAfterDamageChance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).BlockAfterDamageChance;
        }
        void SetBlockAfterDamageChance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).BlockAfterDamageChance = (float)value;
        }
        /// <summary>
        /// BlockTimeout is boxed like BlockChance. The caller receives a float inside an object and
        /// must unbox it as float.
        /// </summary>
        object GetBlockTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).BlockTimeout;
        }
        void SetBlockTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).BlockTimeout = (float)value;
        }
        /// <summary>
        /// An int member comes back as a boxed int. Unboxing the result as long or float throws
        /// InvalidCastException, so read it with (int).
        /// </summary>
        object GetBlocksCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).BlocksCount;
        }
        /// <summary>
        /// Unboxing to int accepts only a boxed int. A boxed 3L or 3f both throw
        /// InvalidCastException even though the number fits. Nothing in this method rejects a
        /// negative count, so -1 is assigned as given.
        /// </summary>
        void SetBlocksCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).BlocksCount = (int)value;
        }
        object GetAttacksCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).AttacksCount;
        }
        /// <summary>
        /// AttacksCount follows the same int rule as BlocksCount, so the value must be boxed as
        /// int.
        /// </summary>
        void SetAttacksCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).AttacksCount = (int)value;
        }
        object GetMeleeAttackOnRunСhance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).MeleeAttackOnRunСhance;
        }
        /// <summary>
        /// A boxed float is required here too, so a chance written as 0.3 in a double context must
        /// become 0.3f first.
        /// </summary>
        void SetMeleeAttackOnRunСhance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).MeleeAttackOnRunСhance = (float)value;
        }
        object GetRangedAttackOnRunСhance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RangedAttackOnRunСhance;
        }
        void SetRangedAttackOnRunСhance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RangedAttackOnRunСhance = (float)value;
        }
        /// <summary>
        /// The timeout getters from here down to TreatTimeout each box one float, in the same way
        /// as GetBlockChance.
        /// </summary>
        object GetMeleeAttackTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).MeleeAttackTimeout;
        }
        void SetMeleeAttackTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).MeleeAttackTimeout = (float)value;
        }
        object GetRangedAttackTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RangedAttackTimeout;
        }
        void SetRangedAttackTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RangedAttackTimeout = (float)value;
        }
        /// <summary>
        /// TreatTimeout is read independently of the melee and ranged timeouts. No getter here
        /// combines or compares them.
        /// </summary>
        object GetTreatTimeout(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).TreatTimeout;
        }
        void SetTreatTimeout(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).TreatTimeout = (float)value;
        }
        object GetCounterAttackСhance(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).CounterAttackСhance;
        }
        /// <summary>
        /// CounterAttackСhance is a float, so a boxed int such as 1 throws InvalidCastException.
        /// </summary>
        void SetCounterAttackСhance(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).CounterAttackСhance = (float)value;
        }
        /// <summary>
        /// A string member is returned without boxing, so the caller gets whatever the member
        /// yields, null included.
        /// </summary>
        object GetAIProfile(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).AIProfile;
        }
        /// <summary>
        /// (string)value rejects every non-string. A boxed 5 throws InvalidCastException instead of
        /// becoming "5". A null value is assigned as null.
        /// </summary>
        void SetAIProfile(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).AIProfile = (string)value;
        }
        object GetTitle(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Title;
        }
        void SetTitle(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Title = (string)value;
        }
        /// <summary>
        /// Shadow is the only member here typed as Mesh2D rather than VisualObject.
        /// </summary>
        object GetShadow(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Shadow;
        }
        /// <summary>
        /// The value must be a Mesh2D or derive from one. Being accepted by the Healthbar or
        /// Animator setter does not make an object valid here.
        /// </summary>
        void SetShadow(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Shadow = (RenriNex.Objects.Models.Entities.Mesh2D)value;
        }
        object GetHealthbar(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Healthbar;
        }
        void SetHealthbar(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Healthbar = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// StarsPosition and IndicatorPosition both return VisualObject references, not
        /// coordinates.
        /// </summary>
        object GetStarsPosition(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).StarsPosition;
        }
        void SetStarsPosition(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).StarsPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        object GetIndicatorPosition(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).IndicatorPosition;
        }
        void SetIndicatorPosition(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).IndicatorPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// CaptureBoneName and RootBoneName are plain strings. Nothing here checks them against any
        /// bone list.
        /// </summary>
        object GetCaptureBoneName(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).CaptureBoneName;
        }
        void SetCaptureBoneName(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).CaptureBoneName = (string)value;
        }
        object GetRootBoneName(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RootBoneName;
        }
        void SetRootBoneName(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RootBoneName = (string)value;
        }
        /// <summary>
        /// Damage, Health, Speed and Armor each come back as a boxed float.
        /// </summary>
        object GetDamage(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Damage;
        }
        void SetDamage(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Damage = (float)value;
        }
        /// <summary>
        /// Health is read directly. This getter applies no clamping and performs no lookup.
        /// </summary>
        object GetHealth(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Health;
        }
        /// <summary>
        /// Any boxed float is assigned as given, including negative values, zero and NaN. This
        /// method performs no range check.
        /// </summary>
        void SetHealth(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Health = (float)value;
        }
        object GetSpeed(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Speed;
        }
        void SetSpeed(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Speed = (float)value;
        }
        object GetArmor(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).Armor;
        }
        void SetArmor(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).Armor = (float)value;
        }
        /// <summary>
        /// EnemyKey is a string member. An unset key is returned as null, not as an empty string.
        /// </summary>
        object GetEnemyKey(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).EnemyKey;
        }
        void SetEnemyKey(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).EnemyKey = (string)value;
        }
        /// <summary>
        /// The three fixture values below are separate floats. No getter or setter in this class
        /// relates the top bound to the bottom bound.
        /// </summary>
        object GetFixtureTopBound(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).FixtureTopBound;
        }
        void SetFixtureTopBound(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).FixtureTopBound = (float)value;
        }
        object GetFixtureBottomBound(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).FixtureBottomBound;
        }
        void SetFixtureBottomBound(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).FixtureBottomBound = (float)value;
        }
        object GetFixtureR(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).FixtureR;
        }
        void SetFixtureR(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).FixtureR = (float)value;
        }
        /// <summary>
        /// SpawnedDamage values are returned as object without conversion, so callers cast the
        /// result back to SpawnedDamage.
        /// </summary>
        object GetBonceDamage(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).BonceDamage;
        }
        /// <summary>
        /// This cast succeeds only for a SpawnedDamage value or one derived from it. The same cast
        /// guards AttackDamage and AttackDamage1 below.
        /// </summary>
        void SetBonceDamage(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).BonceDamage = (Platformer.Common.Sensors.SpawnedDamage)value;
        }
        object GetAttackDamage(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).AttackDamage;
        }
        void SetAttackDamage(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).AttackDamage = (Platformer.Common.Sensors.SpawnedDamage)value;
        }
        object GetAttackDamage1(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).AttackDamage1;
        }
        void SetAttackDamage1(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).AttackDamage1 = (Platformer.Common.Sensors.SpawnedDamage)value;
        }
        /// <summary>
        /// RangedAngle is a float.
        /// </summary>
        object GetRangedAngle(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RangedAngle;
        }
        void SetRangedAngle(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RangedAngle = (float)value;
        }
        /// <summary>
        /// RangedRange and RangedMinRange are written independently. Nothing in these setters
        /// compares one with the other.
        /// </summary>
        object GetRangedRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RangedRange;
        }
        void SetRangedRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RangedRange = (float)value;
        }
        object GetRangedMinRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RangedMinRange;
        }
        void SetRangedMinRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RangedMinRange = (float)value;
        }
        /// <summary>
        /// MeleeRange, VisionRange and HearingRange are separate floats, each under its own key.
        /// </summary>
        object GetMeleeRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).MeleeRange;
        }
        void SetMeleeRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).MeleeRange = (float)value;
        }
        object GetVisionRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).VisionRange;
        }
        void SetVisionRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).VisionRange = (float)value;
        }
        object GetHearingRange(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).HearingRange;
        }
        void SetHearingRange(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).HearingRange = (float)value;
        }
        /// <summary>
        /// The velocity and scale getters down to ObstacleSensorScale each box one float.
        /// </summary>
        object GetRunVelocity(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RunVelocity;
        }
        void SetRunVelocity(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RunVelocity = (float)value;
        }
        object GetRunFromPlayerVelocityScale(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).RunFromPlayerVelocityScale;
        }
        /// <summary>
        /// A scale of 1 must arrive as 1f. A boxed int 1 throws InvalidCastException.
        /// </summary>
        void SetRunFromPlayerVelocityScale(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).RunFromPlayerVelocityScale = (float)value;
        }
        object GetWalkVelocity(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).WalkVelocity;
        }
        void SetWalkVelocity(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).WalkVelocity = (float)value;
        }
        object GetObstacleSensorScale(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).ObstacleSensorScale;
        }
        void SetObstacleSensorScale(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).ObstacleSensorScale = (float)value;
        }
        /// <summary>
        /// The Sound members return VisualObject references, so callers cast the result to
        /// VisualObject.
        /// </summary>
        object GetSoundDie(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).SoundDie;
        }
        void SetSoundDie(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).SoundDie = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        object GetSoundFallDown(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).SoundFallDown;
        }
        void SetSoundFallDown(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).SoundFallDown = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// SoundSeePlayer is returned as object, in the same way as SoundDie and SoundFallDown.
        /// </summary>
        object GetSoundSeePlayer(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).SoundSeePlayer;
        }
        void SetSoundSeePlayer(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).SoundSeePlayer = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// TutorialId is a string, and null is returned unchanged.
        /// </summary>
        object GetTutorialId(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).TutorialId;
        }
        void SetTutorialId(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).TutorialId = (string)value;
        }
        object GetTutorialPosition(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).TutorialPosition;
        }
        /// <summary>
        /// A null value clears TutorialPosition. An object that is not a VisualObject throws
        /// InvalidCastException before the assignment.
        /// </summary>
        void SetTutorialPosition(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// DropsCount comes back as a boxed int.
        /// </summary>
        object GetDropsCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).DropsCount;
        }
        /// <summary>
        /// Only a boxed int is accepted. A boxed 2L or 2.0 throws InvalidCastException.
        /// </summary>
        void SetDropsCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).DropsCount = (int)value;
        }
        /// <summary>
        /// HitEvent and DamageEvent are strings, returned without boxing.
        /// </summary>
        object GetHitEvent(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).HitEvent;
        }
        void SetHitEvent(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).HitEvent = (string)value;
        }
        object GetDamageEvent(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditInternal).DamageEvent;
        }
        /// <summary>
        /// A null value is stored as null. A non-string value throws InvalidCastException before
        /// the assignment.
        /// </summary>
        void SetDamageEvent(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditInternal).DamageEvent = (string)value;
        }
	}
}
