/*
 * Models a rectangle as two corner vectors, LeftTop and RightBottom, which default to a 100 by 100
 * box centred on the origin. Width, Height, bounds, vertices, the collider and fixtures, and
 * drawing are all forwarded to a RectangleController that holds this instance. The corners reach
 * the property browser in three ways: as public fields, through explicit IRectangle properties,
 * and as separate X and Y properties. All three ways read and write the same two fields.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Physics;
using RenriNex.Physics.Portable;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class Rectangle : PhysicsGeometry, IEditableVertices, IRectangle
    {
        /// <summary>
        /// This is created as the last step of the constructor, after the corners hold their
        /// defaults, because a field initializer cannot pass this.
        /// </summary>
        private readonly RectangleController _controller;
        public Vector LeftTop;
        public Vector RightBottom;

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Width")]
        [BranoniaDescription("Width description")]
        [BranoniaCategory("Rectangle")]
        [BranoniaPropertyIgnore]
        public float Width
        {
            // Width has no field of its own, so both reading and writing go through the
            // controller.
            get { return _controller.Width; }
            set { _controller.Width = value; }
        }

        [BranoniaDisplayName("Height")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Rectangle")]
        [BranoniaPropertyIgnore]
        [BranoniaDescription("Height description")]
        public float Height
        {
            // Height works like Width and has no storage in this class.
            get { return _controller.Height; }
            set { _controller.Height = value; }
        }

        public override Bounds GetSelfBounds()
        {
            // The bounds come from the controller, not from reading LeftTop and RightBottom here.
            return _controller.GetBounds();
        }

        public Rectangle()
        {
            // These defaults span (-50,-50) to (50,50), which is 100 wide and 100 high.
            LeftTop = new Vector(-50, -50);
            RightBottom = new Vector(50, 50);
            _controller = new RectangleController(this);
        }

        public override void FillCollider(CompoundCollider collider)
        {
            _controller.FillCollider(collider);
        }

        public override void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures)
        {
            _controller.AddFixtures(body, density, fixtures);
        }

        public Vector[] GetRenderVertexes()
        {
            // This calls the controller's GetRenderVetexes, which is a separate query from the
            // GetVertexes list used by IEditableVertices.
            return _controller.GetRenderVetexes();
        }

        public Vector[] GetVertexes()
        {
            return _controller.GetVertexes();
        }

        public void SetVertexes(Vector[] value)
        {
            // Vertex edits are handed to the controller and are not written to LeftTop or
            // RightBottom in this class.
            _controller.SetVertexes(value);
        }

        public override void CanvasRender()
        {
            _controller.CanvasRender(Canvas);
        }

        [BranoniaDisplayName("LeftTop")]
        [BranoniaCategory("Rectangle")]
        [BranoniaDescription("LeftTop description")]
        [BranoniaBrowsable(true)]
        Vector IRectangle.LeftTop
        {
            get { return LeftTop; }
            set { LeftTop = value; }
        }

        [BranoniaCategory("Rectangle")]
        [BranoniaDescription("RightBottom description")]
        [BranoniaDisplayName("RightBottom")]
        [BranoniaBrowsable(true)]
        Vector IRectangle.RightBottom
        {
            get { return RightBottom; }
            set { RightBottom = value; }
        }

        [BranoniaBrowsable(false)]
        public VisualObject Source
        {
            // This returns the rectangle itself and is hidden from the property browser.
            get { return this; }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("LeftTopX")]
        [BranoniaDescription("LeftTopX description")]
        [BranoniaCategory("Rectangle")]
        public float LeftTopX
        {
            get { return LeftTop.x; }
            // A new Vector is built that keeps the current Y; with LeftTop at (-50,-50), setting
            // LeftTopX to 10 gives (10,-50).
            set { LeftTop = new Vector(value, LeftTopY); }
        }

        [BranoniaDescription("LeftTopY description")]
        [BranoniaDisplayName("LeftTopY")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Rectangle")]
        public float LeftTopY
        {
            get { return LeftTop.y; }
            // The current X is read first, so only Y is replaced.
            set { LeftTop = new Vector(LeftTopX, value); }
        }

        [BranoniaDisplayName("RightBottomX")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("RightBottomX description")]
        [BranoniaCategory("Rectangle")]
        public float RightBottomX
        {
            get { return RightBottom.x; }
            // RightBottomY is read before the new Vector replaces the corner, which keeps Y
            // unchanged.
            set { RightBottom = new Vector(value, RightBottomY); }
        }

        [BranoniaDescription("RightBottomY description")]
        [BranoniaDisplayName("RightBottomY")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Rectangle")]
        public float RightBottomY
        {
            get { return RightBottom.y; }
            // Only Y changes, so if RightBottom is (50,50) and RightBottomY is set to 80, the
            // corner becomes (50,80).
            set { RightBottom = new Vector(RightBottomX, value); }
        }
    }
}
