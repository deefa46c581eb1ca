namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents a quadratic ease in and out.
	/// </summary>
	public class EasingQuadraticInOut : Easing
	{
		/// <summary>
		/// The instance for the ease.
		/// </summary>
		public static EasingQuadraticInOut Instance = new EasingQuadraticInOut();

		public override float Ease(float value)
		{
			// Shared instance: the easing holds no state, so one object serves every timeline.
			return Easing.QuadraticInOut(value);
		}
	}
}
