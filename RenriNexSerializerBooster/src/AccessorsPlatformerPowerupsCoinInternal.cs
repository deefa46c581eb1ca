/*
 * Exposes six members of Platformer.Powerups.CoinInternal through named getter and setter
 * delegates. These are three VisualObject members for animation and sounds, a float sensor radius,
 * and a string and VisualObject pair for a tutorial. Getters hand the member out as object, and
 * setters cast the value back, so the delegates carry no type information of their own.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerPowerupsCoinInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerPowerupsCoinInternal()
        {
            this.AddAccessor("Animator", GetAnimator, SetAnimator);
            this.AddAccessor("SoundSpawn", GetSoundSpawn, SetSoundSpawn);
            this.AddAccessor("SoundPicked", GetSoundPicked, SetSoundPicked);
            this.AddAccessor("SensorRadius", GetSensorRadius, SetSensorRadius);
            this.AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
            this.AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
        }
        
        /// <summary>
        /// Any other instance type makes the as-cast null, and the read throws
        /// NullReferenceException.
        /// </summary>
        private object GetAnimator(object instance)
        {
             return ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).Animator;
        }
		private void SetAnimator(object instance, object value)
        {
            ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetSoundSpawn(object instance)
        {
             return ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).SoundSpawn;
        }
		/// <summary>
		/// SoundSpawn and SoundPicked share the VisualObject type, so the cast accepts a value
		/// meant for one just as readily for the other.
		/// </summary>
		private void SetSoundSpawn(object instance, object value)
        {
            ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).SoundSpawn = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetSoundPicked(object instance)
        {
             return ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).SoundPicked;
        }
		private void SetSoundPicked(object instance, object value)
        {
            ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).SoundPicked = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        /// <summary>
        /// Reading boxes the float. Callers unboxing it must use float, because unboxing as double
        /// throws InvalidCastException.
        /// </summary>
        private object GetSensorRadius(object instance)
        {
             return ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).SensorRadius;
        }
		/// <summary>
		/// Exact float unboxing applies: a boxed 1.25f is stored as 1.25, and a boxed int 1 throws
		/// InvalidCastException.
		/// </summary>
		private void SetSensorRadius(object instance, object value)
        {
            ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).SensorRadius = (float)value;
        }
	
        private object GetTutorialId(object instance)
        {
             return ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).TutorialId;
        }
		/// <summary>
		/// TutorialId accepts any string, including null. A value that is not a string throws
		/// InvalidCastException.
		/// </summary>
		private void SetTutorialId(object instance, object value)
        {
            ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).TutorialId = (string)value;
        }
	
        private object GetTutorialPosition(object instance)
        {
             return ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).TutorialPosition;
        }
		/// <summary>
		/// TutorialPosition is typed as a VisualObject, like the sound members, not as a numeric
		/// position.
		/// </summary>
		private void SetTutorialPosition(object instance, object value)
        {
            ((Platformer.Powerups.CoinInternal)(instance as Platformer.Powerups.CoinInternal)).TutorialPosition = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
    }
}
