/*
 * A named event and its float time within a Spine animation.
 */
namespace RenriNex.Platform.Spine
{
	public class SpineAnimationEvent
	{
		public string Name;
		public float Time;
	}
}
