/*
 * Builds a table of four named accessors for Platformer.Npc.FlyingCreatureInternal: Animator,
 * Trajectory, Velocity and SensorRadius. Each getter casts the untyped instance and returns the
 * member as object. Each setter casts or unboxes the incoming object back to the member's declared
 * type before assigning it.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcFlyingCreatureInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcFlyingCreatureInternal()
        {
            this.AddAccessor("Animator", GetAnimator, SetAnimator);
            this.AddAccessor("Trajectory", GetTrajectory, SetTrajectory);
            this.AddAccessor("Velocity", GetVelocity, SetVelocity);
            this.AddAccessor("SensorRadius", GetSensorRadius, SetSensorRadius);
        }
        
        private object GetAnimator(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).Animator;
        }
		private void SetAnimator(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetTrajectory(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).Trajectory;
        }
		/// <summary>
		/// Trajectory takes whatever FlyingCreatureTrajectory value is passed; the cast is the only
		/// check made here.
		/// </summary>
		private void SetTrajectory(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).Trajectory = (Platformer.Npc.FlyingCreatureTrajectory)value;
        }
	
        /// <summary>
        /// The float comes back boxed, so each read allocates a new object. Callers must unbox it
        /// as float, not as double.
        /// </summary>
        private object GetVelocity(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).Velocity;
        }
		/// <summary>
		/// Only a boxed float works here. A boxed int 3 throws InvalidCastException, and null
		/// throws NullReferenceException.
		/// </summary>
		private void SetVelocity(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).Velocity = (float)value;
        }
	
        private object GetSensorRadius(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).SensorRadius;
        }
		/// <summary>
		/// The same exact-type rule as SetVelocity applies. A boxed 0.5f is accepted, but a boxed
		/// double 0.5 throws InvalidCastException before the field changes.
		/// </summary>
		private void SetSensorRadius(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureInternal)(instance as Platformer.Npc.FlyingCreatureInternal)).SensorRadius = (float)value;
        }
    }
}
