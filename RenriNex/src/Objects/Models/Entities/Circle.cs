/*
 * Circle shape that caches a world-space centre and two polygon outlines, rebuilt from the full
 * transform when it changes. Editor handles, bounds and physics fixtures read the cached centre
 * and the 8-point outline. Drawing uses the 24-point outline, and hit testing uses a circle
 * collider scaled by the full x scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Physics.Portable;

namespace RenriNex.Objects.Models.Entities
{
	[GenerateBooster]
    public class Circle : PhysicsGeometry, IEditableVertices
	{
		Matrix _matrix;
		Vector _centr;

		CircleGeometry _renderCircle;
		CircleGeometry _fixCircle;

		const int FixPointsCount = 8;
		const int RenderPointsCount = 24;

		static float Eps {
			get { return BranoniaMathUtils.FloatTolerance; }
		}

		private float _radius = 100f;

		[BranoniaBrowsable(true)]
        [BranoniaDisplayName("Radius")]
        [BranoniaCategory("Circle")]
        [BranoniaDescription("Radius description")]
		public float Radius {
			get { return _radius; }
			set {
				_radius = value;
				Build(false);
			}
		}

		/// <summary>
		/// With test true, the rebuild is skipped when the full transform matches the cached one
		/// within Eps. The Radius setter passes false because a radius change leaves the matrix
		/// unchanged.
		/// </summary>
		void Build(bool test = true) {
			var m = GetFullTransform(true);

			if (test && Matrix.Equal(_matrix, m, Eps)) return;
			_matrix = m;

			// World position of the local origin.
			_centr = default(Vector) * m;
			_renderCircle = new CircleGeometry(_radius, RenderPointsCount, _centr);
			_fixCircle = new CircleGeometry(_radius, FixPointsCount, _centr);
		}

		public override Bounds GetSelfBounds() {
			Build();

			var v = GetVertexes();

			if (v.Length == 0)
				return new Bounds();

			var res = new Bounds(v[0], v[0]);
			foreach (var t in v)
				res.Test(t);

			return res;
		}

		public override void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures) {
			// Uses the centre cached by the last Build.
			fixtures.Add(body.CreateFixtureCircle(_centr, Radius, density));
		}

		/// <summary>
		/// Handle layout: index 0 is the centre, followed by the 8 outline points.
		/// </summary>
		public Vector[] GetVertexes() {
			var v = new List<Vector>() { _centr };
			v.AddRange(_fixCircle.GetVertexes());
			return v.ToArray();
		}

		/// <summary>
		/// If the centre handle (index 0) moved, the object is translated, with the point converted
		/// into parent space when there is a parent. Otherwise the first outline handle that moved
		/// sets Radius to its distance from the centre, and later handles are ignored.
		/// </summary>
		public virtual void SetVertexes(Vector[] value) {
			var v = GetVertexes();

			if (Math.Abs(v[0].x - value[0].x) > Eps || Math.Abs(v[0].y - value[0].y) > Eps) {
				if (Parent == null)
					Transform.Position = value[0];
				else {
					var m = Parent.GetFullTransform(true).Inverse();
					Transform.Position = value[0] * m;
				}
				return;
			}

			for (var i = 1; i < value.Length; i++)
				if (Math.Abs(v[i].x - value[i].x) > Eps || Math.Abs(v[i].y - value[i].y) > Eps) {
				Radius = (value[i] - _centr).GetLength();
					return;
				}
		}

		public override void FillCollider(CompoundCollider collider) {
			var subcollider = new CirleCollider();
			subcollider.SetCircle(AbsolutePosition , Radius * GetFullScale().x);
			collider.SubColliders.Add(subcollider);
		}

		public override void CanvasRender() {
			Build();
			Canvas.DrawPolyline(Color, _renderCircle.GetVertexes(), true);
        }
    }
}
