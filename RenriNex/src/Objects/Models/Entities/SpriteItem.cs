/*
 * A sprite scene object that keeps a four-corner quad and matching texture corners, takes its
 * image from a component whose name matches the SpriteImage string, and turns that image into
 * render sprites. The image is found lazily: several methods call ApplyImage when _image is null
 * and then read _image again. If no component matches, _image stays null, and those methods either
 * fall back to the stored corners or return early. Updated fills the write side of _renderNode
 * with transformed sprites and a loaded texture, while rendering, bounds and ZOrder read the read
 * side. The collider is rebuilt from the same quad or from the image's tiled position coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities
{
	[BranoniaDisplayName("Sprite")]
	[GenerateBooster]
	public class SpriteItem : ImmediateRenderItem, IResourceImageContainer, IColliderUpdater, ITiledImage, ISnapVertices, ISelectionGeometry, IEditableVertices
    {
		/// <summary>
		/// Null when there is no collider; set by UpdateCollider or from outside through
		/// IColliderUpdater.ColliderValue.
		/// </summary>
		private Collider _collider;

		internal FrameAnimation ActualFrameAnimation;

		/// <summary>
		/// Name compared with each component's GetName() to choose which ISpriteModifier supplies
		/// the image.
		/// </summary>
		private string _spriteImage;

		private ResourceImage _image;

		private ResourceFrameAnimation _animation;

		/// <summary>
		/// When both tile counts are above zero, ApplyFrame uses the tiled layout instead of the
		/// single-frame layout.
		/// </summary>
		private int _tilesCountX;

        private int _tilesCountY;

        /// <summary>
        /// Set when the full colour's alpha is zero; ImmediateRender then skips these sprites while
        /// the renderer reports it is rendering.
        /// </summary>
        private bool _transparent;

		/// <summary>
		/// When true, assigning a non-null image through IResourceImageContainer.Image reshapes the
		/// quad with ApplyFrame.
		/// </summary>
		public bool ImageSized = true;

        /// <summary>
        /// One shared instance is returned to callers and cleared whenever no redirect applies, so
        /// it never keeps an old camera.
        /// </summary>
        private readonly MotionRedirectParameters _redirectParameters = new MotionRedirectParameters();
        /// <summary>
        /// Scratch buffer reused by UpdateCollider, filled in the order LT, RT, RB, LB so the
        /// points go around the quad.
        /// </summary>
        private readonly Vector[] _polygon = new Vector[4];

        /// <summary>
        /// Updated writes into the write side; rendering, GetBounds, ZOrder and HasSprites read the
        /// read side.
        /// </summary>
        private DoubleBuffer<SpriteNode> _renderNode = new DoubleBuffer<SpriteNode>();

		public SpriteItem()
		{
			Init();
		}

		public SpriteItem(Layer layer, string name) : base(layer, name)
		{
			Init();
		}

		/// <summary>
		/// The default quad is 100 by 100 and centred on the origin, with y pointing up, so the top
		/// corners are at y = +50.
		/// </summary>
		public SpriteItem(Layer layer, string name, ObjectTransform transform) : this(layer, name)
		{
			Transform = transform;
			LeftTop = new Vector(-50f, 50f);
			RightTop = new Vector(50f, 50f);
			LeftBottom = new Vector(-50f, -50f);
			RightBottom = new Vector(50f, -50f);
			Init();
		}

		public SpriteItem(Layer layer, string name, ResourceImage resourceImage, ObjectTransform transform) : this(layer, name, transform)
		{
			// Assigns the field directly instead of using the interface setter, so ApplyFrame does
			// not resize the quad here.
			_image = resourceImage;
			Init();
		}

	    /// <summary>
	    /// Returns null unless the image has a DirectSource and a SpriteImage component with the
	    /// same name has a Camera; otherwise it fills in that component's camera and render target.
	    /// </summary>
	    public override MotionRedirectParameters GetMotionRedirectParameters()
	    {
            if (_image?.DirectSource == null)
            {
                _redirectParameters.Clear();
                return null;
            }
            var component = Components.OfType<SpriteImage>().FirstOrDefault(c => c.GetName() == _spriteImage && (c.Camera != null));
            if (component == null)
            {
                _redirectParameters.Clear();
                return null;
            }
            _redirectParameters.CameraObject = component.RenderTarget;
            _redirectParameters.Camera = component.Camera;
            return _redirectParameters;
	    }

		protected override Collider GetCollider()
		{
			return _collider;
		}

		[BranoniaPropertyIgnore]
		Collider IColliderUpdater.ColliderValue
		{
			get
			{
				return _collider;
			}
			set
			{
				_collider = value;
			}
		}

		/// <summary>
		/// Clears the collider first, so any early return below leaves either no collider or an
		/// empty polygon collider.
		/// </summary>
		protected override void UpdateCollider()
		{
			_collider = null;
			// The fallback polygon is built here only when this call returns false; the last
			// argument is true only while the package is in play mode.
			if (!Collider.UpdateCollider(this, Components, Package != null && Package.PlayMode))
			{
				// An x scale near zero flattens the sprite, so _collider stays null.
				if (RenriNex.Mathematics.MathF.Abs(GetFullScale().x) < 0.001f)
				{
					return;
				}
				Matrix fullTransform = GetFullTransform(true);
                var poly = new PolygonCollider();
				// The collider is assigned before its vertices, so the degenerate-edge return
				// below leaves a PolygonCollider with no vertices set by this call.
				_collider = poly;
				if (_image == null)
				{
                    ApplyImage();
				}
				ResourceImage resourceImage = _image;
				if (resourceImage == null)
				{
					_polygon[0] = LeftTop * fullTransform;
					_polygon[1] = RightTop * fullTransform;
					_polygon[2] = RightBottom * fullTransform;
					_polygon[3] = LeftBottom * fullTransform;
				}
				else
				{
					// Tile counts are clamped to at least 1, so an untiled image (count 0)
					// produces a single tile.
					resourceImage.FillPositionCoords(MathF.Max(TilesCountX, 1), MathF.Max(TilesCountY, 1), _polygon, fullTransform);
				}
                // If the first two corners coincide within 1e-8, the polygon has a zero-length
                // edge and is not applied.
                if (Vector.EqualXY(_polygon[0], _polygon[1], 1e-08f))
				{
                    return;
				}
			    var polygon = _polygon;
                poly.SetVertexes(polygon);
			}
		}

		public void ImageChanged()
		{
		}

		/// <summary>
		/// Only interactive items rebuild their collider on change.
		/// </summary>
		public override void RiseChanged()
		{
			base.RiseChanged();
			if (IsInteractive)
			{
				UpdateCollider();
			}
		}

		/// <summary>
		/// Returns the Image of the first ISpriteModifier whose name equals _spriteImage, since !(a
		/// != b) means equality; it does not change _image.
		/// </summary>
		public ResourceImage GetImage()
		{
			for (int i = 0; i < Components.Count; i++)
			{
				ISpriteModifier spriteModifier = Components[i] as ISpriteModifier;
				if (spriteModifier != null && spriteModifier.Image != null && !(spriteModifier.GetName() != _spriteImage))
				{
					return spriteModifier.Image;
				}
			}
			return null;
		}

		[BranoniaTypeConverter("SpriteImage")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SpriteImage")]
		[BranoniaDescription("SpriteImage description")]
		[BranoniaCategory("Resources")]
		public string SpriteImage
		{
			get
			{
				return _spriteImage;
			}
			set
			{
				// Only the first matching modifier is asked to Modify this sprite. If none
				// matches, the current _image is kept.
				_spriteImage = value;
				for (int i = 0; i < Components.Count; i++)
				{
					ISpriteModifier component = this.Components[i] as ISpriteModifier;
					if (component != null && component.Image != null && !(component.GetName() != _spriteImage) && component != null)
					{
						component.Modify(this);
						break;
					}
				}
			}
		}

		[BranoniaPropertyIgnore]
		[BranoniaBrowsable(false)]
		ResourceImage IResourceImageContainer.Image
		{
			get
			{
				return _image;
			}
			set
			{
                // A null image is stored as it is, and the quad keeps its last corners.
                _image = value; 
			    if (_image == null)
			    {
			        return;
			    }
                if (ImageSized)
                {
                    ApplyFrame();
                }
			}
		}

		/// <summary>
		/// The x, y pair is the left-top corner and height extends downward (y - sy), because y
		/// points up; ApplySize(-50, 50, 100, 100) reproduces the default quad.
		/// </summary>
		public void ApplySize(float x, float y, float sx, float sy)
		{
			LeftTop = new Vector(x, y);
			RightTop = new Vector(x + sx, y);
			LeftBottom = new Vector(x, y - sy);
			RightBottom = new Vector(x + sx, y - sy);
		}

		/// <summary>
		/// Texture v grows the other way (y + sy), unlike ApplySize; ApplyTexture(0, 0, 1, 1) gives
		/// the unit texture rectangle.
		/// </summary>
		public void ApplyTexture(float x, float y, float sx, float sy)
		{
			ImageLeftTop = new Vector(x, y);
			ImageRightTop = new Vector(x + sx, y);
			ImageLeftBottom = new Vector(x, y + sy);
			ImageRightBottom = new Vector(x + sx, y + sy);
		}

		[BranoniaCategory("Tiling")]
		[BranoniaDisplayName("TilesOffsetX")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("TilesOffsetX description")]
		public float TilesOffsetX
        {
			get;
			set;
		}

		[BranoniaCategory("Tiling")]
		[BranoniaDisplayName("TilesOffsetY")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("TilesOffsetY description")]
		public float TilesOffsetY
        {
			get;
			set;
		}

		public Bounds GetWriteBounds()
		{
			return _renderNode.Write().Bounds;
		}

		/// <summary>
		/// Expects _image to be set, because its members are read without a null check. Tiled
		/// example: a 64x32 source with 3x2 tiles gives a 192x64 quad and a texture rectangle 3
		/// wide and 2 high, so the texture repeats.
		/// </summary>
		public void ApplyFrame()
		{
			ResourceImage img = _image;
		    if (TilesCountX > 0 && TilesCountY > 0)
		    {
                ApplySize(img.OffsetX, img.OffsetY, img.SourceWidth * TilesCountX, img.SourceHeight * TilesCountY);
                // TilesOffsetX/Y shift the repeated texture window without changing the quad size.
                ApplyTexture(TilesOffsetX + 0f, TilesOffsetY + 0f, TilesCountX, TilesCountY);
		    }
		    else
		    {
		        // A zero frame size falls back to the full source size, and a zero texture size
		        // falls back to 1, the whole texture.
		        float fsx = img.FrameSizeX;
		        if (MathF.Equal(fsx, 0f, 1e-08f))
		        {
                    fsx = img.SourceWidth;
		        }
		        float fsy = img.FrameSizeY;
                if (MathF.Equal(fsy, 0f, 1e-08f))
                {
                    fsy = img.SourceHeight;
                }
		        float sizeX = img.SizeX;
		        if (MathF.Equal(sizeX, 0f, 1e-08f))
		        {
		            sizeX = 1;
		        }
		        float sizeY = img.SizeY;
                if (MathF.Equal(sizeY, 0f, 1e-08f))
                {
                    sizeY = 1;
                }
                ApplySize(img.OffsetX, img.OffsetY, fsx, fsy);
                ApplyTexture(img.PositionX + 0f, img.PositionY + 0f, sizeX - 0f, sizeY - 0f);
            }
		}

		/// <summary>
		/// Has the same matching rule as the SpriteImage setter; this is how methods that find
		/// _image null try to obtain one.
		/// </summary>
		public void ApplyImage()
		{
            for (int i = 0; i < Components.Count; i++)
			{
				ISpriteModifier component = Components[i] as ISpriteModifier;
				if (component != null && component.Image != null && !(component.GetName() != _spriteImage) && component != null)
				{
					component.Modify(this);
					break;
				}
			}
		}

        [BranoniaCategory("Sprite points")]
        [BranoniaBrowsable(false)]
        public Vector LeftTop { get; set; }

        [BranoniaCategory("Sprite points")]
		[BranoniaBrowsable(false)]
		public Vector RightTop { get; set; }

        [BranoniaCategory("Sprite points")]
		[BranoniaBrowsable(false)]
		public Vector LeftBottom { get; set; }

        [BranoniaCategory("Sprite points")]
		[BranoniaBrowsable(false)]
		public Vector RightBottom { get; set; }

        [BranoniaCategory("ResourceImage points")]
		[BranoniaBrowsable(false)]
		public Vector ImageLeftTop { get; set; }

        [BranoniaCategory("ResourceImage points")]
        [BranoniaBrowsable(false)]
		public Vector ImageRightTop { get; set; }

        [BranoniaCategory("ResourceImage points")]
		[BranoniaBrowsable(false)]
		public Vector ImageLeftBottom { get; set; }

        [BranoniaCategory("ResourceImage points")]
		[BranoniaBrowsable(false)]
		public Vector ImageRightBottom { get; set; }

        [BranoniaCategory("Tiling")]
        [BranoniaDisplayName("TilesCountX")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("TilesCountX description")]
        public int TilesCountX
        {
		    get { return _tilesCountX; }
		    set
		    {
                // Changing a tile count re-runs ApplyImage, so the matching modifier applies the
                // new layout.
                _tilesCountX = value;
                ApplyImage();
            }
		}

		[BranoniaCategory("Tiling")]
		[BranoniaDisplayName("TilesCountY")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("TilesCountY description")]
		public int TilesCountY
        {
		    get { return _tilesCountY; }
            set
		    {
                _tilesCountY = value;
                ApplyImage();
            }
		}

		/// <summary>
		/// The order is LT, RT, LB, RB, matching SetBoundVertexes but not the collider or snap
		/// orderings.
		/// </summary>
		public Vector[] GetBoundVertexes()
		{
			return new[]
			{
				LeftTop,
				RightTop,
				LeftBottom,
				RightBottom
			};
		}


		/// <summary>
		/// Computed fresh from the current transform, unlike GetBounds, which reads the render
		/// buffer.
		/// </summary>
		public override Bounds GetSelfBounds()
		{
			Matrix fullTransform = GetFullTransform(true);
			if (_image == null)
			{
				ApplyImage();
			}
			ResourceImage resourceImage = _image;
			var result = new Bounds();
			if (resourceImage == null)
			{
				result.Test(LeftBottom * fullTransform);
				result.Test(LeftTop * fullTransform);
				result.Test(RightTop * fullTransform);
				result.Test(RightBottom * fullTransform);
			}
			else
			{
				// A local array is used so the collider scratch buffer _polygon is not
				// overwritten.
				Vector[] positionCoords = new Vector[4];
				resourceImage.FillPositionCoords(MathF.Max(TilesCountX, 1), MathF.Max(TilesCountY, 1), positionCoords, fullTransform);
				result.Test(positionCoords);
			}
			return result;
		}

        /// <summary>
        /// Expects at least four points in the order LT, RT, LB, RB.
        /// </summary>
        public void SetBoundVertexes(Vector[] value)
		{
			LeftTop = value[0];
			RightTop = value[1];
			LeftBottom = value[2];
			RightBottom = value[3];
		}

		void Init()
		{
			Color = Color.White;
		}

        /// <summary>
        /// Delegates to the behaviour's polyline when it has one; otherwise the only editable
        /// vertex is the absolute position.
        /// </summary>
        public Vector[] GetVertexes()
        {
            if (BehaviorOptions is IEditablePolyline)
            {
                return (BehaviorOptions as IEditablePolyline).GetVertexes();
            }
            return new[]
            {
                AbsolutePosition
            };
        }

        public void SetVertexes(Vector[] value)
        {
            if (BehaviorOptions is IEditablePolyline) {
                (BehaviorOptions as IEditablePolyline).SetVertexes(value);
                return;
            }
            // Only the first point is used; extra points are ignored.
            AbsolutePosition = value[0];
        }

		public override void Load()
		{
			base.Load();
			ApplyImage();
		}

		public override IEnumerable<Resource> GetResources()
		{
			return new Resource[0];
		}

		public SpriteNode ExtractSpriteNode()
		{
			return _renderNode.Read();
		}

		/// <summary>
		/// Overwrites each sprite's highlight and blend fields with the defaults (off, white,
		/// alpha) before drawing. A null texture is drawn with PlatformFacade.EmptyTexture.
		/// </summary>
		public static void ImmediateSpriteRender(CameraBase camera, SpriteNode sprites, IAbstractRenderer batchRenderer)
		{
			foreach (RenderSprite renderSprite in sprites.RenderSprites)
			{
                renderSprite.IsHighlighed = false;
                renderSprite.HighlightColor = Color.White;
			    renderSprite.BlendMode = BlendMode.Alpha;
				batchRenderer.RenderSprite(renderSprite, (sprites.Texture == null) ? PlatformFacade.EmptyTexture : sprites.Texture.RenderTexture);
			}
		}

		/// <summary>
		/// Writes this item's highlight state and additive-blend choice into each buffered sprite
		/// before submitting it.
		/// </summary>
		public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
		{
			SpriteNode node = _renderNode.Read();
            foreach (RenderSprite sprite in node.RenderSprites)
            {
                sprite.IsHighlighed = IsHighLighted;
                sprite.HighlightColor = HighLightColor;
                sprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;
                // Fully transparent sprites are sent only when the renderer reports it is not
                // currently rendering.
                if (!_transparent || !batchRenderer.IsRenderig())
				{
                    batchRenderer.RenderSprite(sprite, (node.Texture == null) ? PlatformFacade.EmptyTexture : node.Texture.RenderTexture);
				}
            }
		}

		/// <summary>
		/// Reads the buffered bounds, so the result reflects the last data in the read side and not
		/// the current transform.
		/// </summary>
		public override Bounds GetBounds()
		{
			return _renderNode.Read().Bounds;
		}

		/// <summary>
		/// Uses the identity matrix, so the sprites are in local space; each call returns a new
		/// array.
		/// </summary>
		public RenderSprite[] GetOriginSprites()
		{
			if (_image == null)
			{
				ApplyImage();
			}
			ResourceImage image = _image;
			if (image == null)
			{
				return new RenderSprite[0];
			}
			Color color = GetFullColor();
			RenderSprite[] result = new RenderSprite[0];
			image.FillSprites(ref result, this, color, 0f, 0f, Matrix.Identity);
			return result;
		}

		public bool HasSprites()
		{
			RenderSprite[] renderSprites = _renderNode.Read().RenderSprites;
			return renderSprites != null && renderSprites.Length != 0;
		}

        /// <summary>
        /// Refreshes texture coordinates for the first write-side sprite only, so at least one
        /// sprite must already be there.
        /// </summary>
        public void InvalidateTextureCoords()
        {
            if (_image == null)
            {
                ApplyImage();
            }
            var image = _image;
            if (image == null)
            {
                return;
            }
            Color color = GetFullColor();
            _transparent = (color.A == 0);
            RenderSprite[] sprites = _renderNode.Write().RenderSprites;
            image.FillTextureCoords(sprites[0]);
        }

        [BranoniaBrowsable(false)]
		public override float ZOrder
		{
			get
			{
				// The minimum z of the buffered bounds is used as the draw-order key.
				return _renderNode.Read().Bounds.Min.z;
			}
		}

		/// <summary>
		/// Does nothing if no image can be found, which leaves the write buffer as it was.
		/// </summary>
		public override void Updated(UpdatedArgs e)
		{
			if (_image == null)
			{
				ApplyImage();
			}
			var image = _image;
			if (image == null)
			{
				return;
			}
			Color color = GetFullColor();
            _transparent = (color.A == 0);
			SpriteNode newNode = _renderNode.Write();
			Matrix fullTransform = GetFullTransform(true);
			// Sprites are placed by the full transform, unlike GetOriginSprites, which uses the
			// identity matrix.
			image.FillSprites(ref newNode.RenderSprites, this, color, 0f, 0f, fullTransform);
            // The texture is requested through the content loader on every update and stored with
            // the new sprites.
            newNode.Texture = e.Content.LoadTexture(Scene, image, true);
		}

        /// <summary>
        /// Returns the world-space corners in the order LT, LB, RB, RT.
        /// </summary>
        public Vector[] GetSnapVertexes()
        {
            Matrix fullTransform = GetFullTransform(true);
            return new []
            {
                LeftTop*fullTransform,
                LeftBottom*fullTransform,
                RightBottom*fullTransform,
                RightTop*fullTransform
            };
        }

        public Matrix SelectionTransform
        {
            get
            {
                return GetFullTransform(true);
            }
        }

        /// <summary>
        /// This sprite supplies no selection mesh, points or edges; selection relies on
        /// SelectionTransform.
        /// </summary>
        public ISelectionMesh Mesh
        {
            get
            {
                return null;
            }
        }

        public IEnumerable<ISelectionPoint> SelectionPoints
        {
            get { return null; }
        }

        public IEnumerable<ISelectionEdge> SelectionEdges
        {
            get { return null; }
        }

        public void SetVisible(bool value)
        {
            Visible = value;
        }

        /// <summary>
        /// Sets the image name and then raises an immediate transform change.
        /// </summary>
        public void SetSpriteImage(string statName)
        {
            SpriteImage = statName;
            ImmediateRiseTransformChanged();
        }
    }

    /// <summary>
    /// Holds a vertex array and the triangle indices into it; ushort indices limit the mesh to
    /// 65,536 addressable vertices.
    /// </summary>
    internal class SelectionMesh : ISelectionMesh
    {
        public SelectionMesh(Vector[] vertices, ushort[] indices)
        {
            Vertices = vertices;
            Indices = indices;
        }

        public Vector[] Vertices { get; }

        public ushort[] Indices { get; }
    }
}
