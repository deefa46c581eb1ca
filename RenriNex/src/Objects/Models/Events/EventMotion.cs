/*
 * Event subtype that adds nothing beyond a parameterless constructor.
 */
namespace RenriNex.Objects.Models.Events
{
	[System.Obsolete]
	public class EventMotion : Event
	{
		public EventMotion()
		{
		}
	}
}
