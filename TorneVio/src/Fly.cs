/*
 * Runs a fly as a state machine with one instance per state, each held in a field. SetState gives
 * the new state the scene and the fly before calling its Start, and Update forwards each frame to
 * the current state. Load fetches the "fly" sound and enters Arrive. The fly then lands on a
 * vacant place, waits, and flits between vacant places. Attack, which needs TargetOfAttack set,
 * swoops onto a carriage's bread, attaches the fly there and hands over to Pregobble. After
 * GameOver the fly only fades out.
 */
using System;

using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Mathematics;
using RenriNex.Core;
using RenriNex.Objects.Models.Components;

namespace TorneVio
{
	public class Fly : 
		Behavior <Skeleton,FlyShared>,
		ILoadBehavior,
		IUpdateBehavior
	{			
		public FlyState CurrentState;
		public Carriage TargetOfAttack;
		public bool dead;

		public float initY = 150f, initX, initScale = 8f, baseScale = 0.9f;
		public Point place;
		public SoundComponent sound;

		public void Load (LoadArgs e)
		{
			sound = Sender.FindComponent<SoundComponent> ("fly");
			
			SetState (Arrive);
		}

		#region FlyState

		public StateArrive Arrive = new StateArrive ();
		public StateAwait Await = new StateAwait ();
		public StateFlit Flit = new StateFlit ();
		public StateAttack Attack = new StateAttack ();
		public StatePregobble Pregobble = new StatePregobble ();
		public StateGobble Gobble = new StateGobble ();
		public StateKilled Killed = new StateKilled ();

		/// <summary>
		/// Entering the current state again is ignored, so Start runs only on a real change, and
		/// null halts all state updates.
		/// </summary>
		public void SetState(FlyState newState) {
			if (CurrentState != newState) {
				CurrentState = newState;
				if (CurrentState != null) {
					CurrentState.CutletMachineScene = Scene.BehaviorInstance as CutletMachineScene;
					CurrentState.Fly = this;
					CurrentState.Start ();
				}
			}
		}

		public void Update(UpdateArgs e)
		{
			if ((Scene.BehaviorInstance as CutletMachineScene).GameOver) {
				sound?.Stop ();
				if (Sender.ColorA > 0) {
					// Alpha drops by 0.02 per update, or by whatever remains when that is smaller,
					// so it stops at zero: 0.05 goes to 0.03, then 0.01, then 0.
					Sender.ColorA -= Sender.ColorA > 0.02f ? 0.02f : Sender.ColorA;
					Sender.ImmediateRiseTransformChanged ();
				}
				return;
			}
			CurrentState?.Update (e);
		}
#endregion
	}

	public abstract class FlyState {
		public CutletMachineScene CutletMachineScene;
		public Fly Fly;
		public abstract void Start ();
		public abstract void Update (UpdateArgs e);
	}

	public class StateArrive : FlyState {
		private float k = 0.15f, overScale;

		public override void Start ()
		{
			Fly.Sender.ScaleX = Fly.initScale;
			Fly.Sender.ScaleY = Fly.initScale;
			Fly.Sender.PositionX = Fly.initX;
			Fly.Sender.PositionY = Fly.initY;
			(Fly.Sender.FindComponent<SkeletonAnimation> ("flyInto"))?.Start ();

			// The claimed place is marked occupied at once, before the fly reaches it.
			Fly.place = CutletMachineScene.VacantPlace ();
			Fly.place.vacant = false;
			// This is the extra scale to shed on the way in, 8 − 0.9 = 7.1 with the defaults.
			overScale = Fly.Sender.ScaleX - Fly.baseScale;

			Fly.sound.Play ();
		}

		public override void Update (UpdateArgs e)
		{
			// Each update closes 15% of the remaining gap, so a gap of 100 becomes 85, then 72.25.
			// The approach slows down, and the 5-unit snap below ends it.
			Fly.Sender.PositionX += k * (Fly.place.x - Fly.Sender.PositionX);
			Fly.Sender.PositionY += k * (Fly.place.y - Fly.Sender.PositionY);
			// Share of the horizontal distance still to cover, 1 at initX and 0 at the place, so
			// the scale shrinks from initScale to baseScale.
			float scalea = 1 - (Fly.Sender.PositionX - Fly.initX) / (Fly.place.x - Fly.initX);
			Fly.Sender.ScaleX = Fly.baseScale + scalea * overScale;
			Fly.Sender.ScaleY = Fly.baseScale + scalea * overScale;
			if (MathF.Abs (Fly.place.x - Fly.Sender.PositionX) < 5 && MathF.Abs (Fly.place.y - Fly.Sender.PositionY) < 5) {
				Fly.Sender.PositionX = Fly.place.x;
				Fly.Sender.PositionY = Fly.place.y;
				Fly.Sender.ScaleX = Fly.baseScale;
				Fly.Sender.ScaleY = Fly.baseScale;
				Fly.SetState (Fly.Await);
				Fly.sound.Stop ();
			}

			Fly.Sender.ImmediateRiseTransformChanged ();
		}
	}

	public class StateAwait : FlyState {
		public override void Start ()
		{
			(Fly.Sender.FindComponent<SkeletonAnimation> ("awaiting"))?.Start ();

			// The delay is random between 1 and 3. The callback rechecks the state because the fly
			// may have left Await before the timer fires.
			Timer.StartTimer (Fly.Scene, (object sender, EventArgs args) => {
				if (Fly.CurrentState == Fly.Await) {
					Fly.SetState (Fly.Flit);
				}
			}, MathF.Random (1, 3));
		}

		public override void Update (UpdateArgs e)
		{ }
	}

	public class StateFlit : FlyState {
		private float x0, x1, x2, x3, y0, y1, tm, dm;
		public override void Start ()
		{
			string id_old = Fly.place.id;
			x0 = Fly.place.x;
			Fly.place = CutletMachineScene.VacantPlace ();
			x3 = Fly.place.x;
			// The horizontal control points sit at a quarter and three quarters of the span. Both
			// vertical ones are 140 off the start, so halfway along the path is 0.75 × 140 = 105
			// off it.
			x1 = Common.lerp (x0, x3, .25f);
			x2 = Common.lerp (x0, x3, .75f);
			y0 = Fly.Sender.PositionY;
			y1 = y0 + 140;
			tm = 0;
			// The step is per update, not per e.Time. |x3 − x1| is 0.75 of the span, so a span of
			// 200 gives dm = 1/15, about 15 updates. A new place with the same x gives an infinite
			// step and a snap on the first update.
			dm = 1 / (MathF.Abs(x3 - x1) * 0.1f);

			// The old place is released only after the new one has been chosen.
			CutletMachineScene.MarkAsVacant (id_old);

			(Fly.Sender.FindComponent<SkeletonAnimation> ("flyToRight"))?.Start ();
			// Flips the sprite horizontally to face the direction of travel.
			Fly.Sender.ScaleX = MathF.Abs (Fly.Sender.ScaleX) * ((x1 > x0) ? 1 : -1);

			Fly.sound.Play ();
		}

		public override void Update (UpdateArgs e)
		{
			float x = Common.cubic (x0, x1, x2, x3, tm);
			float y = Common.cubic (y0, y1, y1, y0, tm);
			Fly.Sender.PositionX = x;
			Fly.Sender.PositionY = y;
			tm += dm;
			if (tm >= 1) {
				Fly.Sender.PositionX = Fly.place.x;
				Fly.Sender.PositionY = Fly.place.y;
				// Tilts the fly by 0.349 radians, about 20 degrees, with the sign set by its
				// facing.
				Fly.Sender.Rotation = Fly.Sender.ScaleX < 0 ? 0.349065870f : -0.349065870f;
				Fly.SetState (Fly.Await);
				Fly.sound.Stop ();
			}
			Fly.Sender.ImmediateRiseTransformChanged ();
		}
	}

	public class StateAttack : FlyState {
		float duration, time;
		float x0, y0, x1, y1;
		VisualObject bread;
		SoundComponent snd;

		public override void Start ()
		{
			Fly.Sender.Rotation = 0;
			( Fly.Sender.FindComponent<SkeletonAnimation> ("swoop"))?.Start ();

			duration = 0.3f;
			time = 0;

			// Start and target use absolute coordinates because the fly and the bread sit under
			// different parents.
			x0 = Fly.Sender.AbsolutePosition.X;
			y0 = Fly.Sender.AbsolutePosition.Y;

			snd = Fly.Sender.FindComponent<SoundComponent> ("fly");
			snd?.Play();

			bread = (( VisualObject) Fly.TargetOfAttack.Sender).FindObjectByName ("breadComplex");
		}

		public override void Update (UpdateArgs e)
		{
			// The target is recomputed every update because the carriage may be moving. It sits at
			// an offset of (20, 50) from the bread.
			x1 = bread.AbsolutePosition.X + 20;
			y1 = bread.AbsolutePosition.Y + 50;

			if (time >= duration) {
				Fly.Sender.AbsolutePosition = new Vector (x1, y1);
				// Once reparented, the fly travels with the carriage. ScaleX is made positive
				// again because Flit may have flipped it.
				Fly.Sender.SetParent (( VisualObject) Fly.TargetOfAttack.Sender);
				Fly.Sender.PositionZ = -0.02f;
				Fly.Sender.ScaleX = MathF.Abs (Fly.Sender.ScaleX);
				snd?.Stop ();
				Fly.Sender.ImmediateRiseTransformChanged ();
				Fly.SetState (Fly.Pregobble);
				return;
			}

			time += e.Time;

			float k = time / duration;
			Fly.Sender.AbsolutePosition = new Vector (Common.lerp(x0, x1, k), Common.lerp(y0, y1, k));
			Fly.Sender.ImmediateRiseTransformChanged ();
		}
	}

	public class StatePregobble : FlyState {
		private float duration = 1.5f;
		VisualObject bread;

		public override void Start ()
		{
			bread = (( VisualObject) Fly.TargetOfAttack.Sender).FindObjectByName ("breadComplex");

			(Fly.Sender.FindComponent<SkeletonAnimation> ("flyOnCutlet"))?.Start ();
		}

		public override void Update (UpdateArgs e)
		{
			// The fly is re-pinned to the bread on every update with the same offset Attack used.
			Fly.Sender.AbsolutePosition = new Vector (bread.AbsolutePosition.X + 20, bread.AbsolutePosition.Y + 50);
			Fly.Sender.PositionZ = -0.02f;
			duration -= e.Time;
			// A dead fly never moves on to Gobble and stays pinned here.
			if (!Fly.dead && duration <= 0) {
				Fly.SetState (Fly.Gobble);
			}

			Fly.Sender.ImmediateRiseTransformChanged ();
		}
	}
}
