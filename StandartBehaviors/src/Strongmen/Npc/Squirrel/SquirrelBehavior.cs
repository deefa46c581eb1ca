/*
 * Drives a squirrel NPC that wanders over a node graph built from a path spline. Load reads the
 * options, creates the controller and graph, and starts the run state. Each UpdateFrame ticks the
 * controller, starts a new trip when none is running, and keeps a random 2–5 second sound timer
 * alive. A trip finds the node closest to the squirrel, picks a random target and gets an A* path.
 * It then moves node to node, setting rotation and vertical scale to face each segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script.Asyncs;
using RenriNex.Utilities;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Npc.Squirrel {
	public class SquirrelBehavior : PrefabBehavior<SquirrelBehaviorSharedOptions>, IUpdateFrameBehavior, ILoadBehavior,
		IBehaviorAnimationContainer {
		public VisualObject Animator;

		public SquirrelOptions SquirrelOptions;


		public SquirrelController Controller;
		public INode FinishPos;

		public INode StartPos;
		public Graph Graph;
		public AStar AStar;
		public IList<INode> Way;

		public float baseScale;
		public ISoundSource Sound;
		private Timer _timerSound;

		public bool IsGoing;

		public void UpdateFrame() {
			Controller.Update();

			if (!IsGoing) {
				// DoGoOnWayAsync is async void and not awaited. It sets IsGoing before its first
				// await, so later frames don't start overlapping trips.
				DoGoOnWayAsync();
			}

			if (_timerSound == null) {
				// PlaySound clears the timer, so a fresh random delay is drawn after each play.
				_timerSound = Timer.StartTimer(Sender.Scene, PlaySound, MathF.Random(2f, 5f));
			}
		}

		void PlaySound(object sender, EventArgs eventArgs) {
			if (Sound != null) Sound.Play(false); 

			_timerSound = null;
		}


		public void Load(LoadArgs e) {
			Animator = Options.InternalOptions.Animator;
			SquirrelOptions = Animator.NativeDataModel as SquirrelOptions;

			Controller = new SquirrelController(this);
			Graph = Graph.FromSplines(new[] { Options.Path.GetVertexes() });
			Controller.SetState<SquirrelStateRun>(0f);
			AStar = new AStar();
			baseScale = Sender.ScaleX;
			Sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);
		}


		public float Velocity {
			get {
				// A speed under 0.01 is replaced by 100 and written back to the options, which
				// keeps ObjectMover's duration division finite.
				if (Options.InternalOptions.Velocity < 0.01f) {
					Options.InternalOptions.Velocity = 100;
				}

				return Options.InternalOptions.Velocity;
			}
		}

		public async Task GoOnWayAsync(INode from, INode to) {
			var delta = to.Position - from.Position;
			var sign = baseScale < 0 ? -1 : 1;

			// On a mostly horizontal segment the squirrel turns a quarter turn, chosen by the sign
			// of the base scale, and ScaleY is flipped by direction. For example, base scale 1 and
			// delta (-50, 10) give rotation -π/2 and a positive ScaleY.
			if (MathF.Abs(delta.X) > MathF.Abs(delta.Y)) {
				if (baseScale > 0) {
					Sender.Rotation = -MathF.PI / 2;
				} else {
					Sender.Rotation = +MathF.PI / 2;
				}

				if (delta.X < 0) {
					Sender.ScaleY = MathF.Abs(Sender.ScaleY) * sign;
				} else {
					Sender.ScaleY = -MathF.Abs(Sender.ScaleY) * sign;
				}
			} else {
				Sender.Rotation = 0;

				if (delta.Y < 0) {
					Sender.ScaleY = -MathF.Abs(Sender.ScaleY);
				} else {
					Sender.ScaleY = +MathF.Abs(Sender.ScaleY);
				}
			}

			await ObjectMover.StatNew(Sender, to.Position, Velocity);
		}

		public async void DoGoOnWayAsync() {
			IsGoing = true;
			try {
				StartPos = Graph.FindClosestNode(Sender.AbsolutePosition);
				FinishPos = Graph.GetRandomNode(StartPos);
				Way = AStar.FindPath(StartPos, FinishPos);
				await GoOnWayAsync();
			} catch (Exception exc) {
				Log.Instance.Exception(exc);
			}

			// IsGoing is cleared after success or a logged failure, so the next frame starts
			// another trip.
			IsGoing = false;
		}

		public async Task GoOnWayAsync() {
			// Starting at 1 walks each consecutive node pair, so a path with fewer than two nodes
			// causes no movement.
			for (int i = 1; i < Way.Count; i++) {
				var from = Way[i - 1];
				var to = Way[i];
				await GoOnWayAsync(from, to);
			}
		}

		public BasicAnimation FindAnimation(string name) {
			// Returns null when no animation component on the Animator has this name.
			return Animator.Components.OfType<BasicAnimation>().FirstOrDefault(c => c.Name == name);
		}
	}
}
