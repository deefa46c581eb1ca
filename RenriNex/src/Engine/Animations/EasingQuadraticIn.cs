namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents a quadratic ease in.
	/// </summary>
	public class EasingQuadraticIn : Easing
	{
		/// <summary>
		/// The instance for the ease.
		/// </summary>
		public static EasingQuadraticIn Instance = new EasingQuadraticIn();

		public override float Ease(float value)
		{
			// Shared instance: the easing holds no state, so one object serves every timeline.
			return Easing.QuadraticIn(value);
		}
	}
}
