/*
 * Sets a particle's red, green and blue from a 256-entry colour lookup indexed by its age
 * fraction, white by default; alpha is left to the alpha modifiers.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Particles.Modifiers
{
	public class ColorModifier:Modifier
	{
		public const int MapSize = 256;
		public const int MapMax = 255;
		public Color[] ColorMap;

		public ColorModifier()
		{
			Init();
		}

		public void Init()
		{
			ColorMap = new Color[MapSize];
			for (int i = 0; i < ColorMap.Length; i++)
			{
				ColorMap[i] = Color.White;
			}
		}

		public override void Update(float time, Particle particle)
		{
			if (ColorMap == null)
			{
				Init();
			}
			if (ColorMap == null)
			{
				return;
			}
			// A map of any other length is replaced by the all-white default.
			if (ColorMap.Length != MapSize)
			{
				Init();
			}

			// Example: AgePercent 0.25 reads entry 63.
			int index = MathF.Clamp((int)(particle.AgePercent * 255), 0, MapMax);

			Color color = ColorMap[index];
			particle.Color.R = color.R;
			particle.Color.G = color.G;
			particle.Color.B = color.B;
			
		}

	}
}
