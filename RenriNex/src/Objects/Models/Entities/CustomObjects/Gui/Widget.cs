/*
 * Draws a GUI object as one nine-slice textured sprite built from its WidgetStyle. Updated calls
 * the static RenderWidget to split the widget rectangle into a 3 by 3 grid of quads whose border
 * keeps the style's unscaled edge widths, then transforms the vertices by the full transform and
 * collects bounds in the Write side of a double buffer. ImmediateRender, GetBounds and ZOrder read
 * the Read side. Width and Height forward to Controller, the style's texture is loaded and
 * unloaded with the object's assets, and a size animation bound to this widget is stopped on
 * Reset. ScrollerIndicator reuses RenderWidget for its page dots.
 */
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform.Rendering;
using System;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    [GenerateBooster]
    public class Widget : GuiObject
    {
        /// <summary>
        /// Created once in the constructor with Object set to this widget; Reset stops it.
        /// </summary>
        private readonly WidgetSizeAnimation _sizeAnimation;
        private WidgetStyle _style = new WidgetStyle();
        /// <summary>
        /// Updated fills the Write side, while ImmediateRender, GetBounds and ZOrder read the Read
        /// side.
        /// </summary>
        private readonly DoubleBuffer<RenderSimpleTexturedSpriteNode> _renderSprite = new DoubleBuffer<RenderSimpleTexturedSpriteNode>();

        public Widget()
        {
            _sizeAnimation = new WidgetSizeAnimation
            {
                Object = this
            };
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Width")]
        [BranoniaCategory("Widget")]
        [BranoniaDescription("Width description")]
        public float Width
        {
            get
            {
                // Size lives on Controller; Width and Height only pass values through to it.
                return Controller.Width;
            }
            set
            {
                Controller.Width = value;
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Height")]
        [BranoniaCategory("Widget")]
        [BranoniaDescription("Height description")]
        public float Height
        {
            get
            {
                return Controller.Height;
            }
            set
            {
                Controller.Height = value;
            }
        }

        public void SetSizeLeftTopBounded(float x, float y)
        {
            Controller.WidthLeftBounded = x;
            Controller.HeightTopBounded = y;
        }

        [BranoniaBrowsable(false)]
        public WidgetSizeAnimation SizeAnimation
        {
            get
            {
                return _sizeAnimation;
            }
        }

        public override void LoadAssets(ContentBundle content)
        {
            base.LoadAssets(content);
            // Loads the background of the style held at this moment; a style assigned later is
            // loaded only when LoadAssets runs again.
            _style.LoadAssets(Scene, content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            base.UnloadAssets(content);
            // Unloads the background of whichever style is current at unload time.
            _style.UnloadAssets(content);
        }

        public override IEnumerable<IResourceLinker> GetSubLinkers()
        {
            // One linker, which the style creates on its first GetLinker call and caches.
            return new[]
            {
                _style.GetLinker(Package, this)
            };
        }

        [BranoniaDisplayName("Style")]
        [BranoniaDescription("Style description")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaCategory("Widget")]
        public virtual WidgetStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }

        /// <summary>
        /// Fills renderSprite with 36 vertices that form a nine-slice between (leftTopX, leftTopY)
        /// and (rightBottomX, rightBottomY), with leftTopY above rightBottomY. It returns false and
        /// leaves renderSprite untouched when style or its Background is null or the texture does
        /// not load. Every texture coordinate is scaled by the background's SizeX/SizeY and offset
        /// by its PositionX/PositionY.
        /// </summary>
        public static bool RenderWidget(BasicScene scene, RenderTexturedSprite renderSprite, ContentBundle content, float leftTopX, float leftTopY, float rightBottomX, float rightBottomY, WidgetStyle style, Color color)
        {
            Texture texture;
            Vector shift = Vector.Empty;
            Vector scale = new Vector(1f, 1f);
            if (style == null || style.Background == null)
            {
                texture = null;
            }
            else
            {
                texture = content.LoadTexture(scene, style.Background, true);
                shift.x = style.Background.PositionX;
                shift.y = style.Background.PositionY;
                // A size within 1e-8 of zero counts as unset and becomes 1, so the coordinates do
                // not collapse onto the shift point.
                scale.x = MathF.Equal(style.Background.SizeX, 0f, 1E-08f) ? 1f : style.Background.SizeX;
                scale.y = MathF.Equal(style.Background.SizeY, 0f, 1E-08f) ? 1f : style.Background.SizeY;
            }
            if (texture == null)
            {
                return false;
            }
            renderSprite.Texture = texture.RenderTexture;
            if (style != null)
            {
                // The source size in pixels turns the unscaled edge widths into texture fractions
                // below.
                float widthOriginal = style.Background.SourceWidth;
                float heightOriginal = style.Background.SourceHeight;

                float width = rightBottomX - leftTopX;
                float widthEdge = style.UnscaledRightEdge + style.UnscaledLeftEdge;
                float height = leftTopY - rightBottomY;
                float heightEdge = style.UnscaledTopEdge + style.UnscaledBottomEdge;
                // When the rectangle is narrower than both edges together, the centre column
                // collapses: both inner cuts sit at the midpoint and each edge takes half the
                // width and half the texture. Example: x from 0 to 20 with edges 16 and 16 gives
                // cuts 0, 10, 10, 20 and U values 0, 0.5, 0.5, 1.
                float[] x = (width < widthEdge) ? (new[]
                {
                    leftTopX,
                    (leftTopX + rightBottomX) * 0.5f,
                    (leftTopX + rightBottomX) * 0.5f,
                    rightBottomX
                }
                ) : (new[]
                {
                    leftTopX,
                    leftTopX + style.UnscaledLeftEdge,
                    rightBottomX - style.UnscaledRightEdge,
                    rightBottomX
                }
                );
                // Normal case example: width 100, edges 8 and 8 and a source width of 32 give cuts
                // 0, 8, 92, 100 and U values 0, 0.25, 0.75, 1. The corners keep their width and
                // only the middle column stretches.
                float[] xTexture = (width < widthEdge) ? (new[]
                {
                    0f,
                    0.5f,
                    0.5f,
                    1f
                }
                ) : (new[]
                {
                    0f,
                    style.UnscaledLeftEdge / widthOriginal,
                    1f - style.UnscaledRightEdge / widthOriginal,
                    1f
                }
                );
                // The collapsed branch runs from top to bottom, the normal branch from bottom to
                // top; in the normal branch V runs from 1 at the bottom to 0 at the top, as in
                // UIDrawer.DrawBackground.
                float[] y = (height < heightEdge) ? (new[]
                {
                    leftTopY,
                    (leftTopY + rightBottomY) * 0.5f,
                    (leftTopY + rightBottomY) * 0.5f,
                    rightBottomY
                }
                ) : (new[]
                {
                    rightBottomY,
                    rightBottomY + style.UnscaledBottomEdge,
                    leftTopY - style.UnscaledTopEdge,
                    leftTopY
                }
                );
                // Normal case example: bottom and top edges of 4 with a source height of 16 give V
                // values 1, 0.75, 0.25, 0 from the bottom cut to the top cut.
                float[] yTexture = (height < heightEdge) ? (new[]
                {
                    1f,
                    0.5f,
                    0.5f,
                    0f
                }
                ) : (new[]
                {
                    1f,
                    1f - style.UnscaledBottomEdge / heightOriginal,
                    style.UnscaledTopEdge / heightOriginal,
                    0f
                }
                );
                // Nine quads of four vertices each: 3 columns times 3 rows times 4 = 36.
                RenderVertex[] points = new RenderVertex[36];
                renderSprite.Count = points.Length;
                var index = 0;
                float tmpX = 0f;
                float tmpTextureX = 0f;
                // Column i (1 to 3) spans from the previous cut tmpX to x[i], and row j (1 to 3)
                // spans from tmpY to y[j]; the first pass of each loop only records the starting
                // cut.
                for (var i = 0; i < 4; i++)
                {
                    float xi = x[i];
                    float xiTexture = xTexture[i];
                    float tmpY = 0f;
                    float tmpTextureY = 0f;
                    if (i > 0)
                    {
                        for (var j = 0; j < 4; j++)
                        {
                            float yj = y[j];
                            float yjTexture = yTexture[j];
                            if (j > 0)
                            {
                                // Vertex order in every quad is (previous x, previous y), (x,
                                // previous y), (x, y), (previous x, y), and every vertex carries
                                // the same colour.
                                points[index] = new RenderVertex(tmpX, tmpY, 0f, color.Value, shift.x + tmpTextureX * scale.x, shift.y + tmpTextureY * scale.y);
                                points[index + 1] = new RenderVertex(xi, tmpY, 0f, color.Value, shift.x + xiTexture * scale.x, shift.y + tmpTextureY * scale.y);
                                points[index + 2] = new RenderVertex(xi, yj, 0f, color.Value, shift.x + xiTexture * scale.x, shift.y + yjTexture * scale.y);
                                points[index + 3] = new RenderVertex(tmpX, yj, 0f, color.Value, shift.x + tmpTextureX * scale.x, shift.y + yjTexture * scale.y);
                                index += 4;
                            }
                            tmpY = yj;
                            tmpTextureY = yjTexture;
                        }
                    }
                    tmpX = xi;
                    tmpTextureX = xiTexture;
                }
                renderSprite.Points = points;
            }
            return true;
        }
public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
{
    // Highlight and blend state are copied at draw time, so changes to them apply without waiting
    // for the next Updated.
    RenderTexturedSprite renderSprite = _renderSprite.Read().RenderSprite;
    renderSprite.IsHighlighed = IsHighLighted;
    renderSprite.HighlightColor = HighLightColor;
    renderSprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;
    batchRenderer.RenderSprite(renderSprite, renderSprite.Texture);
}

public override RenriNex.Mathematics.Geometry.Bounds GetBounds()
{
    return _renderSprite.Read().Bounds;
}

[BranoniaBrowsable(false)]
public override float ZOrder
{
    get
    {
        // Smallest z of the bounds that Updated last built.
        return _renderSprite.Read().Bounds.Min.Z;
    }
}

/// <summary>
/// Rebuilds the background sprite in the Write side on every update.
/// </summary>
public override void Updated(UpdatedArgs e)
{
    RenderSimpleTexturedSpriteNode renderSimpleTexturedSpriteNode = _renderSprite.Write();
    RenriNex.Mathematics.Geometry.Bounds bounds = renderSimpleTexturedSpriteNode.Bounds;
    RenderTexturedSprite renderSprite = renderSimpleTexturedSpriteNode.RenderSprite;
    bounds.Clear();
    if (RenderWidget(Scene, renderSprite, e.Content, LeftTopX, LeftTopY, RightBottomX, RightBottomY, Style, GetFullColor()))
    {
        // Only after RenderWidget has produced points are they moved by the full transform and
        // tested into the bounds.
        Matrix matrix = GetFullTransform(true);
        for (int i = 0; i < renderSprite.Points.Length; i++)
        {
            renderSprite.Points[i].Position *= matrix;
            bounds.Test(renderSprite.Points[i].Position);
        }
    }
}

public override void Reset(bool lite = false)
{
    base.Reset(lite);
    // Also halts any running size animation, so it does not keep resizing a widget that has been
    // reset.
    SizeAnimation.Stop();
}
}
}
