namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents a quadratic ease out.
	/// </summary>
	public class EasingQuadraticOut : Easing
	{
		/// <summary>
		/// The instance for the ease.
		/// </summary>
		public static EasingQuadraticOut Instance = new EasingQuadraticOut();

		public override float Ease(float value)
		{
			// Shared instance: the easing holds no state, so one object serves every timeline.
			return Easing.QuadraticOut(value);
		}
	}
}
