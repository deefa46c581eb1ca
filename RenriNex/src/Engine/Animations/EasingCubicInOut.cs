namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents a cubic ease in and out.
	/// </summary>
	public class EasingCubicInOut : Easing
	{
		/// <summary>
		/// The instance for the ease.
		/// </summary>
		public static EasingCubicInOut Instance = new EasingCubicInOut();

		public override float Ease(float value)
		{
			// Shared instance: the easing holds no state, so one object serves every timeline.
			return Easing.CubicInOut(value);
		}
	}
}
