/*
 * Scales a particle's drawn size by a 256-entry lookup indexed by its age fraction, 1 everywhere
 * by default.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Particles.Modifiers
{
	public class SizeModifier:Modifier
	{
		public const int MapSize = 256;
		public const int MapMax = 255;
		public float[] SizeMap;

		public SizeModifier()
		{
			Init();
		}

		public void Init()
		{
			SizeMap = new float[MapSize];
			for (int i = 0; i < SizeMap.Length; i++)
			{
				SizeMap[i] = 1.0f;
			}
		}

		public override void Update(float time, Particle particle)
		{
			if (SizeMap == null)
			{
				Init();
			}
			if (SizeMap == null)
			{
				return;
			}
			// A map of any other length is reset to all 1.0.
			if (SizeMap.Length != MapSize)
			{
				Init();
			}

			int index = MathF.Clamp((int)(particle.AgePercent * 255), 0, MapMax);

			float size = SizeMap[index];
			// SizeDiv2 is recomputed from Size each time, so scales do not compound: Size (8, 8)
			// with entry 0.5 gives SizeDiv2 (2, 2).
			particle.SizeDiv2 = particle.Size * size * 0.5f;
		}
	}
}
