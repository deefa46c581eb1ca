/*
 * Scalar curve helpers and plain point records. lerp blends two values without clamping u, while
 * conic and cubic nest lerp calls to evaluate quadratic and cubic Bézier curves.
 */
using System.Linq;

namespace TorneVio
{
	public class Common
	{
		public static float lerp(float from, float to, float u) {
			return from + u * (to - from);
		}

		public static float conic(float p0, float p1, float p2, float u) {
			return lerp(lerp(p0, p1, u), lerp(p1, p2, u), u);
		}

		public static float cubic(float p0, float p1, float p2, float p3, float u) {
			return conic(lerp(p0, p1, u), lerp(p1, p2, u), lerp(p2, p3, u), u);
		}
	}

	public class Point {
		public string id { get; set; }
		public float x { get; set; }
		public float y { get; set; }
		public bool vacant { get; set; }
	}

	public class Point2D {
		public float x { get; set; }
		public float y { get; set; }
	}
}
