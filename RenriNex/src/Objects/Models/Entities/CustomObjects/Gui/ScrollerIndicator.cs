/*
 * Draws a row of page dots over a widget's own background. Updated first lets the base Widget
 * build the background sprite. It then lays out one sprite per page through the shared
 * RenderWidget nine-slice routine, using StylePageSelected for the current page and StylePage for
 * the rest, and stores the transformed sprites and their bounds in the Write side of a double
 * buffer. ImmediateRender submits the background through the base and then each dot from the Read
 * side, copying highlight and blend state onto every sprite. Page count and current page come from
 * a linked IScroller in play mode, and otherwise from the Count and SelectedIndex values set in
 * the editor.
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
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform.Rendering;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    [GenerateBooster]
    public class ScrollerIndicator : Widget
    {
        /// <summary>
        /// Style for the one dot whose index equals GetSelectedIndex(); every other dot uses
        /// _stylePage.
        /// </summary>
        private WidgetStyle _stylePageSelected = new WidgetStyle();
        private WidgetStyle _stylePage = new WidgetStyle();
        /// <summary>
        /// Dot size in local units: each dot spans IndicatorSizeX by IndicatorSizeY from its
        /// computed left-top corner.
        /// </summary>
        private float _indicatorSizeX = 16f;

        private float _indicatorSizeY = 16f;
        /// <summary>
        /// Editor-time values, used whenever no scroller is linked or the package is not in play
        /// mode; see GetSelectedIndex and GetCount.
        /// </summary>
        private int _selectedIndex = 2;
        private int _count = 5;
        private IScroller _scroller;

        /// <summary>
        /// Holds this class's dot sprites and their combined bounds, apart from the buffer the base
        /// Widget keeps for the background sprite.
        /// </summary>
        private DoubleBuffer<RenderTexturedSpritesNode> _renderNode = new DoubleBuffer<RenderTexturedSpritesNode>();

        [BranoniaDescription("StylePageSelected description")]
        [BranoniaDisplayName("StylePageSelected")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaCategory("Scroller Indicator")]
        public WidgetStyle StylePageSelected
        {
            get
            {
                return _stylePageSelected;
            }
            set
            {
                _stylePageSelected = value;
            }
        }

        /// <summary>
        /// Stores the scroller without assigning its Indicator; the Scroller setter and every
        /// Updated call make that assignment.
        /// </summary>
        public void SetScrollerInterface(IScroller scroller)
        {
            _scroller = scroller;
        }

        [BranoniaDescription("Scroller description")]
        [BranoniaDisplayName("Scroller")]
        [BranoniaTypeEditor("CustomObject")]
        [BranoniaCategory("Scroller Indicator")]
        public Scroller Scroller
        {
            get
            {
                // Returns null when the linked IScroller is not a Scroller, even though _scroller
                // itself is set.
                return _scroller as Scroller;
            }
            set
            {
                if (_scroller != null)
                {
                    _scroller.Indicator = this;
                }
                _scroller = value;
                if (_scroller != null)
                {
                    _scroller.Indicator = this;
                }
            }
        }

        [BranoniaDescription("StylePage description")]
        [BranoniaDisplayName("StylePage")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaCategory("Scroller Indicator")]
        public WidgetStyle StylePage
        {
            get
            {
                return _stylePage;
            }
            set
            {
                _stylePage = value;
            }
        }

        /// <summary>
        /// Reports linkers for all three styles, whereas the base version reports only the widget
        /// style's linker.
        /// </summary>
        public override IEnumerable<IResourceLinker> GetSubLinkers()
        {
            return new[]
            {
                Style.GetLinker(Package, this),
                StylePage.GetLinker(Package, this),
                StylePageSelected.GetLinker(Package, this)
            };
        }

        /// <summary>
        /// Gap setting: a value above zero switches Updated to a compact layout centred between
        /// LeftTopX and RightBottomX, while zero or less spreads the dots over Controller.Width.
        /// </summary>
        [BranoniaDescription("IndicatorStep description")]
        [BranoniaDisplayName("IndicatorStep")]
        [BranoniaCategory("Scroller Indicator")]
        [BranoniaBrowsable(true)]
        public int IndicatorStep { get; set; }

        [BranoniaDescription("IndicatorSizeX description")]
        [BranoniaDisplayName("IndicatorSizeX")]
        [BranoniaCategory("Scroller Indicator")]
        [BranoniaBrowsable(true)]
        public float IndicatorSizeX
        {
            get
            {
                return _indicatorSizeX;
            }
            set
            {
                _indicatorSizeX = value;
            }
        }

        [BranoniaDescription("IndicatorSizeY description")]
        [BranoniaDisplayName("IndicatorSizeY")]
        [BranoniaCategory("Scroller Indicator")]
        public float IndicatorSizeY
        {
            get
            {
                return _indicatorSizeY;
            }
            set
            {
                _indicatorSizeY = value;
            }
        }

        /// <summary>
        /// In play mode with a linked scroller the live page index wins; otherwise the stored value
        /// is used. An index outside 0..count-1 leaves every dot in StylePage.
        /// </summary>
        public int GetSelectedIndex()
        {
            if (_scroller != null && Package.PlayMode)
            {
                return _scroller.GetPageIndex();
            }
            return _selectedIndex;
        }

/// <summary>
/// Same source rule as GetSelectedIndex; a count of zero makes Updated lay out no dots.
/// </summary>
public int GetCount()
{
    if (_scroller != null && Package.PlayMode)
    {
        return _scroller.GetPagesCount();
    }
    return _count;
}

[BranoniaDescription("SelectedIndex description")]
[BranoniaDisplayName("SelectedIndex")]
[BranoniaCategory("Scroller Indicator")]
public int SelectedIndex
{
    get
    {
        return _selectedIndex;
    }
    set
    {
        _selectedIndex = value;
    }
}

[BranoniaDescription("Count description")]
[BranoniaDisplayName("Count")]
[BranoniaCategory("Scroller Indicator")]
public int Count
{
    get
    {
        return _count;
    }
    set
    {
        _count = value;
    }
}

public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
{
    // The base call submits the widget background before any dot sprite is submitted.
    base.ImmediateRender(camera, batchRenderer);
    var texturedSprite = _renderNode.Read().RenderSprites;
    foreach (var sprite in texturedSprite)
    {
        sprite.IsHighlighed = IsHighLighted;
        sprite.HighlightColor = HighLightColor;
        sprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;
        batchRenderer.RenderSprite(sprite, sprite.Texture);
    }
}

/// <summary>
/// Only the dots' bounds are reported; the background bounds that the base Updated builds are not
/// merged in.
/// </summary>
public override RenriNex.Mathematics.Geometry.Bounds GetBounds()
{
    return _renderNode.Read().Bounds;
}

public override float ZOrder
{
    get
    {
        var renderTexturedSpritesNode = _renderNode.Read();
        // Smallest z of the dot bounds from the last Updated.
        return renderTexturedSpritesNode.Bounds.Min.z;
    }
}

public override void Updated(UpdatedArgs e)
{
    // Builds the background sprite into Widget's own buffer before the dots are laid out.
    base.Updated(e);
    var color = GetFullColor();
    var renderTexturedSpritesNode = _renderNode.Write();
    var sprites = _renderNode.Write().RenderSprites;
    // The array is reallocated only when the page count changes; otherwise the existing sprites
    // are rebuilt in place.
    if (sprites.Length != GetCount())
    {
        sprites = new RenderTexturedSprite[GetCount()];
        for (var i = 0; i < GetCount(); i++)
        {
            sprites[i] = new RenderTexturedSprite();
        }
    }
    if (_scroller != null)
    {
        // Reasserts the link on every update so that the scroller refers to this indicator.
        _scroller.Indicator = this;
    }
    Matrix matrix = GetFullTransform(true);
    // A fresh Bounds is built on each pass rather than reusing the stored one.
    RenriNex.Mathematics.Geometry.Bounds bounds = new RenriNex.Mathematics.Geometry.Bounds();
    var count = GetCount();
    if (IndicatorStep > 0)
    {
        // Example: 3 dots of size 16 with step 8 give widthSum = 3*16 + 2*8 = 64.
        var widthSum = GetCount() * IndicatorSizeX + (GetCount() - 1) * IndicatorStep;
        for (var i = 0; i < count; i++)
        {
            // With LeftTopX 0, RightBottomX 100 and the numbers above, the terms are 8 + 18 +
            // 16*i. The dots start at 26, 42 and 58, the last ends at 74, and the row stays
            // centred on 50.
            var leftTopX = (widthSum - IndicatorSizeX) * 0.5f / count + (LeftTopX + RightBottomX - widthSum) * 0.5f + i * (widthSum - IndicatorSizeX) / count;
            var leftTopY = RightBottomY + (Controller.Height - IndicatorSizeX) * 0.5f;
            var rightBottomX = leftTopX + IndicatorSizeX;
            var rightBottomY = leftTopY + IndicatorSizeY;
            // RenderWidget returns false when the chosen style has no loadable background; such a
            // dot adds nothing to the bounds.
            if (RenderWidget(Scene, sprites[i], e.Content, leftTopX, leftTopY, rightBottomX, rightBottomY, (i == GetSelectedIndex()) ? StylePageSelected : StylePage, color))
            {
                for (var j = 0; j < sprites[i].Points.Length; j++)
                {
                    // Vertices are moved by GetFullTransform(true) here, so both the stored
                    // sprites and the bounds are in that transformed space.
                    sprites[i].Points[j].Position *= matrix;
                    bounds.Test(sprites[i].Points[j].Position);
                }
            }
        }
    }
    else
    {
        for (var i = 0; i < count; i++)
        {
            // Example: Width 100, size 16 and 4 dots give a pitch of (100-16)/4 = 21 and a first
            // offset of 10.5, so the dots start at LeftTopX plus 10.5, 31.5, 52.5 and 73.5.
            var leftTopX = (Controller.Width - IndicatorSizeX) * 0.5f / count + LeftTopX + i * (Controller.Width - IndicatorSizeX) / count;
            var leftTopY = RightBottomY + (Controller.Height - IndicatorSizeX) * 0.5f;
            var rightBottomX = leftTopX + IndicatorSizeX;
            var rightBottomY = leftTopY + IndicatorSizeY;
            if (RenderWidget(Scene, sprites[i], e.Content, leftTopX, leftTopY, rightBottomX, rightBottomY, (i == GetSelectedIndex()) ? StylePageSelected : StylePage, color))
            {
                for (var j = 0; j < sprites[i].Points.Length; j++)
                {
                    sprites[i].Points[j].Position *= matrix;
                    bounds.Test(sprites[i].Points[j].Position);
                }
            }
        }
    }
    // Stores the possibly reallocated array back in the Write side and attaches the bounds just
    // collected.
    _renderNode.Write().RenderSprites = sprites;
    renderTexturedSpritesNode.Bounds = bounds;
}
}
}
