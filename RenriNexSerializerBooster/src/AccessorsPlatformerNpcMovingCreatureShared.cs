/*
 * Registers name-keyed accessors for two members of MovingCreatureShared: InternalOptions, which
 * holds a MovingCreatureInternal, and Spline.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcMovingCreatureShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcMovingCreatureShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            this.AddAccessor("Spline", GetSpline, SetSpline);
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException for an instance that is not a
        /// MovingCreatureShared. The Spline accessors below turn the same mistake into
        /// NullReferenceException through their as-cast.
        /// </summary>
        private object GetInternalOptions(object instance)
        {
             return ((Platformer.Npc.MovingCreatureShared)((Platformer.Npc.MovingCreatureShared)instance)).InternalOptions;
        }
		private void SetInternalOptions(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureShared)((Platformer.Npc.MovingCreatureShared)instance)).InternalOptions = (Platformer.Npc.MovingCreatureInternal)value;
        }
	
        private object GetSpline(object instance)
        {
             return ((Platformer.Npc.MovingCreatureShared)(instance as Platformer.Npc.MovingCreatureShared)).Spline;
        }
		/// <summary>
		/// Spline is stored as given; the cast to RenriNex.Objects.Models.Entities.Spline is the
		/// only check.
		/// </summary>
		private void SetSpline(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureShared)(instance as Platformer.Npc.MovingCreatureShared)).Spline = (RenriNex.Objects.Models.Entities.Spline)value;
        }
    }
}
