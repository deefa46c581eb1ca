/*
 * Builds quad indices (two triangles per four vertices) by copying from four precalculated tables
 * instead of computing them on each call. The tables are filled once, when the first instance is
 * constructed.
 */
using System;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class QuadsIndexer : Indexer
	{
		static QuadsIndexer()
		{
		}

		public QuadsIndexer()
		{
			if (PrecalculatedIndices == null)
			{
				Precalculate();
			}
		}

		/// <summary>
		/// For 8 vertices this gives (8/2)*3 = 12 indices, the same count that DoIndexing copies.
		/// </summary>
		public override int GetIndexesCount(int verticesCount)
		{
			return ((verticesCount / 2) * 3);
		}

		public const int PrecalculationPrimitives = 8192;
		public const int PrecalculationSize = PrecalculationPrimitives * 6;

		public static ushort[][] PrecalculatedIndices;

		/// <summary>
		/// One table is built for each possible startIndex % 4. Table k holds 8192 quads starting
		/// at vertex k, 6 indices each. The largest value, 3 + 4*8191 + 3 = 32770, fits in a
		/// ushort.
		/// </summary>
		public static void Precalculate()
		{
			PrecalculatedIndices = new ushort[4][];

			for (int precalc = 0; precalc < 4; precalc++)
			{
				PrecalculatedIndices[precalc] = new ushort[PrecalculationSize];

				var StartVertex = precalc;

				int IndexCount = 0;

				for (var primco = 0; primco < PrecalculationPrimitives; primco++)
				{
					PrecalculatedIndices[precalc][IndexCount++] = (ushort)(StartVertex);
					PrecalculatedIndices[precalc][IndexCount++] = (ushort)(StartVertex + 1);
					PrecalculatedIndices[precalc][IndexCount++] = (ushort)(StartVertex + 2);

					PrecalculatedIndices[precalc][IndexCount++] = (ushort)(StartVertex);
					PrecalculatedIndices[precalc][IndexCount++] = (ushort)(StartVertex + 2);
					PrecalculatedIndices[precalc][IndexCount++] = (ushort)(StartVertex + 3);

					StartVertex += 4;
				}
			}
		}

		/// <summary>
		/// For startIndex 10, the code uses table 2 from position (10/4)*6 = 12, where quad indices
		/// start at vertex 10. Eight vertices copy 12 indices. Remainder vertices beyond a multiple
		/// of four are ignored. Runs past 8192 quads cause Array.Copy to throw.
		/// </summary>
		public override void DoIndexing(ushort[] indices, int offset, int verticesCount, int startIndex)
		{
			var startVertex = (startIndex % 4);
			var startOffset = (startIndex / 4) * 6;

			var indexCount = (verticesCount / 4) * 6;

			Array.Copy(PrecalculatedIndices[startVertex], startOffset, indices, offset, indexCount);
		}
	}
}
