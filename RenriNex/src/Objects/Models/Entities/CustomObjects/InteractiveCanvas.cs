/*
 * Paints brush stamps into an off-screen render target as the pointer moves over a mask image,
 * then draws that target through the mask as an alpha-masked sprite. OnMove turns pointer
 * positions into mask-relative coordinates and pushes them onto a stack, throttled by Timeout. In
 * play mode only, UpdateRenderTarget clears the target once after Load, stamps every queued record
 * as a sprite or circle, and empties the stack. Updated writes sprite geometry, colors and the
 * mask texture into a double-buffered render node, which ImmediateRender, GetBounds and ZOrder
 * read. Vertices, bounds and the polygon collider all derive from the mask image under the full
 * transform.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects
{
    [GenerateBooster]
    public class InteractiveCanvas : ImmediateRenderItem, IRenderTargetContainer, IEditablePolyline
    {
        #region Public properties

        [BranoniaDescription("DrawMode description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Canvas category")]
        [BranoniaDisplayName("DrawMode")]
        public InteractiveCanvasDrawMode DrawMode { get; set; }

        #endregion

        #region Private Fields

        private Collider _collider;
        private RenriNex.Platform.Rendering.IRenderTarget _renderTarget;
        private Texture _renderTargetTexture;

        /// <summary>
        /// Scratch buffer of four corners shared by UpdateCollider and GetVertexes; each call
        /// refills it from the mask image before transforming.
        /// </summary>
        private readonly Vector[] _polygon = new Vector[4];
        /// <summary>
        /// A stack, so UpdateRenderTarget enumerates the newest stamp first and the oldest last;
        /// records pile up between render updates and are cleared after drawing.
        /// </summary>
        private readonly Stack<BrushRecord> _brushQueue = new Stack<BrushRecord>();
        private Color _brushColor = Color.White;
        private float _mixLevel = 1.0f;
        private float _scale = 1.0f;
        /// <summary>
        /// Updated fills the write side, while ImmediateRender, GetBounds and ZOrder take the read
        /// side.
        /// </summary>
        private DoubleBuffer<AlphaMaskSpriteNode> _renderNode = new DoubleBuffer<AlphaMaskSpriteNode>();
        /// <summary>
        /// Milliseconds from Environment.TickCount of the last accepted move; zero means no move
        /// has been accepted yet, so the first move always passes the Timeout check.
        /// </summary>
        private long _lastTick = 0;
        private Vector _lastPosition;
        /// <summary>
        /// Set by Load so that the next UpdateRenderTarget in play mode wipes the target once
        /// before stamping.
        /// </summary>
        private bool _clear;
        #endregion

        #region Ctors

        public InteractiveCanvas() { }
        public InteractiveCanvas(Layer layer, string name) : base(layer, name) { }
        public InteractiveCanvas(Layer layer, string name, ObjectTransform transform)
            : this(layer, name)
        {
            // Assigned after the base constructor has run with the layer and name.
            Transform = transform;
        }

        #endregion

        #region Overrided methods

        protected override Collider GetCollider()
        {
            return _collider;
        }

        /// <summary>
        /// A fresh PolygonCollider replaces the old one on every call; without a mask image it is
        /// left with no vertices set.
        /// </summary>
        protected override void UpdateCollider()
        {
            Matrix transform = this.GetFullTransform(true);
            var col = new PolygonCollider();
            _collider = col;

            if (MaskImage != null && MaskImage.Image != null)
            {
                MaskImage.Image.FillVertices(_polygon);
                Vector[] tpolygon = transform.TransformVectors(_polygon);
                col.SetVertexes(tpolygon);
            }
        }

        #endregion

        #region Public properties

        [BranoniaCategory("Resources")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("MixLevel description")]
        [BranoniaDisplayName("MixLevel")]
        public float MixLevel
        {
            get { return _mixLevel; }
            set { _mixLevel = value; }
        }

        [BranoniaTypeConverter("Component")]
        [BranoniaDisplayName("MaskImage")]
        [BranoniaDescription("MaskImage description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        public SpriteImage MaskImage { get; set; }

        [BranoniaCategory("Resources")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("BrushImage description")]
        [BranoniaDisplayName("BrushImage")]
        [BranoniaTypeConverter("Component")]
        public SpriteImage BrushImage { get; set; }

        /// <summary>
        /// Maps 0..1 onto the byte alpha of the brush color; 0.5 stores 127 because the cast
        /// truncates 127.5, so reading it back gives about 0.498.
        /// </summary>
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Visual Color")]
        [BranoniaDisplayName("BrushColorA")]
        [BranoniaDescription("BrushColorA description")]
        [BranoniaBrowsable(true)]
        public float BrushColorA { get { return _brushColor.A / 255f; } set { _brushColor.A = (byte)(value * 255); } }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Brush Color")]
        [BranoniaCategory("Visual Color")]
        [BranoniaDescription("Brush Color")]
        public Color BrushRgb { get { return _brushColor; } set { _brushColor = value; } }

        [BranoniaBrowsable(false)]
        public IRenderTarget RenderTarget
        {
            // Created lazily at 1024×1024 on first access and kept until RemoveRenderTarget drops
            // it.
            get { return _renderTarget ?? (_renderTarget = RenriNex.Platform.PlatformFacade.RenderFactory.CreateRenderTarget(1024, 1024)); }
        }

        [BranoniaBrowsable(false)]
        public RenriNex.Engine.Graphics.Texture RenderTargetTexture
        {
            // Wraps whichever render target exists when first read; RemoveRenderTarget clears it
            // so the next read wraps the new target.
            get { return _renderTargetTexture ?? (_renderTargetTexture = new Engine.Graphics.Texture(RenderTarget)); }
        }

        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("RandomBrushRotation")]
        [BranoniaDescription("RandomBrushRotation description")]
        [BranoniaBrowsable(true)]
        public bool RandomBrushRotation { get; set; }

        /// <summary>
        /// Seconds; OnMove ignores moves that arrive sooner than this after the last accepted one.
        /// </summary>
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("Timeout")]
        [BranoniaDescription("Timeout description")]
        [BranoniaBrowsable(true)]
        public float Timeout { get; set; }

        [BranoniaCategory("Resources")]
        [BranoniaDescription("BrushScale description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BrushScale")]
        public float BrushScale { get { return _scale; } set { _scale = value; } }

        /// <summary>
        /// Event fired on object load
        /// </summary>
        public override void Load()
        {
            base.Load();
            _clear = true;
        }

        public override bool OnMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // Example: with Timeout 0.05 and a last tick of 1000, a move at 1030 gives 0.03
            // seconds and goes straight to the base without stamping, while a move at 1060 is
            // accepted and becomes the new last tick.
            int time = System.Environment.TickCount;

            if (_lastTick != 0 && (time - _lastTick) / 1000f < Timeout)
            {
                return base.OnMove(positionWindow, positionScene, positionObject);
            }

            _lastTick = time;

            if (MaskImage != null && MaskImage.Image != null && BrushImage != null && BrushImage.Image != null)
            {
                // Brings the scene position into the object's local space through the inverse of
                // the full transform.
                Matrix m = GetFullTransform(true).Inverse();
                var pos = positionScene * m;
                // Normalizes against the mask's source size: with width 200, x 0 maps to -1, 50 to
                // -0.5 and 200 to 1; y 0 maps to +1, and y equal to minus the height maps to -1.
                pos.x = -1 + pos.x * 2 / MaskImage.Image.SourceWidth;
                pos.y = +1 + pos.y * 2 / MaskImage.Image.SourceHeight;
                pos.z = 0;

                // Brush size expressed as a share of the mask size, stored with each record and
                // multiplied by BrushScale when drawn.
                float bsx = BrushImage.Image.GetSizeX() / MaskImage.Image.SourceWidth;
                float bsy = BrushImage.Image.GetSizeY() / MaskImage.Image.SourceHeight;

                // Skips a stamp when the pointer has not moved since the last accepted point, but
                // the last position is updated either way.
                if (!Vector.Equal(_lastPosition, pos, 1e-08f))
                {       
                    _brushQueue.Push(new BrushRecord(pos, bsx, bsy));
                }
                _lastPosition = pos;
            }
            return base.OnMove(positionWindow, positionScene, positionObject);
        }

        /// <summary>
        /// Очищаем и удаляем рендер таргет, генерируется новый
        /// </summary>
        public void RemoveRenderTarget()
        {
            // Both references are cleared together, so the next RenderTarget or
            // RenderTargetTexture read builds new ones rather than wrapping the disposed target.
            if (_renderTarget != null) _renderTarget.Dispose();
            _renderTarget = null;
            _renderTargetTexture = null;
        }

        /// <summary>
        /// Рендерит в таргет объекты, которые хочет отрисовать программист
        /// </summary>
        public void UpdateRenderTarget(IRenderTargetSpriteRenderer renderer)
        {
            // Outside play mode nothing is drawn and queued records stay on the stack.
            if (!Package.PlayMode) return;

            if (_clear)
            {
                renderer.ClearTarget();
                _clear = false;
            }

            if (BrushImage != null && BrushImage.Image != null)
            {
                // A brush image with zero width or height uses the region 0,0,1,1; otherwise its
                // own position and size select the region.
                if (MathF.Equal(BrushImage.Image.SizeX, 0, 1e-08f) || MathF.Equal(BrushImage.Image.SizeY, 0, 1e-08f))
                    renderer.SetBrush(Scene, BrushImage.Image, new ImageRegion(new Bounds(0, 0, 1, 1)));
                else
                    renderer.SetBrush(Scene, BrushImage.Image,
                        new ImageRegion(new Bounds(BrushImage.Image.PositionX, BrushImage.Image.PositionY, BrushImage.Image.SizeX, BrushImage.Image.SizeY)));

                foreach (BrushRecord record in _brushQueue)
                {
                    // A random angle between 0 and 2π for each stamp when enabled, otherwise no
                    // rotation.
                    float rotation = RandomBrushRotation ? MathF.Random(0, 6.2831855f) : 0;

                    // Brush mode stamps the brush sprite and Mask mode stamps a circle; any other
                    // mode draws nothing, though the stack is still cleared below.
                    if (DrawMode == InteractiveCanvasDrawMode.Brush)
                        renderer.DrawSprite(record.Position, _brushColor, rotation, record.SizeX * BrushScale, record.SizeY * BrushScale);
                    else
                        if (DrawMode == InteractiveCanvasDrawMode.Mask)
                            renderer.DrawCircle(record.Position, _brushColor, rotation, record.SizeX * BrushScale, record.SizeY * BrushScale);

                }
                // Notifies a transform change once the stamps are painted, before the stack is
                // emptied; records are dropped only on this path, where a brush image is set.
                RiseTransformChanged();
                _brushQueue.Clear();
            }
        }

        /// <summary>
        /// Получить границы объекта
        /// </summary>
        public override RenriNex.Mathematics.Geometry.Bounds GetSelfBounds()
        {
            // Bounds come from the transformed mask corners; without a mask the vertex list is
            // empty and default bounds are returned.
            Vector[] v = GetVertexes();
            if (v.Length == 0)
            {
                return new Bounds();
            }
            // Starts as the first vertex as a single point, then grows to enclose every vertex.
            var bounds = new Bounds(v[0], v[0]);

            foreach (Vector vector in v) bounds.Test(vector);
            return bounds;
        }

        /// <summary>
        /// Возвращает вершины полигона объекта в мировых координатах
        /// </summary>
        public Vector[] GetVertexes()
        {
            // World coordinates come from the full transform applied to the mask image's four
            // corners.
            Matrix transform = GetFullTransform(true);
            if (MaskImage != null && MaskImage.Image != null)
            {
                MaskImage.Image.FillVertices(_polygon);
                return transform.TransformVectors(_polygon);
            }
            else return new Vector[] { };
        }

        public void SetVertexes(Vector[] value)
        {

        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            // Draws from the read side of the node; before Updated has loaded a mask, the alpha
            // mask falls back to the transparent texture.
            AlphaMaskSpriteNode obj = _renderNode.Read();

            // Additive when AdditiveBlend is set, otherwise ordinary alpha blending.
            obj.Sprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;

            // The render target holds the painted content, the mask texture limits where it shows,
            // and MixLevel is passed as the mixing amount.
            batchRenderer.RenderAlphaMaskSprite(obj.Sprite,
                RenderTargetTexture == null ? PlatformFacade.TransparentTexture : RenderTargetTexture.RenderTexture,
                obj.AlphaMask == null ? PlatformFacade.TransparentTexture : obj.AlphaMask.RenderTexture,MixLevel);
        }

        public override RenriNex.Mathematics.Geometry.Bounds GetBounds()
        {
            return _renderNode.Read().Bounds;
        }

        [BranoniaBrowsable(false)]
        public override float ZOrder
        {
            // Depth is the minimum Z of the node's bounds, so it follows the sprite geometry
            // written in Updated.
            get { return _renderNode.Read().Bounds.Min.Z; }
        }

        public override void Updated(UpdatedArgs e)
        {
            // Without a mask image nothing is written, and the previous node data stays in place.
            if (MaskImage != null && MaskImage.Image != null)
            {
                Color color = GetFullColor();

                AlphaMaskSpriteNode obj = _renderNode.Write();
                // Positions use the full transform, so the sprite lines up with the world-space
                // vertices from GetVertexes.
                MaskImage.Image.FillPositionCoords(obj.Sprite.Points, 0, 0, GetFullTransform(true));
                MaskImage.Image.FillTextureCoords(obj.Sprite.Points);
                // Loads the mask image through the content loader as the node's alpha mask.
                obj.AlphaMask = e.Content.LoadTexture(Scene, MaskImage.Image, true);
                Bounds bounds = obj.Bounds;
                // Each point's position is tested against the bounds, and its color is set to the
                // object's full color.
                for (int i = 0; i < obj.Sprite.Points.Length; i++)
                {
                    bounds.Test(obj.Sprite.Points[i].Position);
                    obj.Sprite.Points[i].Color = color.Value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// One queued stamp: Position lies in the mask's -1..1 space computed by OnMove, and SizeX and
    /// SizeY are shares of the mask size.
    /// </summary>
    public class BrushRecord
    {
        public Vector Position;

        public float SizeX;

        public float SizeY;

        public BrushRecord(Vector position, float sizeX, float sizeY)
        {
            this.Position = position;
            this.SizeX = sizeX;
            this.SizeY = sizeY;
        }
    }

}
