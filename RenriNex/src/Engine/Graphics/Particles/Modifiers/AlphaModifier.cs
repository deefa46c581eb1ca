/*
 * Sets a particle's alpha from a 256-entry lookup indexed by its age fraction; by default every
 * entry is 255, so particles stay opaque.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Particles.Modifiers
{
	public class AlphaModifier : Modifier
	{
		public const int MapSize = 256;
		public const int MapMax = 255;
		public byte[] AlphaMap;

		public AlphaModifier()
		{
			Init();
		}

		public void Init()
		{
			AlphaMap = new byte[MapSize];
			for (int i = 0; i < AlphaMap.Length; i++)
			{
				AlphaMap[i] = MapMax;
			}
		}

		public override void Update(float time, Particle particle)
		{
			if (AlphaMap == null)
			{
				Init();
			}
			if (AlphaMap == null)
			{
				return;
			}
			// A map of any other length is replaced, and its values are lost.
			if (AlphaMap.Length != MapSize)
			{
				Init();
			}

			// Example: AgePercent 0.5 gives index 127; values outside 0..1 clamp to the first or
			// last entry.
			int index = MathF.Clamp((int)(particle.AgePercent * 255), 0, MapMax);

			byte a = AlphaMap[index];
			particle.Color.A = a;
		}


	}
}
