/*
 * Rectangle geometry stored as a local-space LeftTop/RightBottom pair on an IRectangle source,
 * with y increasing upward so LeftTopY is the larger y. RectangleProxy forwards those corners to a
 * client. RectangleController edits them through size setters and editor handles, then calls Build
 * to put the corners back in order and recompute the centre. Its output methods turn the corners
 * into world-space handles, a polygon collider, a physics quad or four textured vertices. All of
 * these use the corner order left-top, left-bottom, right-bottom, right-top, and the vertex
 * methods add texture coordinates (0,0), (0,1), (1,1), (1,0).
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Platform.Rendering;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Physics.Portable;


namespace RenriNex.Objects.Models.Entities
{
	public class RectangleProxy : IRectangle
	{
		readonly IRectangleProxyClient _client;

		public RectangleProxy(IRectangleProxyClient client) {
			_client = client;
		}

		public Vector LeftTop {
			get { return _client.LeftTop; }
			set { _client.LeftTop = value; }
		}

		public Vector RightBottom {
			get { return _client.RightBottom; }
			set { _client.RightBottom = value; }
		}

		public VisualObject Source {
			get { return _client.Source; }
		}

		/// <summary>
		/// Each single-component setter rebuilds the corner, reading the other component back
		/// unchanged.
		/// </summary>
		public float LeftTopX {
			get { return LeftTop.x ; }
			set { LeftTop = new Vector(value, LeftTopY); }
		}

		public float LeftTopY {
			get { return LeftTop.y; }
			set { LeftTop = new Vector(LeftTopX, value); }
		}

		public float RightBottomX {
			get { return RightBottom.x; }
			set { RightBottom = new Vector(value, RightBottomY); }
		}

		public float RightBottomY {
			get { return RightBottom.y; }
			set { RightBottom = new Vector(RightBottomX, value); }
		}
	}

	public class RectangleController
	{
		readonly IRectangle _rectangleSource;

		/// <summary>
		/// Local-space midpoint of the corners, valid after Build.
		/// </summary>
		Vector _centr;

		public RectangleController(IRectangle rectangleSource) {
			_rectangleSource = rectangleSource;
		}

		public float Width {
			get { return _rectangleSource.RightBottomX - _rectangleSource.LeftTopX; }

			// Centres the width on local x 0.
			set {
				_rectangleSource.LeftTopX = -value / 2f;
				_rectangleSource.RightBottomX = value / 2f;

				Build();
			}
		}

		public float WidthLeftBounded {
			get { return _rectangleSource.RightBottomX - _rectangleSource.LeftTopX; }

			// Keeps the left edge and moves the right edge.
			set {
				_rectangleSource.RightBottomX = _rectangleSource.LeftTopX + value;

				Build();
			}
		}

		public float Height {
			get { return _rectangleSource.LeftTopY - _rectangleSource.RightBottomY; }

			// Writes the edges in reverse order and relies on Build to swap them: a value of 10
			// gives LeftTopY -5 and RightBottomY 5, which Build turns into 5 and -5.
			set {
				_rectangleSource.LeftTopY = -value / 2f;
				_rectangleSource.RightBottomY = value / 2f;

				Build();
			}
		}

		public float HeightTopBounded {
			get { return _rectangleSource.LeftTopY - _rectangleSource.RightBottomY; }

			// Keeps the top edge and moves the bottom down by value; a negative value puts the
			// bottom above the top until Build swaps them.
			set {
				_rectangleSource.RightBottomY = _rectangleSource.LeftTopY - value;

				Build();
			}
		}

		public Bounds GetBounds() {
			var v = GetVertexes();

			if (v.Length == 0)
				return new Bounds();

			var res = new Bounds(v[0], v[0]);
			foreach (var t in v)
				res.Test(t);

			return res;
		}

		internal void Build() {
			// Refreshes the object's cached full transform.
			_rectangleSource.Source.GetFullTransform(true);

			// Swapping keeps LeftTopX <= RightBottomX and LeftTopY >= RightBottomY after edits
			// that push one edge past the other.
			if (_rectangleSource.LeftTopX > _rectangleSource.RightBottomX) {
				var t = _rectangleSource.LeftTopX;
				_rectangleSource.LeftTopX = _rectangleSource.RightBottomX;
				_rectangleSource.RightBottomX = t;
			}

			if (_rectangleSource.LeftTopY < _rectangleSource.RightBottomY) {
				var t = _rectangleSource.LeftTopY;
				_rectangleSource.LeftTopY = _rectangleSource.RightBottomY;
				_rectangleSource.RightBottomY = t;
			}

			_centr = (_rectangleSource.LeftTop + _rectangleSource.RightBottom) / 2f;
		}

		public void FillCollider(CompoundCollider collider) {
			var c = new PolygonCollider();
			var v = GetRenderVetexes();
			// The collider is added only when it accepts the four world corners.
			if (c.SetVertexes(v))
				collider.SubColliders.Add(c);
		}

		public void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures) {
			var v = GetVertexes();
			// Skips index 0, the centre, and passes the four corners.
			fixtures.Add(body.CreateFixtureQuad(v[1], v[2], v[3], v[4], density));
		}

		/// <summary>
		/// Overwrites the first four entries of vertices, transforms them by transform and resets
		/// bounds to enclose them.
		/// </summary>
		public void FillVertices(RenderVertex[] vertices, Bounds bounds, Matrix transform, byte alpha = 1) {
			bounds.Clear();

			var color = _rectangleSource.Source.GetFullColor();
			color.A = (byte)(color.A * alpha >> 8);

			vertices[0] = new RenderVertex(_rectangleSource.LeftTop, color.Value, 0, 0);
			vertices[1] = new RenderVertex(_rectangleSource.LeftTopX, _rectangleSource.RightBottomY, 0, color.Value, 0, 1);
			vertices[2] = new RenderVertex(_rectangleSource.RightBottom, color.Value, 1, 1);
			vertices[3] = new RenderVertex(_rectangleSource.RightBottomX, _rectangleSource.LeftTopY, 0, color.Value, 1, 0);

			for (var i = 0; i < 4; i++) {
				vertices[i].Position *= transform;
				bounds.Test(vertices[i].Position);
			}
		}

		/// <summary>
		/// Grows bounds without clearing it first.
		/// </summary>
		public void FillBounds(Bounds bounds, Matrix transform) {
			bounds.Test(new Vector(_rectangleSource.LeftTopX, _rectangleSource.LeftTopY) * transform);
			bounds.Test(new Vector(_rectangleSource.LeftTopX, _rectangleSource.RightBottomY) * transform);
			bounds.Test(new Vector(_rectangleSource.RightBottomX, _rectangleSource.RightBottomY) * transform);
			bounds.Test(new Vector(_rectangleSource.RightBottomX, _rectangleSource.LeftTopY) * transform);
		}


		/// <summary>
		/// Local-space quad with each edge moved inward by its matching amount, at full alpha.
		/// Example: corners (0,10) and (20,0) with l 2, t 1, r 3 and b 4 give x 2..17 and y 4..9.
		/// </summary>
		public RenderVertex[] GetSpriteBatchedVetexes(float l, float t, float r, float b) {
			var color = _rectangleSource.Source.GetFullColor();
			color.A = 255;
			var color2 = color.Value;

			var t0 = new RenderVertex(_rectangleSource.LeftTopX + l, _rectangleSource.LeftTopY - t, 0, color2, 0, 0);
			var t1 = new RenderVertex(_rectangleSource.LeftTopX + l, _rectangleSource.RightBottomY + b, 0, color2, 0, 1);
			var t2 = new RenderVertex(_rectangleSource.RightBottomX - r, _rectangleSource.RightBottomY + b, 0, color2, 1, 1);
			var t3 = new RenderVertex(_rectangleSource.RightBottomX - r, _rectangleSource.LeftTopY - t, 0, color2, 1, 0);

			return new[] {
				t0,
				t1,
				t2,
				t3
			};
		}

		public RenderVertex[] GetSpriteBatchedVetexes(byte alpha = 1) {
			var color = _rectangleSource.Source.GetFullColor();
			color.A = (byte)(color.A * alpha >> 8);
			var color2 = color.Value;

			var t0 = new RenderVertex(_rectangleSource.LeftTop, color2, 0, 0);
			var t1 = new RenderVertex(_rectangleSource.LeftTopX, _rectangleSource.RightBottomY, 0, color2, 0, 1);
			var t2 = new RenderVertex(_rectangleSource.RightBottom, color2, 1, 1);
			var t3 = new RenderVertex(_rectangleSource.RightBottomX, _rectangleSource.LeftTopY, 0, color2, 1, 0);

			return new[] {
				t0,
				t1,
				t2,
				t3
			};
		}

		/// <summary>
		/// World-space corners without the centre.
		/// </summary>
		public Vector[] GetRenderVetexes() {
			var m = _rectangleSource.Source.GetFullTransform(true);

			Vector[] v = {
				_rectangleSource.LeftTop * m,
				new Vector(_rectangleSource.LeftTopX, _rectangleSource.RightBottomY) * m,
				_rectangleSource.RightBottom * m,
				new Vector(_rectangleSource.RightBottomX, _rectangleSource.LeftTopY) * m,
			};

			return v;
		}

		/// <summary>
		/// Editing handle layout: the centre, then the four corners in world space.
		/// </summary>
		public Vector[] GetVertexes() {
			var m = _rectangleSource.Source.GetFullTransform(true);

			Vector[] v = {
				_centr * m,

				_rectangleSource.LeftTop * m,
				new Vector(_rectangleSource.LeftTop.x, _rectangleSource.RightBottom.y) * m,
				_rectangleSource.RightBottom * m,
				new Vector(_rectangleSource.RightBottom.x, _rectangleSource.LeftTop.y) * m,
			};

			return v;
		}

		/// <summary>
		/// Locking a dimension removes the handles that would change it. With both locked only the
		/// centre is left. lockW leaves the centre plus the top and bottom edge midpoints, and
		/// lockH the centre plus the left and right midpoints.
		/// </summary>
		public Vector[] GetVertexes(bool lockW, bool lockH) {
			var m = _rectangleSource.Source.GetFullTransform(true);

			if (lockW & lockH) {
				Vector[] v1 = {
					_centr * m,
				};

				return v1;
			}

			if (lockW) {
				var xx = (_rectangleSource.LeftTop.x + _rectangleSource.RightBottom.x) * 0.5f;

				Vector[] v1 = {
					_centr * m,

					new Vector(xx, _rectangleSource.LeftTop.y) * m,
					new Vector(xx, _rectangleSource.RightBottom.y) * m,
				};

				return v1;
			}

			if (lockH) {
				var yy = (_rectangleSource.LeftTop.y + _rectangleSource.RightBottom.y) * 0.5f;

				Vector[] v1 = {
					_centr * m,

					new Vector(_rectangleSource.LeftTop.x, yy) * m,
					new Vector(_rectangleSource.RightBottom.x, yy) * m,
				};

				return v1;
			}

			return GetVertexes();
		}

		/// <summary>
		/// Expects the five-entry layout of GetVertexes(). If the centre moved, the whole object
		/// moves: the pivot is set to the local centre and the position to the new point. For a
		/// parented object, x and y are converted into parent space, while z is taken from the new
		/// point directly.
		/// </summary>
		public void SetVertexes(Vector[] value) {
			var m = _rectangleSource.Source.GetFullTransform(true);
			var v = GetVertexes();

			if (!Vector.Equal(_centr * m, value[0], BranoniaMathUtils.FloatTolerance)) {
				var np = value[0];

				_rectangleSource.Source.PivotX = _centr.x;
				_rectangleSource.Source.PivotY = _centr.y;

				if (_rectangleSource.Source.Parent == null)
					_rectangleSource.Source.Transform.Position = new Vector(np.X, np.Y, np.Z);
				else {
					var m1 = _rectangleSource.Source.Parent.GetFullTransform(true).Inverse();
					var np1 = np * m1;
					_rectangleSource.Source.Transform.Position = new Vector(np1.X, np1.Y, np.Z);
				}

				Build();
				return;
			}

			// Otherwise each moved corner is turned back into local space. The two off-diagonal
			// corners each set one x edge and one y edge, and Build reorders any edges dragged
			// past each other.
			var m1_ = m.Inverse();

			if (!Vector.Equal(v[1], value[1], BranoniaMathUtils.FloatTolerance))
				_rectangleSource.LeftTop = value[1] * m1_;

			if (!Vector.Equal(v[2], value[2], BranoniaMathUtils.FloatTolerance)) {
				var rtp = value[2] * m1_;
				_rectangleSource.RightBottomY = rtp.y;
				_rectangleSource.LeftTopX = rtp.x;
			}

			if (!Vector.Equal(v[3], value[3], BranoniaMathUtils.FloatTolerance))
				_rectangleSource.RightBottom = value[3] * m1_;

			if (!Vector.Equal(v[4], value[4], BranoniaMathUtils.FloatTolerance)) {
				var rtp = value[4] * m1_;
				_rectangleSource.LeftTopY = rtp.y;
				_rectangleSource.RightBottomX = rtp.x;
			}

			Build();
		}

		/// <summary>
		/// Rebuilds first so the outline matches the current corners and transform.
		/// </summary>
		public void CanvasRender(Canvas canvas) {
			Build();
			canvas.DrawPolyline(_rectangleSource.Source.Color, GetRenderVetexes(), true);
		}
	}
}
