/*
 * Draws an image component as a sprite through a double-buffered render node. Updated fills the
 * write side with render sprites, bounds and texture, or empties it when there is no image.
 * ImmediateRender, GetBounds and ZOrder read the read side. GetWriteBounds reads the write side
 * instead. The snap corners come from the image and the tile counts, and the collider is an empty
 * compound collider.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    [BranoniaDisplayName("Sprite")]
    public class Sprite : ImmediateRenderItem, ISnapVertices, ITiledImage
    {
        [BranoniaCategory("Resources"), BranoniaTypeConverter("Component"), BranoniaBrowsable(true), BranoniaDisplayName("SpriteImage"), BranoniaDescription("SpriteImage description")]
        public SpriteImageComponent SpriteImage { get; set; }

        [BranoniaCategory("Tiling"), BranoniaBrowsable(true), BranoniaDisplayName("TilesCountX"), BranoniaDescription("TilesCountX description")]
        public int TilesCountX { get; set; }

        [BranoniaCategory("Tiling"), BranoniaBrowsable(true), BranoniaDisplayName("TilesCountY"), BranoniaDescription("TilesCountY description")]
        public int TilesCountY { get; set; }

        [BranoniaCategory("Tiling"), BranoniaBrowsable(true), BranoniaDisplayName("TilesOffsetX"), BranoniaDescription("TilesOffsetX description")]
        public float TilesOffsetX { get; set; }

        [BranoniaCategory("Tiling"), BranoniaBrowsable(true), BranoniaDisplayName("TilesOffsetY"), BranoniaDescription("TilesOffsetY description")]
        public float TilesOffsetY { get; set; }
        
        /// <summary>
        /// Reads bounds from the write side, unlike GetBounds, which reads the read side.
        /// </summary>
        public Bounds GetWriteBounds()
        {
            return _renderNode.Write().Bounds;
        }

        DoubleBuffer<SpriteNode> _renderNode = new DoubleBuffer<SpriteNode>();

        #region Constructors

        public Sprite()
        {
        }

        public Sprite(Layer layer, string name)
            : base(layer, name)
        {
        }

        #endregion
        
        protected override Collider GetCollider()
        {
            return new CompoundCollider();
        }

        protected override void UpdateCollider()
        {
        }

        public override Bounds GetSelfBounds()
        {
            return cdo;
        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            // Highlight and blend state are copied onto each render sprite when it is drawn, so
            // they follow the current object settings rather than those in effect when Updated
            // ran.
            var node = _renderNode.Read();
            foreach (var rs in node.RenderSprites)
            {
                rs.IsHighlighed = IsHighLighted;
                rs.HighlightColor = HighLightColor;
                rs.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;
                // A node without a texture is drawn with the platform's empty texture.
                batchRenderer.RenderSprite(rs, node.Texture == null ? PlatformFacade.EmptyTexture : node.Texture.RenderTexture);
            }
        }

        public override Bounds GetBounds()
        {
            return _renderNode.Read().Bounds;
        }

        public ResourceImage GetImage()
        {
            if (SpriteImage == null)
                return null;
            return SpriteImage.GetImage();
        }

        [BranoniaBrowsable(false)]
        public override float ZOrder { get { return _renderNode.Read().Bounds.Min.z; } }

        public override void Updated(UpdatedArgs e)
        {
            var image = GetImage();
            var node = _renderNode.Write();
            // Without an image the write buffer is emptied, so a removed image stops rendering.
            if (image == null)
            {
                node.RenderSprites = new RenderSprite[0];
                node.Bounds.Clear();
                return;
            }
            var color = GetFullColor();
            var localTransform = GetFullTransform(true);
            // The render sprite array is passed by ref, so FillSprites may replace it; colour and
            // the full transform are computed once and passed in.
            image.FillSprites(ref node.RenderSprites, this, color, 0, 0, localTransform);
            // The texture is loaded through the update's content for this scene and stored with
            // the sprites on the write side.
            node.Texture = e.Content.LoadTexture(Scene, image, true);
        }

        /// <summary>
        /// Returns four corner positions computed from the tile counts and the full transform, or
        /// an empty array when there is no image.
        /// </summary>
        Vector[] GetSnapVertexes()
        {
            var image = GetImage();
            if (image == null)
                return new Vector[0];

            var positionCoords = new Vector[4];
            image.FillPositionCoords(TilesCountX, TilesCountY, positionCoords, GetFullTransform(true));

            return positionCoords;
        }

        Vector[] ISnapVertices.GetSnapVertexes()
        {
            return GetSnapVertexes();
        }
    }
}
