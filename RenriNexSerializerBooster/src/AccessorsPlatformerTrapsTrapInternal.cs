/*
 * Registers fifteen named accessors for Platformer.Traps.TrapInternal. They span timing and damage
 * floats, a trap key string, animator, ammo and sound VisualObjects, an ammo direction Dummy,
 * sensor and spawned-damage option objects, an enemy-damage flag, and tutorial data. All getters
 * return the member as object after an as-cast of the instance. All setters cast or unbox the
 * incoming object to the member's declared type. No accessor checks value ranges or relations
 * between members.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerTrapsTrapInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerTrapsTrapInternal()
        {
            // Each registration binds one string to one getter and setter. Reusing a name for two
            // members would pass two pairs under the same key.
            this.AddAccessor("DamageTimeout", GetDamageTimeout, SetDamageTimeout);
            this.AddAccessor("TrapKey", GetTrapKey, SetTrapKey);
            this.AddAccessor("Animator", GetAnimator, SetAnimator);
            this.AddAccessor("Ammo", GetAmmo, SetAmmo);
            this.AddAccessor("AmmoDirection", GetAmmoDirection, SetAmmoDirection);
            this.AddAccessor("RangedAngle", GetRangedAngle, SetRangedAngle);
            this.AddAccessor("Damage", GetDamage, SetDamage);
            this.AddAccessor("SpawnedDamage", GetSpawnedDamage, SetSpawnedDamage);
            this.AddAccessor("SensorOptions", GetSensorOptions, SetSensorOptions);
            this.AddAccessor("DamageEnemies", GetDamageEnemies, SetDamageEnemies);
            this.AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
            this.AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
            this.AddAccessor("SoundOn", GetSoundOn, SetSoundOn);
            this.AddAccessor("SoundOff", GetSoundOff, SetSoundOff);
            this.AddAccessor("SoundIdle", GetSoundIdle, SetSoundIdle);
        }
        
        /// <summary>
        /// A mismatched instance becomes null through the as-cast, so the read throws
        /// NullReferenceException.
        /// </summary>
        private object GetDamageTimeout(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).DamageTimeout;
        }
		/// <summary>
		/// DamageTimeout unboxes only from float: a boxed 0.75f stores 0.75, and a boxed double
		/// 0.75 throws InvalidCastException.
		/// </summary>
		private void SetDamageTimeout(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).DamageTimeout = (float)value;
        }
	
        private object GetTrapKey(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).TrapKey;
        }
		/// <summary>
		/// TrapKey takes any string or null. A value that is not a string throws
		/// InvalidCastException.
		/// </summary>
		private void SetTrapKey(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).TrapKey = (string)value;
        }
	
        private object GetAnimator(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).Animator;
        }
		private void SetAnimator(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        /// <summary>
        /// Ammo shares the VisualObject type with Animator and the sound members, so the cast alone
        /// cannot tell them apart.
        /// </summary>
        private object GetAmmo(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).Ammo;
        }
		private void SetAmmo(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).Ammo = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        /// <summary>
        /// AmmoDirection returns a Dummy entity; RangedAngle is the separate float member.
        /// </summary>
        private object GetAmmoDirection(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).AmmoDirection;
        }
		/// <summary>
		/// The cast to RenriNex.Objects.Models.Entities.Dummy is the only check before
		/// AmmoDirection is replaced.
		/// </summary>
		private void SetAmmoDirection(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).AmmoDirection = (RenriNex.Objects.Models.Entities.Dummy)value;
        }
	
        private object GetRangedAngle(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).RangedAngle;
        }
		/// <summary>
		/// RangedAngle is stored as given, with no wrapping or clamping, so a boxed 400f is kept as
		/// 400.
		/// </summary>
		private void SetRangedAngle(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).RangedAngle = (float)value;
        }
	
        private object GetDamage(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).Damage;
        }
		/// <summary>
		/// This Damage is a float amount, distinct from the Damage animation string on the animator
		/// accessors. A boxed 5f stores 5, while a boxed int 5 throws InvalidCastException.
		/// </summary>
		private void SetDamage(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).Damage = (float)value;
        }
	
        private object GetSpawnedDamage(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SpawnedDamage;
        }
		/// <summary>
		/// SpawnedDamage is replaced by the value passed in, after a cast to
		/// Platformer.Common.Sensors.SpawnedDamage.
		/// </summary>
		private void SetSpawnedDamage(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SpawnedDamage = (Platformer.Common.Sensors.SpawnedDamage)value;
        }
	
        private object GetSensorOptions(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SensorOptions;
        }
		/// <summary>
		/// SensorOptions expects Platformer.Traps.SensorOptionsInternal; a value of any unrelated
		/// type fails the cast.
		/// </summary>
		private void SetSensorOptions(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SensorOptions = (Platformer.Traps.SensorOptionsInternal)value;
        }
	
        private object GetDamageEnemies(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).DamageEnemies;
        }
		/// <summary>
		/// DamageEnemies unboxes to bool. Null throws NullReferenceException, and a boxed int
		/// throws InvalidCastException.
		/// </summary>
		private void SetDamageEnemies(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).DamageEnemies = (bool)value;
        }
	
        /// <summary>
        /// TutorialId and TutorialPosition match the coin accessors: a string id and a VisualObject
        /// position.
        /// </summary>
        private object GetTutorialId(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).TutorialId;
        }
		private void SetTutorialId(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).TutorialId = (string)value;
        }
	
        private object GetTutorialPosition(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).TutorialPosition;
        }
		private void SetTutorialPosition(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        /// <summary>
        /// SoundOn, SoundOff and SoundIdle are three VisualObject members, each read and written
        /// through its own delegate pair.
        /// </summary>
        private object GetSoundOn(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SoundOn;
        }
		private void SetSoundOn(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SoundOn = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetSoundOff(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SoundOff;
        }
		private void SetSoundOff(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SoundOff = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetSoundIdle(object instance)
        {
             return ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SoundIdle;
        }
		/// <summary>
		/// SoundIdle is the last registered accessor. Like every other member here, it fails with
		/// NullReferenceException through the as-cast when given a mismatched instance.
		/// </summary>
		private void SetSoundIdle(object instance, object value)
        {
            ((Platformer.Traps.TrapInternal)(instance as Platformer.Traps.TrapInternal)).SoundIdle = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
    }
}
