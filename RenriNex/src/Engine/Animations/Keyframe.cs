namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// A keyframe for an animation.
	/// </summary>
	public class Keyframe
	{
		/// <summary>
		/// The value of the keyframe.
		/// </summary>
		public float Value;

		/// <summary>
		/// The time of the keyframe.
		/// </summary>
		public float Time;

		/// <summary>
		/// Initializes an empty instance.
		/// </summary>
		public Keyframe()
		{
		}

		/// <summary>
		/// Initializes a new instance with the given value and time.
		/// </summary>
		public Keyframe(float time, float value)
		{
			// The parameters come in time then value order, matching the flat float pair layout
			// the timeline reads.
			Value = value;
			Time = time;
		}
	}
}
