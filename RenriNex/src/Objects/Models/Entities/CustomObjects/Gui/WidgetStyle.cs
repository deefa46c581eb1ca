/*
 * Holds a widget's nine-slice skin: a background image plus four edge widths. Widget.RenderWidget
 * uses these widths directly as geometry offsets and divides them by the source size to get
 * texture fractions. The class also caches one ResourceLinker and loads or unloads the background
 * texture through a ContentBundle.
 */
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui
{
    [GenerateBooster]
    public class WidgetStyle
    {
        /// <summary>
        /// Created on the first GetLinker call and reused after that.
        /// </summary>
        private ResourceLinker _linker;

        [BranoniaDescription("Background description")]
        [BranoniaDisplayName("Background")]
        [BranoniaTypeConverter("ImageResource")]
        [BranoniaUrl]
        public ResourceImage Background { get; set; }

        /// <summary>
        /// Used as a fixed geometry width on the left and, divided by Background.SourceWidth, as
        /// the left texture fraction; it is ignored when the widget is narrower than both side
        /// edges together.
        /// </summary>
        [BranoniaDescription("UnscaledLeftEdge description")]
        [BranoniaDisplayName("UnscaledLeftEdge")]
        public float UnscaledLeftEdge { get; set; }

        [BranoniaDescription("UnscaledTopEdge description")]
        [BranoniaDisplayName("UnscaledTopEdge")]
        public float UnscaledTopEdge { get; set; }

        [BranoniaDescription("UnscaledRightEdge description")]
        [BranoniaDisplayName("UnscaledRightEdge")]
        public float UnscaledRightEdge { get; set; }

        [BranoniaDescription("UnscaledBottomEdge description")]
        [BranoniaDisplayName("UnscaledBottomEdge")]
        public float UnscaledBottomEdge { get; set; }

        public ResourceLinker GetLinker(DataPackage package, IChangedRiser riser)
        {
            // Later calls return the cached linker even if a different package or riser is passed.
            return _linker ?? (_linker = new ResourceLinker(this, riser, package));
        }

        public void LoadAssets(BasicScene scene, ContentBundle content)
        {
            // Requests the same texture, with the same scene and flag, that RenderWidget asks the
            // content bundle for when drawing.
            content.LoadTexture(scene, Background, true);
        }

        public void UnloadAssets(ContentBundle content)
        {
            content.UnloadTexture(Background);
        }
    }
}
