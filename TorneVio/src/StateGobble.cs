using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scenes;

namespace TorneVio
{
	/// <summary>
	/// The fly eats the sandwich it sits on: the carriage is spoilt and scores nothing, then the
	/// fly flies off screen and is removed, leaving room for a new one.
	/// </summary>
	public class StateGobble : FlyState {
		private SkeletonAnimation anim;
		private VisualObject bread;
		private bool leaving;
		private float gobbleTime, time;
		private float x0, y0;

		private const float GobbleDuration = 1.5f, LeaveDuration = 0.5f;

		public override void Start ()
		{
			leaving = false;
			gobbleTime = GobbleDuration;
			time = 0;

			bread = (( VisualObject) Fly.TargetOfAttack.Sender).FindObjectByName ("breadComplex");
			// A damaged carriage is neither scored nor attacked again until it is reset.
			Fly.TargetOfAttack.Damaged = true;

			anim = Fly.Sender.FindComponent<SkeletonAnimation> ("flyGobble");
			anim?.Start (0);
		}

		public override void Update (UpdateArgs e)
		{
			if (!leaving) {
				Fly.Sender.AbsolutePosition = new Vector (bread.AbsolutePosition.X + 20, bread.AbsolutePosition.Y + 50);
				Fly.Sender.PositionZ = -0.02f;
				gobbleTime -= e.Time;
				if (gobbleTime <= 0)
					Leave ();
				Fly.Sender.ImmediateRiseTransformChanged ();
				return;
			}

			if (time >= LeaveDuration) {
				Fly.SetState (null);
				CutletMachineScene.RemoveFly (Fly.Sender);
				Fly.Sender.Remove ();
				return;
			}

			time += e.Time;
			float k = time / LeaveDuration;
			// Off to the left like a killed fly, but rising on a hop like StateFlit.
			Fly.Sender.PositionX = Common.lerp (x0, -512, k);
			Fly.Sender.PositionY = Common.conic (y0, y0 + 140, y0 + 140, k);
			Fly.Sender.ImmediateRiseTransformChanged ();
		}

		void Leave ()
		{
			leaving = true;
			anim?.Stop ();

			var car = Fly.TargetOfAttack;
			car.UnderAttack = false;
			Fly.TargetOfAttack = null;

			// Leaves the carriage; the absolute position is kept across the reparenting.
			var pos = Fly.Sender.AbsolutePosition;
			Fly.Sender.SetParent (Fly.Sender.Scene.FindObjectByName ("leftTopCorner"));
			Fly.Sender.AbsolutePosition = pos;
			Fly.Sender.Rotation = 0;

			x0 = Fly.Sender.PositionX;
			y0 = Fly.Sender.PositionY;
			(Fly.Sender.FindComponent<SkeletonAnimation> ("flyToRight"))?.Start ();
			// Faces left, the way it flies.
			Fly.Sender.ScaleX = -MathF.Abs (Fly.Sender.ScaleX);
			Fly.sound?.Play ();
		}
	}
}
