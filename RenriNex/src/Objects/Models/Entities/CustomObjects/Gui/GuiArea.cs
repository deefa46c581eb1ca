/*
 * Puts a movable, resizable rectangle in the scene. The rectangle has its own offscreen render
 * target and is drawn as a sprite together with that target. LoadAssets builds the rectangle
 * geometry through the RectangleController, measures it and creates the render target. Updated
 * rebuilds the sprite vertices with the full transform, records bounds before and after the
 * transform, and makes the UIDrawer redraw the background into the untransformed area.
 * ImmediateRender and UpdateRenderTarget do nothing while the target is missing or not created,
 * which means before LoadAssets and after UnloadAssets. Pointer events pass the scene position to
 * public handler delegates and then to the base handling.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.Content;
using RenriNex.Platform.Rendering;
using RenriNex.Platform;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Core;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    [GenerateBooster]
    public class GuiArea : ImmediateRenderItem, IRectangleProxyClient, IEditableVertices, IGuiRenderTargetUpdater
    {
        /// <summary>
        /// Bounds of the sprite vertices after the full transform, rebuilt in Updated; GetBounds
        /// and GetRenderBounds return it, and ZOrder reads its minimum z.
        /// </summary>
        private readonly Bounds _renderBounds = new Bounds();
        /// <summary>
        /// Bounds of the sprite vertices before the transform, grown by the background edge sizes;
        /// this is the area the background is drawn into.
        /// </summary>
        private readonly Bounds _originBounds = new Bounds();

        /// <summary>
        /// Sprite whose Points and Count are replaced on each Updated and which ImmediateRender
        /// submits with the render target.
        /// </summary>
        private readonly RenderSprite _sprite = new RenderSprite();

        /// <summary>
        /// Works on this item through a RectangleProxy and supplies the bounds, collider shapes,
        /// sprite vertices and canvas drawing for the rectangle.
        /// </summary>
        private readonly RectangleController _rectangleController;

        /// <summary>
        /// Null until LoadAssets and again after UnloadAssets; both render paths check it before
        /// use.
        /// </summary>
        private IRenderTarget _renderTarget;

        /// <summary>
        /// Width and height are kept at 1 or more: LoadAssets takes them from the controller
        /// bounds, and each Updated takes them from the untransformed sprite bounds.
        /// </summary>
        private float _width;
        private float _height;

        /// <summary>
        /// Cleared and given the background on each Updated; ImmediateRender renders it before
        /// submitting the sprite.
        /// </summary>
        private UIControl.UIDrawer _drawer = new UIDrawer();
        private ControlDrawInfo _drawInfo;

        /// <summary>
        /// The three handlers receive the scene position only, and are invoked before the base
        /// class handles the event.
        /// </summary>
        public Action<Vector> GuiAreaMoveHandler;
        public Action<Vector> GuiAreaDownHandler;
        public Action<Vector> GuiAreaUpHandler;

        [BranoniaDisplayName("Background")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Styles")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaDescription("Background description")]
        [BranoniaLink]
        public UIStyle.UIStyleBackground Background { get; set; }

        /// <summary>
        /// The default corners give a 100 by 100 rectangle centred on the origin.
        /// </summary>
        public GuiArea()
        {
            LeftTop = new Vector(-50, -50);
            RightBottom = new Vector(50, 50);

            _rectangleController = new RectangleController(new RectangleProxy(this));
        }

        public override void LoadAssets(ContentBundle content)
        {
            base.LoadAssets(content);

            // Build runs first so that the bounds measured next match the current vertices.
            _rectangleController.Build();

            Bounds bbs = _rectangleController.GetBounds();

            // The floor of 1 keeps a degenerate rectangle from giving a zero size.
            _width = MathF.Max(1, bbs.GetWidth());
            _height = MathF.Max(1, bbs.GetHeight());

            int width = 0;
            int height = 0;

            // In play mode the target follows the rectangle size, rounded and clamped to 2..1024:
            // a width of 300.6 gives 301, 1500 gives 1024, and a collapsed width (held at 1 above)
            // gives 2.
            if (Package.PlayMode)
            {
                width = (int)MathF.Round(MathF.Clamp(_width, 2, 1024));
                height = (int)MathF.Round(MathF.Clamp(_height, 2, 1024));
            }
            else
            {
                // Outside play mode the target is always 1024 by 1024, whatever the rectangle
                // size.
                width = 1024;
                height = 1024;
            }

            // The target is created before the behavior options and instance load their own
            // assets.
            _renderTarget = PlatformFacade.RenderFactory.CreateRenderTarget(width, height);

            (BehaviorOptions as IGuiRender)?.LoadAssets(content);
            (BehaviorInstance as IGuiRenderBehavior)?.LoadAssets(content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            base.UnloadAssets(content);

            // Disposing and nulling the target makes ImmediateRender and UpdateRenderTarget skip
            // until the next LoadAssets.
            _renderTarget?.Dispose();
            _renderTarget = null;

            (BehaviorOptions as IGuiRender)?.UnloadAssets(content);
            (BehaviorInstance as IGuiRenderBehavior)?.UnloadAssets(content);
        }

        protected override void UpdateCollider()
        {
            // The base class's CompoundCollider is filled from the rectangle geometry held by the
            // controller.
            _rectangleController.FillCollider(CompoundCollider);
        }

        public override Bounds GetSelfBounds()
        {
            // The geometry is rebuilt on every call, so the bounds reflect the current vertices
            // and not those from the last Updated.
            _rectangleController.Build();

            return _rectangleController.GetBounds();
        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            // Both checks are needed: the target may be absent, or present but not yet created on
            // the platform side.
            if (_renderTarget == null) { return; }
            if (!_renderTarget.IsCreated) { return; }

            _drawer.ImmediateRender(camera, batchRenderer);

			batchRenderer.RenderSprite(_sprite, _renderTarget);
        }

        public override Bounds GetBounds()
        {
            // Returns the transformed bounds from the last Updated, so they lag any transform
            // change until the next update.
            return _renderBounds;
        }

        public override float ZOrder
        {
            // The lowest z among the transformed sprite vertices.
            get { return _renderBounds.Min.z; }
        }

        public override void Updated(UpdatedArgs e)
        {
            // Order matters: rebuild the geometry, make sure Background exists, transform the
            // sprite vertices, then redraw the background into the untransformed bounds.
            _rectangleController.Build();

            // Background falls back to the default style here because the edge sizes are read from
            // it a few lines below.
            if (Background == null) { Background = DefaultConfig.Background.Style; }

            Matrix matrix = GetFullTransform(true);

            _sprite.IsHighlighed = IsHighLighted;
            _sprite.HighlightColor = HighLightColor;
            _sprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;

            // The background edge sizes are passed to the controller when it produces the sprite
            // vertices; Count follows the array length.
            _sprite.Points = _rectangleController.GetSpriteBatchedVetexes(Background.Edges.Left, Background.Edges.Top, Background.Edges.Right, Background.Edges.Bottom);
            _sprite.Count = _sprite.Points.Length;

            // Both bounds are cleared because the loop below only grows them.
            _renderBounds.Clear();
            _originBounds.Clear();

            for (int i = 0; i < _sprite.Count; i++)
            {
                // The untransformed position must be tested first, because the next line
                // overwrites the point in place with its transformed position.
                _originBounds.Test(_sprite.Points[i].Position);

                _sprite.Points[i].Position = (_sprite.Points[i].Position * matrix);

                _renderBounds.Test(_sprite.Points[i].Position);
            } 

            // Width and height come from the untransformed extent, with a floor of 1.
            _width = MathF.Max(1, _originBounds.GetWidth());
            _height = MathF.Max(1, _originBounds.GetHeight());

            // Left and Bottom move Min down and Right and Top move Max up; for example,
            // (-50,-50)..(50,50) with all edges 10 becomes (-60,-60)..(60,60).
            _originBounds.Min -= new Vector(Background.Edges.Left, Background.Edges.Bottom);
            _originBounds.Max += new Vector(Background.Edges.Right, Background.Edges.Top);

            // The drawer is reset with the current DrawInfo and content before the background is
            // drawn into the expanded bounds.
            _drawer.Clear(DrawInfo, e.Content);
            _drawer.DrawBackground(Scene, _originBounds, Background);
        }

        [BranoniaBrowsable(false)]
        public ControlDrawInfo DrawInfo { get { return _drawInfo ?? (_drawInfo = new ControlDrawInfo(this)); } }

        public Bounds GetRenderBounds()
        {
            return _renderBounds;
        }

        public Vector LeftTop { get; set; }
        public Vector RightBottom { get; set; }

        /// <summary>
        /// The proxy's source object is this item itself.
        /// </summary>
        public VisualObject Source
        {
            get { return this; }
        }

        /// <summary>
        /// Vertex editing is delegated to the rectangle controller.
        /// </summary>
        public Vector[] GetVertexes()
        {
            return _rectangleController.GetVertexes();
        }

        public void SetVertexes(Vector[] value)
        {
            _rectangleController.SetVertexes(value);
        }

        /// <summary>
        /// Width and Height are the values last computed in LoadAssets or Updated, never below 1.
        /// </summary>
        public float Width { get { return _width; } }

        public float Height { get { return _height; } }

        /// <summary>
        /// Null outside the LoadAssets/UnloadAssets window.
        /// </summary>
        public IRenderTarget RenderTarget { get { return _renderTarget; } }

        public override bool OnUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            GuiAreaUpHandler?.Invoke(positionScene);

            return base.OnUp(positionWindow, positionScene, positionObject);
        }

        public override bool OnMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            GuiAreaMoveHandler?.Invoke(positionScene);

            return base.OnMove(positionWindow, positionScene, positionObject);
        }

        public override bool OnDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            GuiAreaDownHandler?.Invoke(positionScene);

            return base.OnDown(positionWindow, positionScene, positionObject);
        }

        /// <summary>
        /// Skips while there is no created target; otherwise the behavior options get this item and
        /// the args, and the behavior instance gets the args.
        /// </summary>
        public void UpdateRenderTarget(GuiRenderArgs e)
        {
            if (_renderTarget == null) { return; }
            if (!_renderTarget.IsCreated) { return; }

            (BehaviorOptions as IGuiRender)?.UpdateRenderTarget(this, e);
            (BehaviorInstance as IGuiRenderBehavior)?.UpdateRenderTarget(e);
        }

        /// <summary>
        /// Draws the rectangle geometry onto the given canvas, independent of the render target.
        /// </summary>
        public void RenderToCanvas(RenriNex.Engine.Graphics.GraphicsCanvas.Canvas canvas)
        {
            _rectangleController.CanvasRender(canvas);
        }
    }
}
