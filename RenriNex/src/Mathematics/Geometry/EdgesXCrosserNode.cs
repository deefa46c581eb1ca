/*
 * Recursive node of a binary interval tree on x. Each node halves its range [From, To) at Mid. An
 * edge whose two end x values fall in one half goes to that child, created on demand. An edge
 * spanning Mid stays at the node, and at depth 8 every edge stays. A query at x checks the node's
 * own edges, then descends into only one child, because each child's edges lie wholly inside its
 * half.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Mathematics.Geometry
{
	[GenerateBooster]
	public class EdgesXCrosserNode
	{
		public void SetRange(float from, float to)
		{
			this.From = from;
			this.To = to;
			this.Mid = (from + to) * 0.5f;
		}

		/// <summary>
		/// With a ≤ b the test is half-open [a, b); with a &gt; b it is open (b, a). An end exactly
		/// at Mid therefore belongs to the right half, not the left.
		/// </summary>
		public static bool Between(float value, float a, float b)
		{
			if (a > b)
			{
				return b < value && value < a;
			}
			return a <= value && value < b;
		}

		public static bool Include(Edge e, float from, float to)
		{
			return EdgesXCrosserNode.Between(e.A.x, from, to) && EdgesXCrosserNode.Between(e.B.x, from, to);
		}

		public bool HasEdge(Edge e)
		{
			for (int i = 0; i < this.Edges.Count; i++)
			{
				if (Vector.EqualXY(this.Edges[i].A, e.A, 1E-08f) && Vector.EqualXY(this.Edges[i].B, e.B, 1E-08f))
				{
					return true;
				}
				if (Vector.EqualXY(this.Edges[i].A, e.B, 1E-08f) && Vector.EqualXY(this.Edges[i].B, e.A, 1E-08f))
				{
					return true;
				}
			}
			return false;
		}

		public bool AddEdge(Edge e)
		{
			// Vertical edges are never stored, and the call returns false. The line at their x
			// would touch them along a span, not at one point.
			if (MathF.Equal(e.A.x, e.B.x, 1E-08f))
			{
				return false;
			}
			// The root is level 0, so the tree has at most nine levels; nodes at level 8 keep
			// whatever reaches them.
			if (this.Level == 8)
			{
				// HasEdge matches in either direction within 1e-8, so an edge met twice, even
				// reversed, is stored once.
				if (this.HasEdge(e))
				{
					return false;
				}
				this.Edges.Add(e);
			}
			else if (EdgesXCrosserNode.Include(e, this.From, this.Mid))
			{
				if (this.Left == null)
				{
					this.Left = new EdgesXCrosserNode
					{
						Level = this.Level + 1
					};
					this.Left.SetRange(this.From, this.Mid);
				}
				return this.Left.AddEdge(e);
			}
			else if (EdgesXCrosserNode.Include(e, this.Mid, this.To))
			{
				if (this.Right == null)
				{
					this.Right = new EdgesXCrosserNode
					{
						Level = this.Level + 1
					};
					this.Right.SetRange(this.Mid, this.To);
				}
				return this.Right.AddEdge(e);
			}
			else
			{
				if (this.HasEdge(e))
				{
					return false;
				}
				this.Edges.Add(e);
			}
			return true;
		}

		public int FillCrosses(float x, List<Vector> values)
		{
			int count = 0;
			foreach (Edge edge in this.Edges)
			{
				Vector item;
				if (Edge.GetCrossX2D(edge.A, edge.B, x, out item))
				{
					values.Add(item);
					count++;
				}
			}
			// Only one side is searched. Edges in the other child have both ends in the other
			// half, so the line cannot reach them.
			if (x < this.Mid)
			{
				if (this.Left != null)
				{
					count += this.Left.FillCrosses(x, values);
				}
			}
			else if (this.Right != null)
			{
				count += this.Right.FillCrosses(x, values);
			}
			return count;
		}

		public const int MaxLevel = 8;

		public int Level;

		public float From;

		public float Mid;

		public float To;

		public EdgesXCrosserNode Left;

		public EdgesXCrosserNode Right;

		public List<Edge> Edges = new List<Edge>();
	}
}
