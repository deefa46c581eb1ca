/*
 * Represents a terrain stripe as a spline through editable points stored in local space.
 * BuildBatch rebuilds two splines: one from world-space vertices for editor drawing, and one from
 * local points. When the stripe is closed, it samples the local spline at roughly FillingStep
 * spacing and triangulates the samples into Triangles. Drawing is done by layer components: fill
 * and stripe layers render in priority order, and edge layers add physics fixtures to the body.
 * GetVertexes and SetVertexes convert between local points and world positions through the full
 * transform. BuildBatch runs again on load, on every render and canvas render, and after
 * SetVertexes.
 */
using System.Collections.Generic;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Components;
using RenriNex.Utilities;
using System.Linq;
using RenriNex.Mathematics.Triangulation;

namespace RenriNex.Objects.Models.Entities.CustomObjects
{
    public class TerrainStripe : RenderUpdater, ICanvasUpdater, IEditablePolyline
    {
        #region Properties

        private float _tension;

        [BranoniaCategory("TerrainStripe")]
        [BranoniaDisplayName("Closed")]
        [BranoniaDescription("Closed description")]
        [BranoniaBrowsable(true)]
        public bool Closed { get; set; }

        /// <summary>
        /// Sets the target distance between sampled filling points along the spline; each segment
        /// is split into a whole number of equal parts near this length.
        /// </summary>
        private float _fillingStep = 100f;

        [BranoniaBrowsable(true)]
        [BranoniaCategory("TerrainStripe")]
        [BranoniaDescription("FillingStep description")]
        [BranoniaDisplayName("FillingStep")]
        public float FillingStep
        {
            get { return _fillingStep; }
            set { _fillingStep = value; }
        }
        [BranoniaDescription("Tension description")]
        [BranoniaCategory("TerrainStripe")]
        [BranoniaDisplayName("Tension")]
        [BranoniaBrowsable(true)]
        public float Tension { get { return _tension; }
            set { _tension = value; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Built from world-space vertices; the editor canvas draws it as the stripe's outline.
        /// </summary>
        private SplineGeometry _splineGeometry;

        /// <summary>
        /// Replaced only when the stripe is closed; for an open stripe the last array built stays
        /// in place.
        /// </summary>
        public Triangle[] Triangles = new Triangle[0];

        public List<Vector> Points = new List<Vector>();

        /// <summary>
        /// Built from local points and returned by GetSplineGeometry; the filling samples are taken
        /// along it.
        /// </summary>
        private SplineGeometry _spline;

        public SplineGeometry GetSplineGeometry()
        {
            return _spline;
        }

        #endregion

        #region Methods

        public override void Load()
        {
            base.Load();
            BuildBatch();
        }

        protected override Collider GetCollider()
        {
            return new BoxCollider();
        }

        protected override void UpdateCollider()
        {
        }

        public override Bounds GetBounds()
        {
            throw new System.NotImplementedException();
        }

        public override void SwapBuffers()
        {
        }

        public override void UpdateRender(ContentBundle renderEngine)
        {
        }

        [BranoniaBrowsable(false)]
        public override bool TransformWithCPU { get { return true; } }

        /// <summary>
        /// Rebuilds the geometry, then renders the stripe layers in ascending RenderPriority.
        /// OrderBy is stable, so layers with equal priority keep their component order.
        /// </summary>
        public override void Render(Renderer renderer)
        {
            BuildBatch();
            List<TerrainStripeLayer> layers = new List<TerrainStripeLayer>();

            foreach (ObjectComponent t in Components)
            {
				TerrainStripeLayer layer = t as TerrainStripeLayer;
				if(layer != null)
				{
					layers.Add (layer);
				}
            }

            IOrderedEnumerable<TerrainStripeLayer> sortedLayers = layers.OrderBy(l => l.RenderPriority);

            foreach(TerrainStripeLayer layer in sortedLayers)
            {
                layer.Render(renderer);
            } 
        }

        public void BuildBatch()
        {
            //Spline Geometry
            _splineGeometry = new SplineGeometry(new List<Vector>(GetVertexes()), Tension, Settings.Default.Detail, Closed);
            if (Closed)
            {
                _spline = new SplineGeometry(new List<Vector>(Points), Tension,
                    Settings.Default.Detail, Closed);

                List<Vector> fillingVetexes = new List<Vector>();
                List<float> distances = _spline.BasicPointsDistances;
                // Treats consecutive entries as arc-length positions of the spline's basic points
                // and fills each span between them.
                for (int index = 1; index < distances.Count; index++)
                {
                    float l1 = distances[index - 1];
                    float l2 = distances[index];
                    float or = FillingStep;

                    float deltaL = l2 - l1;
                    // Example: a span of 260 with a step of 100 gives 2.6, which rounds to 3 parts
                    // of about 86.67 each. Points are sampled at l1, l1+86.67 and l1+173.33.
                    int partsCount = (int)MathF.Round(deltaL / or);
                    // Spans shorter than half a step round to zero parts; clamping to one still
                    // adds the span's start point.
                    if(partsCount <= 0)
                    {
                        partsCount = 1;
                    }
                    float partLenght = deltaL/partsCount;

                    // Only each span's start is added here; its end becomes the start of the next
                    // span, and the loop does not add the end of the final span.
                    fillingVetexes.Add(_spline.GetPointByDist(l1));

                    float nextL = l1 + partLenght;
                    while (nextL < l2)
                    {
                        fillingVetexes.Add(_spline.GetPointByDist(nextL));
                        nextL += partLenght;
                    }
                }

                // Fewer than three samples cannot form a polygon, so the fill is emptied instead
                // of calling the triangulator.
                if(fillingVetexes.Count < 3)
                {
                    Triangles = new Triangle[0];
                }
                else
                {
                    Triangles = Triangulator.TriangulatePolygon(fillingVetexes.ToArray());
                }
            }
            else
            {
                _spline = new SplineGeometry(new List<Vector>(Points), Tension,
                    Settings.Default.Detail, false);
            }
        }

        /// <summary>
        /// Measures bounds in world space from the transformed points, starting at the first point
        /// so the origin is not included. With no points, it returns an empty Bounds.
        /// </summary>
        public override Bounds GetSelfBounds()
        {
            Vector[] vectors = GetVertexes();

           
            if(vectors == null)
            {
                return new Bounds();
            }

            if(vectors.Length == 0)
            {
                return new Bounds();
            }

            Bounds result = new Bounds(vectors[0], vectors[0]);
			
			foreach(Vector vector in vectors)
			{
				result.Test(vector);
			}
			
			return result;
        }
		
		/// <summary>
		/// Acts only when no body exists yet, so repeated calls add no duplicate fixtures. Each
		/// edge layer attaches its fixtures to the same body.
		/// </summary>
		public override void CreateCollider()
		{
			if(Body == null)
			{
				CreateBody();
				foreach(ObjectComponent component in this.Components)
				{
					TerrainStripeEdgeLayer terrainStripeEdgeLayer = component as TerrainStripeEdgeLayer;
					if(terrainStripeEdgeLayer != null)
					{
						terrainStripeEdgeLayer.CreateFixtures(Body);
					}
				}
				
				
			}
		}

        #endregion

        #region IEditable

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Canvas Canvas { get; set; }

        /// <summary>
        /// Draws the world-space outline, then lets each fill layer draw itself on the canvas with
        /// the stripe's full transform.
        /// </summary>
        public void CanvasRender()
        {
			BuildBatch();

            Canvas.DrawPolyline(GetFullColor(), _splineGeometry.GetVertexes(), false);
			foreach(ObjectComponent component in this.Components)
			{
				TerrainStripeFillLayer terrainStripeFillLayer = component as TerrainStripeFillLayer;
				if(terrainStripeFillLayer != null)
				{
					terrainStripeFillLayer.RenderCanvaas(Canvas, GetFullTransform(true));
				}
			}
        }

        public Vector[] GetVertexes()
        {
            // Transforms a copy of the points, so editing the returned array does not change
            // Points.
            return GetFullTransform(true).TransformVectors(Points.ToArray());
        }

        /// <summary>
        /// Maps world positions back to local space and flattens z to zero. For example, with an
        /// identity transform, world (10, 5, 3) is stored as (10, 5, 0). The geometry is then
        /// rebuilt at once.
        /// </summary>
        public void SetVertexes(Vector[] value)
        {
            Points = new List<Vector>(GetFullTransform(true).Inverse().TransformVectors(value));
            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = new Vector(Points[i].x, Points[i].y, 0);
            }
            BuildBatch();
        }

        #endregion
    }
}
