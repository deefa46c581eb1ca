/*
 * Named presets for ObjectScreenMover: the starting velocity, the flight fraction up to which that
 * velocity is kept (StartPeriod), the fraction up to which it blends into homing velocity
 * (LerpPeriod), a Duration and the final scale factor.
 */
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.PowerUps
{
    public class MoveToGuiConfiguration
    {
        public Vector StartVelocity;
        public float StartPeriod;
        public float LerpPeriod;
        public float Duration;
        public float Scale;

        public static MoveToGuiConfiguration Default = new MoveToGuiConfiguration
        {
            StartVelocity = Vector.Empty,
            StartPeriod = 0,
            LerpPeriod = 0,
            Duration = 0.5f,
            Scale = 1,
        };

		/// <summary>
		/// The coin starts thrown at (1000, 500). With both periods at zero, only the first frame
		/// (percent 0) uses that velocity, and homing takes over from the next frame on.
		/// </summary>
		public static MoveToGuiConfiguration Coin = new MoveToGuiConfiguration
		{
			StartVelocity = new Vector(1000, 500),
			StartPeriod = 0,
			LerpPeriod = 0,
			Duration = 0.5f,
			Scale = 0.5f
		};

		public static MoveToGuiConfiguration Health = new MoveToGuiConfiguration
		{
			StartVelocity = new Vector(0, 0),
			StartPeriod = 0,
			LerpPeriod = 1,
			Duration = 0.5f,
			Scale = 0.5f
		};

		public static MoveToGuiConfiguration Power = new MoveToGuiConfiguration
		{
			StartVelocity = new Vector(0, 0),
			StartPeriod = 0,
			LerpPeriod = 1,
			Duration = 0.5f,
			Scale = 0.5f
		};
    }
}
