using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Mathematics.Geometry
{
	/// <summary>
	/// Indexes the edges of all contours by x for vertical-line crossing queries; every contour is
	/// closed by an edge from its last point back to the first.
	/// </summary>
	public class EdgesXCrosser
	{
		public EdgesXCrosser(Vector[][] contour)
		{
			// With several contours, one crosser per contour is kept as well, for ContainsSolid.
			if (contour.Length > 1)
			{
				this._childsCrosses = (from c in contour
				select new EdgesXCrosser(new Vector[][]
				{
					c
				})).ToArray<EdgesXCrosser>();
			}
			this._contour = contour;
			float num = 1E+10f;
			float num2 = -1E+10f;
			for (int i = 0; i < contour.Length; i++)
			{
				for (int j = 0; j < contour[i].Length; j++)
				{
					float x = contour[i][j].x;
					if (x < num)
					{
						num = x;
					}
					if (x > num2)
					{
						num2 = x;
					}
				}
			}
			// Root range is the x span padded by 10% on each side; 0..100 becomes -10..110.
			this._root.SetRange(num - (num2 - num) * 0.1f, num2 + (num2 - num) * 0.1f);
			for (int k = 0; k < contour.Length; k++)
			{
				Vector[] array = contour[k];
				for (int l = 0; l < array.Length; l++)
				{
					Vector a = (l == 0) ? array[array.Length - 1] : array[l - 1];
					Vector b = array[l];
					this._root.AddEdge(new Edge(a, b));
				}
			}
		}

		public int FillCrosses(float x, List<Vector> values)
		{
			int num = this._root.FillCrosses(x, values);
			if (num % 2 != 0)
			{
				values.Clear();
				num = this._root.FillCrosses(Math.Max(System.MathF.BitIncrement(x), x + 1E-07f), values);
			}
			return num;
		}

		/// <summary>
		/// Always treats contours as closed and flips a vertex's normals when a probe 0.1 units out
		/// lands inside, so normals face outward.
		/// </summary>
		public NormalData2D[][] CreateNormals()
		{
			NormalData2D[][] array = new NormalData2D[this._contour.Length][];
			for (int i = 0; i < this._contour.Length; i++)
			{
				Vector[] array2 = this._contour[i];
				array[i] = new NormalData2D[array2.Length];
				int num = array2.Length;
				if (Vector.Equal(array2[0], array2.Last<Vector>(), 0.01f))
				{
					num--;
				}
				for (int j = 0; j < num; j++)
				{
					int num2 = (j == 0) ? (num - 1) : (j - 1);
					int num3 = (j == num - 1) ? 0 : (j + 1);
					Vector vector = array2[num3] - array2[j];
					Vector vector2 = array2[j] - array2[num2];
					array[i][j].PrevNormal = vector2.RotateZ90CCW().Normalize();
					array[i][j].NextNormal = vector.RotateZ90CCW().Normalize();
					array[i][j].Normal = (array[i][j].NextNormal + array[i][j].PrevNormal).Normalize();
					if (this.Contains(array2[j] + array[i][j].Normal * 0.1f))
					{
						array[i][j].PrevNormal *= -1f;
						array[i][j].NextNormal *= -1f;
						array[i][j].Normal *= -1f;
					}
				}
				if (Vector.Equal(array2[0], array2.Last<Vector>(), 0.01f))
				{
					array[i][array2.Length - 1] = array[i][0];
				}
			}
			return array;
		}

		/// <summary>
		/// A point inside any single contour counts; holes are not subtracted.
		/// </summary>
		public bool ContainsSolid(Vector v)
		{
			if (this._contour.Length == 1)
			{
				return this.Contains(v);
			}
			if (this._childsCrosses != null)
			{
				foreach (EdgesXCrosser edgesXCrosser in this._childsCrosses)
				{
					if (edgesXCrosser.Contains(v))
					{
						return true;
					}
				}
			}
			return false;
		}

		public bool Contains(Vector v)
		{
			List<Vector> list = new List<Vector>();
			this.FillCrosses(v.x, list);
			list.Sort((Vector a, Vector b) => a.y.CompareTo(b.y));
			for (int i = list.Count - 1; i > 0; i--)
			{
				Vector a2 = list[i - 1];
				Vector b2 = list[i];
				if (Vector.Equal(a2, b2, 1E-08f))
				{
					list.RemoveAt(i);
				}
			}
			for (int j = 1; j < list.Count; j += 2)
			{
				Vector vector = list[j - 1];
				Vector vector2 = list[j];
				if (v.y >= vector.y && v.y <= vector2.y)
				{
					return true;
				}
			}
			return false;
		}

		private Vector[][] _contour;

		private EdgesXCrosser[] _childsCrosses;

		private readonly EdgesXCrosserNode _root = new EdgesXCrosserNode();
	}
}
