/*
 * Circle that also serves as a point light for the renderer. Each Updated call copies its world
 * position and radius into the PointLight, recomputes a bounding box of the light's reach and
 * reports itself to the scene. The remaining members answer the render light interface from that
 * state and from the object's own properties.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities
{
	[GenerateBooster]
	public class Light : Circle, IUpdated, IRenderLightItem
	{
		readonly PointLight _pointLight = new PointLight();

		private float _intensity = 1;
		Bounds _bounds = new Bounds();

		public PointLight GetPointLight() {
			return _pointLight;
		}

		[BranoniaBrowsable(true)]
        [BranoniaDisplayName("Intensity")]
        [BranoniaCategory("Light")]
        [BranoniaDescription("Intensity description")]
		public float Intensity {
			get { return _intensity; }
			set { _intensity = value; }
		}

		public override void CanvasRender() {
			base.CanvasRender();

			// Draws a spoke from the centre handle to each outline handle, on top of the circle
			// outline.
			var v = GetVertexes();
			for (var i=1;i<v.Count();i++)
				Canvas.DrawEdges(Color, new[] {v[0], v[i]});
		}

		public void Updated(UpdatedArgs e) {
			// World position of the local origin.
			_pointLight.Position = Vector.Empty * GetFullTransform(true);
			_pointLight.Radius = Radius;

			// Radius is subtracted from and added to the light position to form the box corners; z
			// on both corners is then set back to the light's z, so the box is flat.
			_bounds.Min = _pointLight.Position - Radius;
			_bounds.Min.z = _pointLight.Position.z;
			_bounds.Max = _pointLight.Position + Radius;
			_bounds.Max.z = _pointLight.Position.z;

			Scene.UpdateLight(this);
		}

		[BranoniaPropertyIgnore]
		[BranoniaBrowsable(false)]
		public int GeometryNodeId { get; set; }

		[BranoniaPropertyIgnore]
		[BranoniaBrowsable(false)]
		public RenderQueues RenderQueue { get; private set; }

		[BranoniaPropertyIgnore]
		[BranoniaBrowsable(false)]
		public float ZOrder { get; private set; }

		public Bounds GetBounds() {
			return _bounds;
		}

		public bool IsStatic {
			get { return false; }
		}

		public bool GetVisiblity() {
			return IsVisible;
		}

		public void SwapBuffers() {
		}

		public Vector GetPosition() {
			return AbsolutePosition;
		}

		public float GetRadius() {
			return Radius;
		}

		public Color GetColor() {
			return GetFullColor();
		}

		public float GetIntensity() {
			return Intensity;
		}
	}
}
