/*
 * Moves a visual object in a straight line at constant speed and exposes the motion as an
 * awaitable ScriptCommandState. StatNew works out the duration from XY distance and velocity, then
 * registers the mover for scene updates. Each Update interpolates the position until elapsed time
 * reaches the duration. It then snaps to the target, unregisters itself and clears IsExecuting.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Script;

namespace StandartBehaviors.Strongmen.Npc.Squirrel {
	public class ObjectMover : BasicObject {
		public VisualObject MoveObject;
		public Vector From;
		public Vector To;
		public float Duration;
		public float Time;
		public ScriptCommandState State = new ScriptCommandState();

		public static ScriptCommandState StatNew(VisualObject moveObject, Vector target, float velocity) {
			var mover = new ObjectMover();

			var from = moveObject.AbsolutePosition;
			// The target keeps the start's Z, so only X and Y change during the move.
			target.z = from.z;

			mover.From = from;
			mover.To = target;
			// Seconds needed: a 200-unit XY distance at velocity 100 gives a Duration of 2.
			mover.Duration = (from -target).GetLengthXY() / velocity;
			mover.Time = 0;

			mover.MoveObject = moveObject;
			mover.State.IsExecuting = true;

			moveObject.Scene.AddUpdateObject(mover);

			return mover.State;
		}


		public override void Update(float time) {
			// Time is advanced after each position is set, so the final step lands exactly on To.
			if (Time >= Duration) {
				MoveObject.AbsolutePosition = To;
				MoveObject.Scene.RemoveUpdateObject(this);
				State.IsExecuting = false;
				return;
			}

			var progress = Time / Duration;
			MoveObject.AbsolutePosition = From * (1 - progress) + To * progress;
			MoveObject.RiseChanged();
			Time += time;
		}

		public override DataPackage Package {
			get { return null; }
		}
	}
}
