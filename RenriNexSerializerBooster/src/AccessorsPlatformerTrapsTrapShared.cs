/*
 * Registers name-keyed accessors for three members of Platformer.Traps.TrapShared:
 * InternalOptions, which holds a TrapInternal, TimerOptions and TriggerMode.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerTrapsTrapShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerTrapsTrapShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            this.AddAccessor("TimerOptions", GetTimerOptions, SetTimerOptions);
            this.AddAccessor("TriggerMode", GetTriggerMode, SetTriggerMode);
        }
        
        /// <summary>
        /// InternalOptions uses a direct cast of the instance, so a wrong type throws
        /// InvalidCastException. TimerOptions and TriggerMode use an as-cast and throw
        /// NullReferenceException instead.
        /// </summary>
        private object GetInternalOptions(object instance)
        {
             return ((Platformer.Traps.TrapShared)((Platformer.Traps.TrapShared)instance)).InternalOptions;
        }
		private void SetInternalOptions(object instance, object value)
        {
            ((Platformer.Traps.TrapShared)((Platformer.Traps.TrapShared)instance)).InternalOptions = (Platformer.Traps.TrapInternal)value;
        }
	
        private object GetTimerOptions(object instance)
        {
             return ((Platformer.Traps.TrapShared)(instance as Platformer.Traps.TrapShared)).TimerOptions;
        }
		/// <summary>
		/// TimerOptions must be a Platformer.Traps.TimerOptionsInternal; the cast is the only
		/// check.
		/// </summary>
		private void SetTimerOptions(object instance, object value)
        {
            ((Platformer.Traps.TrapShared)(instance as Platformer.Traps.TrapShared)).TimerOptions = (Platformer.Traps.TimerOptionsInternal)value;
        }
	
        private object GetTriggerMode(object instance)
        {
             return ((Platformer.Traps.TrapShared)(instance as Platformer.Traps.TrapShared)).TriggerMode;
        }
		/// <summary>
		/// TriggerMode is set by an explicit cast to Platformer.Traps.TriggerMode, with no check of
		/// which mode is passed.
		/// </summary>
		private void SetTriggerMode(object instance, object value)
        {
            ((Platformer.Traps.TrapShared)(instance as Platformer.Traps.TrapShared)).TriggerMode = (Platformer.Traps.TriggerMode)value;
        }
    }
}
