/*
 * Stores a camera path as a list of CameraPathPoint in local space; bounds, the collider and
 * editor points map these through GetFullTransform. GetSpline interpolates X, Y and CameraDistance
 * segment by segment with SplineGeometry, clamping neighbours at the ends through GetPoint.
 * CanvasRender draws the centre curve plus two side curves whose distance from the centre grows
 * with CameraDistance. The side curves are offset vertically in Stretch mode and horizontally,
 * scaled by 4/3, otherwise. The editing methods convert world positions back to local space with
 * the inverse transform and raise a transform change.
 */
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources.Mesh;
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class CameraPath : Geometry, IEditablePoints,ISplineTangets
    {
        /// <summary>
        /// Positions are stored in the path's local space; each consumer applies GetFullTransform
        /// itself.
        /// </summary>
        public List<CameraPathPoint> Points = new List<CameraPathPoint>();

        public DisplayMode DisplayMode { get; set; }

        /// <summary>
        /// The bounds grow by each transformed point; an empty list returns a freshly constructed
        /// Bounds.
        /// </summary>
        public override Bounds GetSelfBounds()
        {
            var result = new Bounds();

            var transform = GetFullTransform();
            foreach (var point in Points)
            {
                result.Test(point.Position * transform);
            }

            return result;
        }

        /// <summary>
        /// The polygon follows the points in list order.
        /// </summary>
        public override void FillCollider(CompoundCollider collider)
        {
            var polygonCollider = new PolygonCollider();
            var vertexes = new Vector[Points.Count];
            var transform = GetFullTransform();
            for (var i = 0; i < Points.Count; i++)
            {
                vertexes[i] = Points[i].Position * transform;
            }
            polygonCollider.SetVertexes(vertexes);
            collider.SubColliders.Add(polygonCollider);
        }

        /// <summary>
        /// Out-of-range indices clamp to the ends, so i = -1 returns the first point and i = Count
        /// returns the last. On an empty list the result is null.
        /// </summary>
        public CameraPathPoint GetPoint(int i)
        {
            //duplicate first and last points
            if (i < 0)
                return Points.FirstOrDefault();
            if (i >= Points.Count)
                return Points.LastOrDefault();
            return Points[i];
        }

        public Vector GetTangent(int i)
        {
            CameraPathPoint point1, point2;
            // Each axis, z included, takes its tangent from the two neighbours that PolylineHelper
            // returns.
            PolylineHelper.GetNeighbours(Points, false, i, out point1, out point2);
            return new Vector(
                SplineGeometry.GetTangent(point1.Position.x, point2.Position.x),
                SplineGeometry.GetTangent(point1.Position.y, point2.Position.y),
                SplineGeometry.GetTangent(point1.Position.z, point2.Position.z));
        }

        /// <summary>
        /// Each pair of consecutive points adds its start point, detail - 1 interpolated points,
        /// and its end point. Inner points therefore appear twice. With 3 points and detail 10
        /// there are 2 segments of 11 points, 22 in all. Fewer than two points give an empty array.
        /// Each result is moved by offset times the interpolated CameraDistance.
        /// </summary>
        Vector[] GetSpline( int detail,Vector offset)
        {
            var points = new List<Vector>();
            var t = GetFullTransform();
            for (var i = 1; i < Points.Count; i++)
            {
                var point0 = GetPoint(i - 2);
                var point1 = GetPoint(i - 1);
                var point2 = GetPoint(i);
                var point3 = GetPoint(i + 1);
                points.Add(new Vector(point1.Position,0)*t + offset * point1.CameraDistance);
                for (var j = 1; j < detail; j++)
                {
                    // For detail 10, step runs from 0.1 to 0.9; the endpoints at 0 and 1 are added
                    // outside this loop.
                    var step = j / (float)detail;
                    var p = SplineGeometry.GetValue(point0.Position.x, point1.Position.x, point2.Position.x, point3.Position.x, step, point1.Tension, point2.Tension);
                    var p2 = SplineGeometry.GetValue(point0.Position.y, point1.Position.y, point2.Position.y, point3.Position.y, step, point1.Tension, point2.Tension);
                    var p3 = SplineGeometry.GetValue(point0.CameraDistance, point1.CameraDistance, point2.CameraDistance, point3.CameraDistance, step, point1.Tension, point2.Tension);
                    // Interpolated points are built with a z of zero.
                    points.Add(new Vector(p, p2,0)*t + offset*p3);
                }
                points.Add(new Vector(point2.Position,0) * t + offset * point2.CameraDistance);
            }
            return points.ToArray();
        }

        public override void CanvasRender()
        {
            Canvas.DrawPolyline(GetFullColor(),GetSpline(10,Vector.Empty),false);
            if (DisplayMode == DisplayMode.Stretch)
            {
                Canvas.DrawPolyline(GetFullColor().MakeTransparent(0.5f), GetSpline(10, Vector.AxisY), false);
                Canvas.DrawPolyline(GetFullColor().MakeTransparent(0.5f), GetSpline(10, -Vector.AxisY), false);
            }
            else
            {
                // The horizontal offset is scaled by a 4:3 aspect ratio.
                var viewPort = 4f / 3f;//4 : 3
                Canvas.DrawPolyline(GetFullColor().MakeTransparent(0.5f), GetSpline(10, Vector.AxisX * viewPort), false);
                Canvas.DrawPolyline(GetFullColor().MakeTransparent(0.5f), GetSpline(10, -Vector.AxisX * viewPort), false);
            }
        }

        public EditablePointsMode EditablePointsMode
        {
            get
            {
                // Only above two points does the mode allow every operation; at two or fewer, only
                // moving and inserting are allowed.
                if (EditablePointsCount > 2)
                {
                    return EditablePointsMode.All;
                }
                return EditablePointsMode.Move | EditablePointsMode.Insert;
            }
        }
        public EditablePoint GetEditablePoint(int i)
        {
            var point = Points[i];
            // Attributes hold the stored point instance itself, not a copy.
            return new EditablePoint()
            {
                Attributes = point,
                Position = point.Position*GetFullTransform(),
            };
        }

        public void SetEditablePoint(int i, EditablePoint value)
        {
            // Attributes that are not a CameraPathPoint are replaced by a new point with default
            // settings. The position is then set from the world position converted to local space,
            // which also writes into the passed attributes object.
            Points[i] = value.Attributes as CameraPathPoint ?? new CameraPathPoint();
            Points[i].Position = value.Position * GetFullTransform().Inverse();
            RiseTransformChanged();
        }

        public void RemovePointAt(int index)
        {
            Points.RemoveAt(index);
            RiseTransformChanged();
        }
        public void InsertPointAt(int index, EditablePoint point)
        {
            // The same fallback and world-to-local conversion as SetEditablePoint apply here.
            var p = point.Attributes as CameraPathPoint ?? new CameraPathPoint();
            p.Position = point.Position * GetFullTransform().Inverse();
            Points.Insert(index,p);
            RiseTransformChanged();
        }
        public int EditablePointsCount
        {
            get { return Points.Count; }
        }
        public VisualObject EditablePointsOwner
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// All existing points are discarded. Each new point gets Fov 60 and Tension 0.5, and
        /// CameraDistance keeps its default.
        /// </summary>
        public void CreateVertices(Vector[] vectors)
        {
            var i = GetFullTransform().Inverse();
            Points.Clear();
            foreach (var v in vectors)
            {
                var localV = v*i;
                var point = new CameraPathPoint()
                {
                    Position = localV,
                    Fov = 60,
                    Tension = 0.5f,
                };
                Points.Add(point);
            }
        }
    }
}
