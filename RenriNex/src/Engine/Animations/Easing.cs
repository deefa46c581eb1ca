using RenriNex.Mathematics;
using System;

namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// Represents an easing for animations.
	/// </summary>
	public abstract class Easing
	{
		// Back easing settings
		private static float s = 1.70158f;
		/// <summary>
		/// Overshoot for the in-out back curve, equal to s times 1.525.
		/// </summary>
		private static float s2 = 2.5949094f;

		#region Ease methods

		/// <summary>
		/// Ease a value.
		/// </summary>
		/// <param name="value">The value to ease</param>
		/// <returns>A float with the same range as the given value, but eased</returns>
		public abstract float Ease(float value);

		/// <summary>
		/// Linear easing (no easing) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float Linear(float k) { return k; }

		/// <summary>
		/// Quadratic easing (t^2) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuadraticIn(float k) { return k * k; }

		/// <summary>
		/// Quadratic easing (t^2) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuadraticOut(float k) { return k * (2f - k); }

		/// <summary>
		/// Quadratic easing (t^2) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuadraticInOut(float k)
		{
			// The input is doubled so each half of the curve runs over 0 to 1, then scaled by 0.5
			// and offset to meet at 0.5.
			if ((k *= 2.0f) < 1.0f) return 0.5f * k * k;
			return -0.5f * ((k -= 1) * (k - 2) - 1f);
		}

		/// <summary>
		/// Cubic easing (t^3) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float CubicIn(float k) { return k * k * k; }

		/// <summary>
		/// Cubic easing (t^3) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float CubicOut(float k) { return 1f + ((k -= 1f) * k * k); }

		/// <summary>
		/// Cubic easing (t^3) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float CubicInOut(float k)
		{
			if ((k *= 2.0f) < 1) return 0.5f * k * k * k;
			return 0.5f * ((k -= 2) * k * k + 2);
		}

		/// <summary>
		/// Quartic easing (t^4) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuarticIn(float k) { return k * k * k * k; }

		/// <summary>
		/// Quartic easing (t^4) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuarticOut(float k) { return 1f - ((k -= 1f) * k * k * k); }

		/// <summary>
		/// Quartic easing (t^4) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuarticInOut(float k)
		{
			if ((k *= 2.0f) < 1) return 0.5f * k * k * k * k;
			return -0.5f * ((k -= 2) * k * k * k - 2);
		}

		/// <summary>
		/// Quintic easing (t^5) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuinticIn(float k) { return k * k * k * k * k; }

		/// <summary>
		/// Quintic easing (t^5) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuinticOut(float k) { return 1f + ((k -= 1f) * k * k * k * k); }

		/// <summary>
		/// Quintic easing (t^5) from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float QuinticInOut(float k)
		{
			if ((k *= 2.0f) < 1) return 0.5f * k * k * k * k * k;
			return 0.5f * ((k -= 2) * k * k * k * k + 2);
		}

		/// <summary>
		/// Sinusoidal easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float SinusoidalIn(float k) { return 1f - MathF.Cos(k * MathF.PI / 2f); }

		/// <summary>
		/// Sinusoidal easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float SinusoidalOut(float k) { return MathF.Sin(k * MathF.PI / 2f); }

		/// <summary>
		/// Sinusoidal easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float SinusoidalInOut(float k) { return 0.5f * (1f - MathF.Cos(MathF.PI * k)); }

		/// <summary>
		/// Exponential easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float ExponentialIn(float k) { return k != 0f ? MathF.Pow(1024f, k - 1f) : 0f; }

		/// <summary>
		/// Exponential easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float ExponentialOut(float k) { return k != 1f ? 1f - MathF.Pow(2, -10f * k) : 1f; }

		/// <summary>
		/// Exponential easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float ExponentialInOut(float k)
		{
			// Endpoints are returned exactly because the power terms only approach 0 and 1.
			if (k == 0f) return 0f;
			if (k == 1f) return 1f;
			// 1024 equals 2 to the 10th, so this mirrors the ExponentialIn curve on the first
			// half.
			if ((k *= 2.0f) < 1f) return 0.5f * MathF.Pow(1024f, k - 1f);
			return 0.5f * (-MathF.Pow(2f, -10f * (k - 1f)) + 2f);
		}

		/// <summary>
		/// Circular easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float CircularIn(float k) { return 1f - MathF.Sqrt(1f - k * k); }

		/// <summary>
		/// Circular easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float CircularOut(float k) { return MathF.Sqrt(1f - ((k -= 1f) * k)); }

		/// <summary>
		/// Circular easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float CircularInOut(float k)
		{
			// Inputs outside 0 to 1 make the square root argument negative and give NaN.
			if ((k *= 2.0f) < 1f) return -0.5f * (MathF.Sqrt(1f - k * k) - 1);
			return 0.5f * (MathF.Sqrt(1f - (k -= 2f) * k) + 1f);
		}

		/// <summary>
		/// Elastic easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float ElasticIn(float k)
		{
			// Endpoints are fixed exactly because the damped sine does not land on 0 and 1 there.
			if (k == 0f) return 0f;
			if (k == 1f) return 1f;
			// Period 0.4 with phase 0.1 gives an oscillation that is zero at the segment end.
			return -MathF.Pow(2f, 10f * (k -= 1f)) * MathF.Sin((k - 0.1f) * MathF.TwoPi / 0.4f);
		}

		/// <summary>
		/// Elastic easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float ElasticOut(float k)
		{
			if (k == 0f) return 0f;
			if (k == 1f) return 1f;
			return MathF.Pow(2f, -10f * k) * MathF.Sin((k - 0.1f) * MathF.TwoPi / 0.4f) + 1f;
		}

		/// <summary>
		/// Elastic easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float ElasticInOut(float k)
		{
			if ((k *= 2.0f) < 1f) return -0.5f * MathF.Pow(2f, 10f * (k -= 1f)) * MathF.Sin((k - 0.1f) * MathF.TwoPi / 0.4f);
			return MathF.Pow(2f, -10f * (k -= 1f)) * MathF.Sin((k - 0.1f) * MathF.TwoPi / 0.4f) * 0.5f + 1f;
		}

		/// <summary>
		/// Back easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float BackIn(float k) { return k * k * ((s + 1f) * k - s); }

		/// <summary>
		/// Back easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float BackOut(float k) { return ((k -= 1f) * k * ((s + 1f) * k + s) + 1f); }

		/// <summary>
		/// Back easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float BackInOut(float k)
		{
			if ((k *= 2.0f) < 1f) return 0.5f * (k * k * ((s2 + 1f) * k - s2));
			return 0.5f * ((k -= 2f) * k * ((s2 + 1f) * k + s2) + 2f);
		}

		/// <summary>
		/// Bounce easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float BounceIn(float k) { return 1f - BounceOut(1f - k); }

		/// <summary>
		/// Bounce easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float BounceOut(float k)
		{
			// Four parabolic arcs split at 1, 2, 2.5 and 2.625 over 2.75, each peaking at a
			// smaller height ending at 1.
			if (k < 1f / 2.75f)
			{
				return 7.5625f * k * k;
			}
			else if (k < 2f / 2.75f)
			{
				return 7.5625f * (k -= 1.5f / 2.75f) * k + 0.75f;
			}
			else if (k < 2.5f / 2.75f)
			{
				return 7.5625f * (k -= 2.25f / 2.75f) * k + 0.9375f;
			}
			return 7.5625f * (k -= 2.625f / 2.75f) * k + 0.984375f;
		}


		/// <summary>
		/// Bounce easing from http://wiki.unity3d.com/index.php/Tween
		/// </summary>
		public static float BounceInOut(float k)
		{
			// The in half runs BounceIn at double speed and the out half BounceOut, each scaled
			// into half the range.
			if (k < 0.5f) return BounceIn(k * 2f) * 0.5f;
			return BounceOut(k * 2f - 1f) * 0.5f + 0.5f;
		}
		#endregion
	}
}
