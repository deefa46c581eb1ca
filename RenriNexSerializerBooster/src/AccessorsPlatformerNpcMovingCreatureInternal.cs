/*
 * Registers thirteen named accessors for Platformer.Npc.MovingCreatureInternal, covering its
 * animator and sound objects, movement floats, the Plane value and the Autopilot flag. Every
 * getter takes an untyped instance, casts it, and returns the member as object. Every setter casts
 * or unboxes the incoming object to the member's type and assigns it. Animator and SensorRadius
 * are reached through a PrefabInternalBase cast, and the rest through MovingCreatureInternal
 * itself. No accessor validates values, so min and max pairs are stored exactly as given.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcMovingCreatureInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcMovingCreatureInternal()
        {
            // Each string is passed together with its getter and setter. A misspelt name would
            // register working delegates under the wrong key.
            this.AddAccessor("Animator", GetAnimator, SetAnimator);
            this.AddAccessor("Velocity", GetVelocity, SetVelocity);
            this.AddAccessor("MovingRadius", GetMovingRadius, SetMovingRadius);
            this.AddAccessor("Plane", GetPlane, SetPlane);
            this.AddAccessor("WalkingTimerMin", GetWalkingTimerMin, SetWalkingTimerMin);
            this.AddAccessor("WalkingTimerMax", GetWalkingTimerMax, SetWalkingTimerMax);
            this.AddAccessor("Autopilot", GetAutopilot, SetAutopilot);
            this.AddAccessor("OffsetX", GetOffsetX, SetOffsetX);
            this.AddAccessor("OffsetY", GetOffsetY, SetOffsetY);
            this.AddAccessor("RandomTimerSound", GetRandomTimerSound, SetRandomTimerSound);
            this.AddAccessor("RandomTimerSoundMin", GetRandomTimerSoundMin, SetRandomTimerSoundMin);
            this.AddAccessor("RandomTimerSoundMax", GetRandomTimerSoundMax, SetRandomTimerSoundMax);
            this.AddAccessor("SensorRadius", GetSensorRadius, SetSensorRadius);
        }
        
        /// <summary>
        /// The instance is first narrowed to MovingCreatureInternal and then viewed as
        /// PrefabInternalBase. Member lookup uses that compile-time type, so Animator is bound as
        /// PrefabInternalBase sees it. A member hidden with new on MovingCreatureInternal would be
        /// skipped.
        /// </summary>
        private object GetAnimator(object instance)
        {
             return ((Platformer.PrefabInternalBase)(instance as Platformer.Npc.MovingCreatureInternal)).Animator;
        }
		/// <summary>
		/// A wrong instance type still yields null from the as-cast and fails with
		/// NullReferenceException; the base-type view does not change that.
		/// </summary>
		private void SetAnimator(object instance, object value)
        {
            ((Platformer.PrefabInternalBase)(instance as Platformer.Npc.MovingCreatureInternal)).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        /// <summary>
        /// Velocity is read through the derived type, unlike Animator and SensorRadius.
        /// </summary>
        private object GetVelocity(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).Velocity;
        }
		private void SetVelocity(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).Velocity = (float)value;
        }
	
        private object GetMovingRadius(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).MovingRadius;
        }
		private void SetMovingRadius(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).MovingRadius = (float)value;
        }
	
        private object GetPlane(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).Plane;
        }
		/// <summary>
		/// The cast to Platformer.Npc.MovingPlane is the only type check on the incoming value
		/// before Plane is replaced.
		/// </summary>
		private void SetPlane(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).Plane = (Platformer.Npc.MovingPlane)value;
        }
	
        /// <summary>
        /// WalkingTimerMin and WalkingTimerMax are written independently, with no ordering check.
        /// Writing 3f to Min and 1f to Max stores exactly 3 and 1.
        /// </summary>
        private object GetWalkingTimerMin(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).WalkingTimerMin;
        }
		private void SetWalkingTimerMin(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).WalkingTimerMin = (float)value;
        }
	
        private object GetWalkingTimerMax(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).WalkingTimerMax;
        }
		/// <summary>
		/// Exact float unboxing applies: a boxed 2.5f is stored as 2.5, and a boxed double 2.5
		/// throws InvalidCastException.
		/// </summary>
		private void SetWalkingTimerMax(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).WalkingTimerMax = (float)value;
        }
	
        private object GetAutopilot(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).Autopilot;
        }
		/// <summary>
		/// Autopilot unboxes to bool, so only a boxed bool works. A boxed int 1 or the string
		/// "true" throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetAutopilot(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).Autopilot = (bool)value;
        }
	
        /// <summary>
        /// OffsetX and OffsetY are separate float accessors. Each is boxed on read and unboxed on
        /// write under the same exact-float rule.
        /// </summary>
        private object GetOffsetX(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).OffsetX;
        }
		private void SetOffsetX(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).OffsetX = (float)value;
        }
	
        private object GetOffsetY(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).OffsetY;
        }
		private void SetOffsetY(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).OffsetY = (float)value;
        }
	
        private object GetRandomTimerSound(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).RandomTimerSound;
        }
		/// <summary>
		/// RandomTimerSound has the same VisualObject type as Animator, so the cast accepts the
		/// same values for both members.
		/// </summary>
		private void SetRandomTimerSound(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).RandomTimerSound = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetRandomTimerSoundMin(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).RandomTimerSoundMin;
        }
		/// <summary>
		/// RandomTimerSoundMin and RandomTimerSoundMax, like the walking timers, are stored without
		/// any range check between them.
		/// </summary>
		private void SetRandomTimerSoundMin(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).RandomTimerSoundMin = (float)value;
        }
	
        private object GetRandomTimerSoundMax(object instance)
        {
             return ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).RandomTimerSoundMax;
        }
		private void SetRandomTimerSoundMax(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureInternal)(instance as Platformer.Npc.MovingCreatureInternal)).RandomTimerSoundMax = (float)value;
        }
	
        /// <summary>
        /// Like Animator, SensorRadius is bound through PrefabInternalBase, so reads and writes
        /// reach the member as that base type declares or inherits it.
        /// </summary>
        private object GetSensorRadius(object instance)
        {
             return ((Platformer.PrefabInternalBase)(instance as Platformer.Npc.MovingCreatureInternal)).SensorRadius;
        }
		/// <summary>
		/// A boxed 2f sets the radius to 2. A boxed double 2.0 throws InvalidCastException before
		/// any assignment.
		/// </summary>
		private void SetSensorRadius(object instance, object value)
        {
            ((Platformer.PrefabInternalBase)(instance as Platformer.Npc.MovingCreatureInternal)).SensorRadius = (float)value;
        }
    }
}
