/*
 * Abstract base for rectangle-shaped GUI objects. Two corner vectors are stored here, by default a
 * 100 by 100 square around the origin, and the object hands itself to a RectangleController as the
 * rectangle. Self bounds, collider shapes, vertex editing and canvas drawing all go through that
 * controller. The object owns its CompoundCollider and rebuilds it from scratch in UpdateCollider.
 * CanvasRender draws onto whatever Canvas was assigned beforehand.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    public abstract class GuiObject : ImmediateRenderItem, ICanvasUpdater, IEditableVertices, IRectangle
    {
        private Vector _leftTop;
        private Vector _rightBottom;

        /// <summary>
        /// Reads and writes the corners through this object; subclasses reach it through the
        /// Controller property.
        /// </summary>
        private readonly RectangleController _controller;

        protected RectangleController Controller { get { return _controller; } }

        protected GuiObject()
        {
            _leftTop = new Vector(-50, -50);
            _rightBottom = new Vector(50, 50);

            _controller = new RectangleController(this);
        }

        /// <summary>
        /// Returns the controller's bounds as they stand, without calling Build first.
        /// </summary>
        public override Bounds GetSelfBounds()
        {
            return _controller.GetBounds();
        }

        /// <summary>
        /// Collider returned by GetCollider and refilled by UpdateCollider.
        /// </summary>
        readonly CompoundCollider _collider = new CompoundCollider();

        protected override Collider GetCollider()
        {
            return _collider;
        }

        protected override void UpdateCollider()
        {
            // The sub-colliders are cleared first so that each update replaces the shapes instead
            // of adding to them.
            _collider.SubColliders.Clear();
            _controller.FillCollider(_collider);
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Canvas Canvas { get; set; }

        public void CanvasRender()
        {
            _controller.CanvasRender(Canvas);
        }

        public Vector[] GetVertexes()
        {
            return _controller.GetVertexes();
        }

        public void SetVertexes(Vector[] value)
        {
            _controller.SetVertexes(value);
        }

        [BranoniaBrowsable(false)]
        public Vector LeftTop
        {
            get { return _leftTop; }
            set { _leftTop = value; }
        }

        [BranoniaBrowsable(false)]
        public Vector RightBottom
        {
            get { return _rightBottom; }
            set { _rightBottom = value; }
        }

        [BranoniaBrowsable(false)]
        public VisualObject Source
        {
            get { return this; }
        }

        /// <summary>
        /// The four component properties write one coordinate of the stored corner field in place,
        /// leaving the other coordinate unchanged.
        /// </summary>
        [BranoniaBrowsable(false)]
        public float LeftTopX
        {
            get { return _leftTop.x; }
            set { _leftTop.x = value; }
        }

        [BranoniaBrowsable(false)]
        public float LeftTopY
        {
            get { return _leftTop.y; }
            set { _leftTop.y = value; }
        }

        [BranoniaBrowsable(false)]
        public float RightBottomX
        {
            get { return _rightBottom.x; }
            set { _rightBottom.x = value; }
        }

        [BranoniaBrowsable(false)]
        public float RightBottomY
        {
            get { return _rightBottom.y; }
            set { _rightBottom.y = value; }
        }
    }
}
