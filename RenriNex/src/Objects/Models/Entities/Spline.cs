/*
 * Holds a polyline of local-space control points and renders it as a smooth curve that
 * SplineGeometry builds from the points, per-point tensions, the detail setting and the Closed
 * flag. Points and PointsAttributes are parallel lists; CheckAttributes rebuilds the attributes
 * with defaults whenever the two counts differ. GetFullTransform(true) maps local points to world
 * for vertices, bounds, colliders and editing, and its inverse maps world edits back. Rendering
 * rebuilds the curve each call and, when Width is positive, draws offset left and right edges. The
 * selection point and edge objects refer to the live Points list by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class Spline : Geometry, IEditablePolyline, IEditableVertices, ISelectionGeometry, IStaticDataContainer, IEditablePoints, ISplineTangets
    {
        #region Properes

        [BranoniaBrowsable(true), BranoniaPropertyIgnore]
        public List<SplinePointAttribute> SplinePointsAttributes { get { return PointsAttributes; } } 

        [BranoniaCategory("Spline"), BranoniaBrowsable(true), BranoniaDisplayName("Width"), BranoniaDescription("Width description")]
        public float Width { get; set; }

        [BranoniaBrowsable(false), BranoniaPropertyIgnore]
        public SplineGeometry SplinePoints { get; set; }

        [BranoniaCategory("Spline"), BranoniaBrowsable(true), BranoniaDisplayName("Closed"), BranoniaDescription("Closed description")]
        public bool Closed { get; set; }
        #endregion
        private float _tension;
        private LayerStaticData _staticData;

        #region Overrides
        /// <summary>
        /// Bounds cover the world-space control points; a spline with no points returns default
        /// bounds.
        /// </summary>
        public override Bounds GetSelfBounds()
        {
            var vertexes = GetVertexes();
            if (vertexes.Length == 0) return new Bounds();

            var bounds = new Bounds(vertexes[0], vertexes[0]);
            foreach (var v in vertexes)
                bounds.Test(v);

            return bounds;
        }
        /// <summary>
        /// On any count mismatch, every attribute is replaced with defaults, so per-point tensions
        /// and widths set before are lost.
        /// </summary>
        void CheckAttributes()
        {
            if (PointsAttributes == null || PointsAttributes.Count != Points.Count)
            {
                PointsAttributes = new List<SplinePointAttribute>();
                for (var i = 0; i < Points.Count; i++)
                    PointsAttributes.Add(new SplinePointAttribute());
            }
        }
        #endregion
        #region Render
        public float[] GetTensions() {
            CheckAttributes();
            // Effective tension is the point's tension times the spline Tension. For example, a
            // default point tension of 1 and a Tension of 0.5 give 0.5. _tension starts at 0, so
            // effective tensions are 0 until Tension is set.
            return PointsAttributes.Select(a => a.Tension * Tension).ToArray();
        }
        #endregion

        #region Inheritance
        /// <summary>
        /// Called, when object is added to scene
        /// </summary>
        public override void Load()
        {
            base.Load();

            // In play mode, splines with more than 100 points only log a warning, and Load leaves
            // SplinePoints unbuilt.
            if (Package.PlayMode && Points.Count > 100)
            {
                Log.Instance.Warning(string.Format("spline {0} has {1} vertices", Name, Points.Count));
                return;
            }

            CreateSplinePoints();
        }

        public void CreateSplinePoints()
        {
            SplinePoints = new SplineGeometry(Points, GetTensions(), Settings.Default.Detail, Closed);
        }

        /// <summary>
        /// Removes consecutive points that match in XY within the tolerance: for A, A, B, index 1
        /// is removed. Walking backwards keeps the indexes still to visit valid after RemoveAt.
        /// </summary>
        public override void EditorPostLoad()
        {
            if (Points == null) return;
            
            var attributesAligned = PointsAttributes != null && PointsAttributes.Count == Points.Count;
            for (var i = Points.Count - 1; i > 0; i--)
            {
                var p2 = Points[i];
                var p1 = Points[i - 1];
                if (Vector.EqualXY(p2, p1, 0.00000001f))
                {
                    Points.RemoveAt(i);
                    // Attributes are removed only when they were aligned with the points;
                    // otherwise CheckAttributes resets them later anyway.
                    if (attributesAligned)
                        PointsAttributes.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// The collider uses the world-space control points, not the smoothed curve.
        /// </summary>
        public override void FillCollider(CompoundCollider collider)
        {
            var sub = new PolygonCollider();
            sub.SetVertexes(GetVertexes());
            collider.SubColliders.Add(sub);
        }

        public override IEnumerable<Event> GetEvents()
        {
            return new Event[0];
        }

        protected override void UpdateCollider()
        {
        }
        #endregion
        #region Vertexes

        public Vector[] GetVertexes()
        {
            // ToArray copies the points, so the transform works on a separate array from the
            // Points list.
            var vertexes = Points.ToArray();
            var fullTransform = GetFullTransform(true);
            vertexes = fullTransform.TransformVectors(vertexes);
            return vertexes;
        }

        public Vector[] GetSmoothVertexes()
        {
            // The curve is rebuilt from the current points and stored in SplinePoints before it is
            // transformed to world space.
            SplinePoints = new SplineGeometry(Points, GetTensions(), Settings.Default.Detail, Closed);
            var vertexes = SplinePoints.GetVertexes();
            var fullTransform = GetFullTransform(true);
            vertexes = fullTransform.TransformVectors(vertexes);
            return vertexes;
        }

        /// <summary>
        /// Takes world-space vertices, gives each one the spline's world z and maps them into local
        /// space with the inverse transform. Clear and AddRange keep the same list instance, which
        /// the selection objects hold. Attributes are left as they are, so a changed count makes
        /// CheckAttributes reset them.
        /// </summary>
        public void SetVertexes(Vector[] value)
        {
            var z = AbsolutePosition.z;
            var matrix = GetFullTransform(true);
            matrix = matrix.Inverse();
            var localPoints = matrix.TransformVectors(value.Select(p => new Vector(p.x, p.y, z)).ToArray());
            Points.Clear();
            Points.AddRange(localPoints);
            SplinePoints = new SplineGeometry(Points, GetTensions(), Settings.Default.Detail, Closed);
        }
        #endregion
        #region Render

        public override void CanvasRender()
        {
            // The curve is rebuilt on every render, so point or tension edits show without any
            // explicit rebuild call.
            SplinePoints = new SplineGeometry(Points, GetTensions(), Settings.Default.Detail, Closed);
            var fullTransform = GetFullTransform(true);

            var areaPoints = fullTransform.TransformVectors(SplinePoints.GetVertexes());
            Canvas.DrawPolyline(Color, areaPoints, false);
            if (Width > float.Epsilon)
            {
                SplineGeometry leftWPoints, rightWPoints;
                GetWidthPoints(out leftWPoints, out rightWPoints);

                // The width edges use the spline colour with alpha 72, so they draw more faintly
                // than the centre line.
                var visColor = new Color(Color.R, Color.G, Color.B, 72);
                Canvas.DrawPolyline(visColor, fullTransform.TransformVectors(leftWPoints.GetVertexes()), false);
                Canvas.DrawPolyline(visColor, fullTransform.TransformVectors(rightWPoints.GetVertexes()), false);
            }
        }
        #endregion

        public Vector GetNormal(int i)
        {
            Vector p1, p2;
            // Neighbour lookup depends on Closed, which decides whether the ends wrap around.
            PolylineHelper.GetNeighbours(Points, Closed, i, out p1, out p2);
            return PolylineHelper.GetNormal(p1, Points[i], p2);
        }

        public Vector GetTangent(int i)
        {
            Vector p1, p2;
            PolylineHelper.GetNeighbours(Points, Closed, i, out p1, out p2);
            // Each component of the tangent comes from the previous and next neighbour values of
            // that component.
            return new Vector(SplineGeometry.GetTangent(p1.x, p2.x), SplineGeometry.GetTangent(p1.y, p2.y), SplineGeometry.GetTangent(p1.z, p2.z));
        }

        #region Properes

        public Matrix SelectionTransform { get { return GetFullTransform(true); } }
        public ISelectionMesh Mesh { get { return null; } }
        public IEnumerable<ISelectionPoint> SelectionPoints
        {
            get
            {
                // The cache is resized to the point count and only empty slots are filled, so
                // existing wrappers are reused. They refer by index, so after an insert or removal
                // a wrapper refers to whichever point now holds its index.
                Array.Resize(ref _selectionPoints, Points.Count);
                for (int i = 0; i < Points.Count; i++)
                    if (_selectionPoints[i] == null)
                        _selectionPoints[i] = new SplineSelectionPoint(this, Points, i);

                return _selectionPoints;
            }
        }
        public IEnumerable<ISelectionEdge> SelectionEdges
        {
            get
            {
                // No points gives null rather than an empty sequence.
                if (Points.Count == 0)
                    return null;

                if (Closed)
                {
                    // Closed splines get one edge per point, and the last edge wraps to point 0:
                    // three points give (0,1), (1,2), (2,0).
                    Array.Resize(ref _selectionEdges, Points.Count);
                    for (int i = 0; i < Points.Count; i++)
                    {
                        int prev = i + 1;
                        if (prev >= Points.Count)
                            prev = 0;

                        if (_selectionEdges[i] == null)
                            _selectionEdges[i] = new SplineSelectionEdge(this, Points, i, prev);
                    }
                }
                else
                {
                    // Open splines get Count - 1 edges; a single point gives an empty array.
                    Array.Resize(ref _selectionEdges, Points.Count - 1);
                    for (int i = 0; i < Points.Count - 1; i++)
                        if (_selectionEdges[i] == null)
                            _selectionEdges[i] = new SplineSelectionEdge(this, Points, i, i + 1);
                }

                return _selectionEdges;
            }
        }
        #endregion
        #region IStaticDataContainer


        #region Members

        /// <summary>
        /// Static render data is stored under the object's Id.
        /// </summary>
        string IStaticDataContainer.SavePath { get { return Id; } }

        bool IStaticDataContainer.IsStaticDataVisible()
        {
            return IsVisible;
        }

        LayerStaticData IStaticDataContainer.GetStaticRenderData()
        {
            return _staticData;
        }

        void IStaticDataContainer.SetStaticRenderData(LayerStaticData data)
        {
            _staticData = data;
        }

        public IVertexPaintOptions GetVertexPaintOptions()
        {
            return GetLayer()?.GetVertexPaintOptions();
        }

        #endregion

        public Layer GetStaticDataContainerLayer()
        {
            return GetLayer();
        }
        #endregion
        #region Not to save
        /// <summary>
        /// These are public fields. Code that edits Points directly should keep PointsAttributes
        /// the same length, or CheckAttributes will reset it.
        /// </summary>
        public List<Vector> Points = new List<Vector>();
        public List<SplinePointAttribute> PointsAttributes = new List<SplinePointAttribute>();

        [BranoniaCategory("Spline"), BranoniaBrowsable(true), BranoniaDisplayName("Tension"), BranoniaDescription("Tension description")]
        public float Tension {
            get { return _tension; }
            set {
                _tension = value;
            }
        }

        /// <summary>
        /// The left edge shifts each point along its normal by WidthL × Width / 2, and the right
        /// edge shifts it the opposite way by WidthR × Width / 2. With Width 4 and WidthL 1, the
        /// left offset is 2 units. Both edges reuse the centre line's tensions.
        /// </summary>
        void GetWidthPoints(out SplineGeometry leftWPoints, out SplineGeometry rightWPoints)
        {
            CheckAttributes();

            var widthPointsl = new List<Vector>();
            var widthPointsr = new List<Vector>();
            for (int i = 0; i < Points.Count; i++)
            {
                var normal = GetNormal(i);
                widthPointsl.Add(Points[i] + normal * (PointsAttributes[i].WidthL * Width * 0.5f));
                widthPointsr.Add(Points[i] + normal.Inverse() * (PointsAttributes[i].WidthR * Width * 0.5f));
            }

            var tensions = GetTensions();
            leftWPoints = new SplineGeometry(widthPointsl, tensions, Settings.Default.Detail, Closed);
            rightWPoints = new SplineGeometry(widthPointsr, tensions, Settings.Default.Detail, Closed);
        }

        #endregion
        #region IEditablePolyline
        
        ISelectionPoint[] _selectionPoints = new ISelectionPoint[0];
        ISelectionEdge[] _selectionEdges = new ISelectionEdge[0];

        public EditablePointsMode EditablePointsMode
        {
            get
            {
                var mode = EditablePointsMode.None;
                if (Closed)
                    mode = EditablePointsMode.Closed;

                // Splines with more than two points allow every operation; smaller ones allow only
                // moving and inserting. The Closed flag is added to the mode in both cases.
                if (EditablePointsCount > 2)
                    return EditablePointsMode.All | mode;

                return EditablePointsMode.Move | EditablePointsMode.Insert | mode;
            }
        }

        /// <summary>
        /// CheckAttributes is not called here, so the index must already be valid in
        /// PointsAttributes.
        /// </summary>
        public EditablePoint GetEditablePoint(int i)
        {
            return new EditablePoint
            {
                Attributes = this.PointsAttributes[i],
                Position =this.Points[i] * GetFullTransform(true)
            };
        }

        public void SetEditablePoint(int i, EditablePoint value)
        {
            CheckAttributes();
            var attr = value.Attributes as SplinePointAttribute ?? new SplinePointAttribute();

            // The world-space position is stored as a local point. Attributes that are null or not
            // SplinePointAttribute are replaced by defaults.
            Points[i] = value.Position * GetFullTransform(true).Inverse();
            PointsAttributes[i] = attr;
            RiseTransformChanged();
        }

        public void RemovePointAt(int index)
        {
            CheckAttributes();
            // CheckAttributes first makes both lists the same length, so removing the same index
            // from each keeps them parallel.
            Points.RemoveAt(index);
            PointsAttributes.RemoveAt(index);
            RiseTransformChanged();
        }

        public void InsertPointAt(int index, EditablePoint point)
        {
            CheckAttributes();
            var attr = point.Attributes as SplinePointAttribute ?? new SplinePointAttribute();
            // The point and its attribute are inserted at the same index so the two lists stay
            // parallel. The position is converted from world to local space first.
            Points.Insert(index, point.Position * GetFullTransform(true).Inverse());
            PointsAttributes.Insert(index, attr);
            RiseTransformChanged();
        }

        public int EditablePointsCount
        {
            get { return Points.Count; }
        }

        public VisualObject EditablePointsOwner
        {
            get { return this; }
        }

        #endregion
    }

    /// <summary>
    /// Exposes an edge as two indexes into the spline's own point list. Reads and writes go
    /// straight to those local-space points.
    /// </summary>
    public class SplineSelectionEdge : ISelectionEdge
    {
        public Spline OriginSpline;
        public List<Vector> OriginPoints;

        public int Index0;
        public int Index1;

        public SplineSelectionEdge(Spline originSpline, List<Vector> originPoints, int index0, int index1)
        {
            OriginSpline = originSpline;
            OriginPoints = originPoints;
            Index0 = index0;
            Index1 = index1;
        }

        public Vector A
        {
            get { return OriginPoints[Index0]; }
            set { OriginPoints[Index0] = value; }
        }

        public Vector B
        {
            get { return OriginPoints[Index1]; }
            set { OriginPoints[Index1] = value; }
        }
    }

    /// <summary>
    /// Exposes one local-space control point by index. Setting Position writes into the spline's
    /// point list.
    /// </summary>
    public class SplineSelectionPoint : ISelectionPoint
    {
        public Spline OriginSpline;
        public List<Vector> OriginPoints;

        public int Index;

        public SplineSelectionPoint(Spline originSpline, List<Vector> originPoints, int index)
        {
            OriginSpline = originSpline;
            OriginPoints = originPoints;
            Index = index;
        }

        public Vector Position
        {
            get { return OriginPoints[Index]; }
            set { OriginPoints[Index] = value; }
        }
    }
}
