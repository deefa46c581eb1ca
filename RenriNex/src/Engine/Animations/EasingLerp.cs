namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents an lerp ease.
	/// </summary>
	public class EasingLerp : Easing
	{
		/// <summary>
		/// The instance for the ease.
		/// </summary>
		public static EasingLerp Instance = new EasingLerp();

		public override float Ease(float value)
		{
			// Identity easing, so the timeline interpolates linearly.
			return value;
		}
	}
}
