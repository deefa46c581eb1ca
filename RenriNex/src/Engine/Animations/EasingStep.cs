namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents an easing that causes a transition between two states depending
	/// on a step number.
	/// </summary>
	public class EasingStep : Easing
	{
		/// <summary>
		/// The step to step ending at.
		/// </summary>
		public float Step;

		/// <summary>
		/// Initializes a new instance with the default step.
		/// </summary>
		public EasingStep()
		{
			Step = 1.0f;
		}

		/// <summary>
		/// Initializes a new instance with the given step.
		/// </summary>
		public EasingStep(float step)
		{
			Step = step;
		}

		public override float Ease(float value)
		{
			// Output jumps from 0 to 1 once progress reaches Step; the default of 1 holds the
			// start value until the segment ends.
			return value < Step ? 0 : 1;
		}
	}
}
