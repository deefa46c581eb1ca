/*
 * Draws a coloured vignette ring around the screen and animates its colour. VignettingFlash, the
 * static animator, writes its colour into the PostRenderVignetting singleton on each update.
 * Execute then rebuilds the ring mesh from the current colour and sizes and draws it, doing
 * nothing while the colour's alpha is zero.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using static RenriNex.Objects.Behaviors.Ease;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
	public class PostRenderArgs
	{
		public float Width;
		public float Height;
	}

	/// <summary>
	/// Анимация эффекта затемнения по краям экрана до определённого цвета
	///используется для плавного перехода от одного оформления уровня к другому
	/// </summary>
	public abstract class VignettingAnimator
	{
		public static VignettingFlash Flash = new VignettingFlash();

		protected float Duration;
		protected float Time;

		public abstract void OnUpdate(float dt);

		public static void UpdateAnimator(float time)
		{
			Flash.Update(time);
		}

		/// <summary>
		/// OnUpdate runs before Time advances, so it sees the previous time. Time is clamped to
		/// Duration, where the flash ends back at ColorA.
		/// </summary>
		public void Update(float time)
		{
			OnUpdate(time);
			Time += time;
			if (Time > Duration)
				Time = Duration;
		}

		public virtual void Start(float duration)
		{
			Duration = duration;
			Time = 0;
		}
	}

	/// <summary>
	/// Анимирует вспышку при смене эффекта затемнения по краям экрана
	/// для скрытия переключения эффекта
	/// </summary>
	public class VignettingFlash : VignettingAnimator
	{
		public Color ColorA = Color.Black;
		public Color ColorB = Color.DarkRed;

		public float OriginA = 0;

		public void Start(Color color, float duration)
		{
			ColorB = color;
			Start(duration);
		}

		public override void OnUpdate(float dt)
		{
            // t rises from A to B over the first half and falls back over the second; t = 0.75
            // gives an even mix. Durations under 0.01 hold ColorA.
            float t = Duration < 0.01f ? 0 : Time / Duration;         
            if (t < 0.5f)
            {
                t = Linear.Interpolate(t * 2);
                PostRenderVignetting.Instance.Color = Color.Lerp(ColorA, ColorB, t).Premul();
            }
            else
            {
                t = Linear.Interpolate(1 - ((t - 0.5f) * 2));
                PostRenderVignetting.Instance.Color = Color.Lerp(ColorA, ColorB, t).Premul();
            }
		}
	}

	/// <summary>
	/// Эффект заливки по краям экрана для оформления уровней
	/// </summary>
	public class PostRenderVignetting : IPostRender
	{
		public static PostRenderVignetting Instance = new PostRenderVignetting();

		public Color Color = Color.Black;
		public Vector2 Center = Vector2.Empty;
		public Vector2 OutSize = new Vector2(1.72f, 1.72f);
		public Vector2 InSize = new Vector2(0.85f, 0.85f);

		List<GraphicsCanvas.SolidVertex> _colorVertices = new List<GraphicsCanvas.SolidVertex>();
		SolidVertex[] _colorVerticesArray;

		List<short> _indices = new List<short>();
		short[] _indicesArray;

		public void Build()
		{
			if (Color.A == 0)
				return;

			// 64 steps around two ellipses. The outer one has radii OutSize and the full colour,
			// the inner one radii InSize and transparent black, so the colour fades inward.
			uint vs = 64;
			float angle = 0.0f;
			float angleStep = MathF.TwoPi / vs;

			float x0 = OutSize.x;
			float y0 = OutSize.y;

			float x1 = InSize.x;
			float y1 = InSize.y;


			_colorVertices.Clear();
			_indices.Clear();

			var center = Center;
			for (uint i = 0; i < vs; ++i)
			{
				//outer
				var v0 = center + new Vector2(
					x0 * MathF.Cos(angle),
					y0 * MathF.Sin(angle));

				//inner
				var v1 = center + new Vector2(
					x1 * MathF.Cos(angle),
					y1 * MathF.Sin(angle));

				angle += angleStep;

				_colorVertices.Add(new GraphicsCanvas.SolidVertex(v0.ToVector3(0.5f), Color));
				_colorVertices.Add(new GraphicsCanvas.SolidVertex(v1.ToVector3(0.5f), Color.TransparentBlack));

				// Even indices are outer vertices and odd ones inner. The modulo joins the last
				// step to the first, so i = 63 uses vertices 126, 127, 1 and 0. The result is 128
				// vertices and 384 indices.
				var i0 = i * 2;
				var i1 = i * 2 + 1;
				var i2 = (i + 1) % vs * 2 + 1;
				var i3 = (i + 1) % vs * 2;

				//outer - color

				// triangles
				_indices.Add((short)(i0));
				_indices.Add((short)(i1));
				_indices.Add((short)(i2));
				_indices.Add((short)(i0));
				_indices.Add((short)(i2));
				_indices.Add((short)(i3));
			}

			_colorVerticesArray = _colorVertices.ToArray();
			_indicesArray = _indices.ToArray();
		}

		public void Execute(PostRenderArgs e)
		{
			if (Color.A == 0)
				return;

			// The mesh is rebuilt on every call, so changes to Color, Center or the sizes show at
			// once.
			Build();

			PlatformFacade.Driver.Draw(Color.White, _colorVerticesArray, _colorVerticesArray.Length, _indicesArray, _indicesArray.Length);
		}
	}
}
