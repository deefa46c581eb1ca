using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Models.Scripting
{
    /// <summary>
    /// Links a named event to a behaviour script.
    /// </summary>
    public interface IScriptsBinderBehavior
	{
		/// <summary>
		/// Binds the behavior script.
		/// </summary>
		/// <param name="eventName">Event name.</param>
		/// <param name="e">Event.</param>
		void BindBehaviorScript(string eventName, Event e);
    }
}
