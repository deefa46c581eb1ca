/*
 * Simulates and renders a fixed pool of particles, with four vertices per particle in RenderData.
 * Each InternalUpdate steps the live particles through the Modifiers and Particle.Update and moves
 * dead ones behind the live ones. It spawns new particles through Area, then Starters, then
 * Particle.Init, and writes each live quad into RenderData while growing Bounds. Update adds a
 * start delay and a one-time pre-warm around this; Start, Stop and Terminate switch between
 * running, draining and stopped.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Graphics.Particles.Areas;
using RenriNex.Engine.Graphics.Particles.Starters;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
using RenriNex.Script;

namespace RenriNex.Engine.Graphics.Particles
{
	public class EmitterImage
	{
		public Vector ImageLeftTop;
		public Vector ImageRightTop;
		public Vector ImageLeftBottom;
		public Vector ImageRightBottom;
	}

	public class Emitter
	{
		public ShapeArea ShapeArea = new ShapeArea()
		{
			Position = Vector.Empty,
			Rx = 50,
			Ry = 50,
		};
		/// <summary>
		/// The single default image maps the whole texture; Particle.UpdateRender picks an entry by
		/// FrameIndex.
		/// </summary>
		public EmitterImage[] Images = new EmitterImage[]{
			new EmitterImage()
			{
				ImageLeftTop = new Vector(0, 0),
				ImageRightTop = new Vector(1, 0),
				ImageLeftBottom = new Vector(0, 1),
				ImageRightBottom = new Vector(1, 1),
			}};
		public RandomStarter Starter = new RandomStarter();

		public Area Area;
		public List<Starter> Starters = new List<Starter>();

		public List<Modifier> Modifiers = new List<Modifier>();
		
		private int _count = 100;

		public int Count
		{
			get { return _count; }
			set
			{
				if (_count == value) return;
				_count = value;
				// Resizing the pool drops particles from the end or appends new ones, and
				// reallocates RenderData.
				NormalizeCount();
			}
		}

		/// <summary>
		/// The constructor's NormalizeCount call replaces this value; the default Count of 100
		/// yields 400.
		/// </summary>
		public int VerticesCount = 100;
		public float GenerationSpeed = 10f;
		public Color Color = Color.White;
		public List<Particle> Particles = new List<Particle>();
		public RenderVertex[] RenderData;
		public Bounds Bounds = new Bounds();

		/// <summary>
		/// Fractional number of live particles. Spawning adds GenerationSpeed * timeDelta to it, so
		/// at speed 10 with 0.016 s frames it grows by 0.16 per frame, and a new particle appears
		/// on about every seventh frame.
		/// </summary>
		private float _actualParticlesCount;
		public float Time;
		public float Duration;

		public Emitter()
		{
			this.Area = this.ShapeArea;
			Starters.Add(this.Starter);
			NormalizeCount();
		}

		public void NormalizeCount()
		{
			while (this.Particles.Count > this._count)
			{
				this.Particles.RemoveAt(this.Particles.Count - 1);
			}

			while (this.Particles.Count < this._count)
			{
				this.Particles.Add(new Particle());
			}

			VerticesCount = _count*4;

			// Count must not be negative, since the array length is Count * 4.
			RenderData = new RenderVertex[VerticesCount];
		}
		public int RenderCount
		{
			// Only whole particles are drawn: a count of 7.6 gives 28 vertices.
			get { return ((int) _actualParticlesCount)*4; }
		}

		private void Update(float timeDelta, Particle particle)
		{
			for (int index = 0; index < Modifiers.Count; index++)
			{
				Modifiers[index].Update(timeDelta, particle);
			}
			particle.Update(timeDelta);
		}

		private void Start(Particle particle)
		{
			this.Area.Start(particle);

			for (int index = 0; index < Starters.Count; index++)
			{
				Starters[index].Start(particle);
			}

			particle.Init();
		}

		readonly ScriptCommandState _stopState = new ScriptCommandState {IsExecuting = false};

		private bool _stoped = true;

		public bool IsStoped
		{
			get { return _stoped; }
		}

		public void Start()
		{
			_stoped = false;
			_stopState.IsExecuting = false;
			_actualParticlesCount = 0;
			Time = 0;
			// Restarts the delay countdown and re-arms the one-time pre-warm of StartTime seconds;
			// particles left in the pool are reused, not cleared.
			_startTime = 0;
			StartDelta = StartTime;
		}

		public ScriptCommandState Stop( Action callback)
		{
			// Only stops spawning; InternalUpdate lets the live particles run out, then clears
			// IsExecuting on the returned state and marks the emitter stopped.
			_stopState.IsExecuting = true;
			return _stopState;
		}

		public void Terminate()
		{
			_stopState.IsExecuting = false;
			// Stops at once: live particles are no longer updated or drawn.
			_stoped = true;
		}

		public float _startTime;
		public float StartTimeOut;
		public float StartTime;
		public float StartDelta;

		public void InternalUpdate(float timeDelta, float hightLightLevel, Matrix transform)
		{
			if (_stoped) return;


			Bounds.Clear();	

			// Live particles occupy Particles[0..count); the rest of the pool holds spare or dead
			// particles.
			int count = (int) _actualParticlesCount;
			if (count > _count)
			{
				count = _count;
			}


			for (int i = 0; i < count; i++)
			{
				Particle particle = Particles[i];
				Update(timeDelta, particle);
			
				if (particle.Die)
				{
					if (count > 0)
					{
						// A dead particle swaps with the last live one, and i-- makes the
						// swapped-in particle get its update this frame, so each live particle is
						// updated once.
						Particles[i] = Particles[count - 1];
						Particles[count - 1] = particle;
						i--;
					}
					count--;
					// Decrementing the float count keeps its fractional part for the next spawn.
					_actualParticlesCount--;
				}
			}



			int renderCount = count;
			if (!_stopState.IsExecuting)
			{
				if (count < Count)
				{
					// A Duration of about zero means spawning never ends; otherwise spawning stops
					// once Time reaches Duration.
					if (Duration < 1e-08f || Time < Duration)
					{
						_actualParticlesCount += GenerationSpeed * timeDelta;
					}
				}
				renderCount = (int) _actualParticlesCount;
				if (renderCount > Count)
				{
					_actualParticlesCount = Count;
					renderCount = Count;
				}

				for (int i = count; i < renderCount; i++)
				{
					Start(Particles[i]);
					// Only the spawn position is transformed; velocity and later motion are not,
					// so moving the transform does not carry particles already emitted.
					Particles[i].Position = Particles[i].Position*transform;
					// A tiny step runs the modifiers once, so colour, alpha, size and frame are
					// set before the particle is first drawn.
					Update(0.001f, Particles[i]);
				}
			}
			else
			{
				if (count == 0)
				{
					_stopState.IsExecuting = false;
					_stoped = true;
					_actualParticlesCount = 0;
				}

			}

			if (renderCount > 0)
			{
				int index = 0;
				for (int i = 0; i < renderCount; i++)
				{
					Particles[i].UpdateRender(timeDelta, hightLightLevel, this.Color, this.RenderData, index, this.Images);
					// Bounds grow from particle centres only, not from quad corners.
					Bounds.Test(Particles[i].Position);
					// Each particle owns four consecutive vertices, so particle i writes
					// RenderData[4i..4i+3].
					index += 4;
				}
			}

			Time += timeDelta;
		}

		public void Update(float timeDelta, float hightLightLevel, Matrix transform)
		{
			// During the StartTimeOut delay nothing is simulated or drawn.
			if (_startTime < StartTimeOut)
			{
				_startTime += timeDelta;
				return;
			}

			if (StartDelta > 0.001f)
			{
				// The pre-warm uses fixed 0.1 s steps: StartDelta 0.35 runs steps at 0, 0.1, 0.2
				// and 0.3, four steps or 0.4 s in all. This frame's timeDelta is not applied.
				for (float time = 0; time < StartDelta; time += 0.1f)
				{
					InternalUpdate(0.1f, hightLightLevel, transform);
				}
				StartDelta = 0;
			}
			else
			{
				InternalUpdate(timeDelta, hightLightLevel, transform);
			}
		}

		public void Reset()
		{
			// Only the float count is zeroed, so the next update treats every particle as gone;
			// the stopped state does not change.
			_actualParticlesCount = 0;
		}
	}
}
