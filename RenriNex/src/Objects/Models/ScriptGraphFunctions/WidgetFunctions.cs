/*
 * Exposes widget and label operations as script graph commands. Display-name, description and
 * browsable attributes mark which methods and parameters the editor shows. SetSize starts or
 * reuses a size animation and returns its state, so a graph can wait on it. The text and
 * symbol-color commands change a control at once, then force an immediate transform-change
 * notification.
 */
using RenriNex.Utilities;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Script;
using UIControl = RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Controls category")]
    [GenerateReflection]
    public class WidgetFunctions
    {
        #region SetSize

        [BranoniaDisplayName("SetWidgetSize")]
        [BranoniaDescription("SetWidgetSize description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState SetSize([BranoniaBrowsable] [BranoniaTypeEditor("CustomObject")] Widget widget, [BranoniaBrowsable] float sizeX, [BranoniaBrowsable] float sizeY,
            [BranoniaBrowsable] float duration)
        {
            // Passes the widget's current Width and Height as the starting size, so each call
            // animates from wherever the widget is now.
            widget.SizeAnimation.SetSize(widget.Width, widget.Height, sizeX, sizeY, duration);
            // If an animation is already running, its existing state is returned instead of
            // starting another. Otherwise StartAsync begins the animation and its state is
            // returned.
            return widget.SizeAnimation.Executing ? widget.SizeAnimation.GetState() : widget.SizeAnimation.StartAsync();
        }

        #endregion

        #region SetText

        [BranoniaDisplayName("SetUIText")]
        [BranoniaDescription("SetUIText description")]
        [BranoniaBrowsable(true)]
        public void SetUIText([BranoniaBrowsable] [BranoniaTypeEditor("CustomObject")] UIControl.ITextContainer control, [BranoniaBrowsable] string value)
        {
            // Controls that also implement ITextComponentContatiner have TextComponent cleared
            // before Text is assigned. Other controls only have Text set.
            var c = (control as ITextComponentContatiner);

            if (c != null)
            {
                c.TextComponent = null;
            }
            control.Text = value;
            (control as VisualObject)?.ImmediateRiseTransformChanged();
        }
        #endregion

        #region SetUILabelSymbolColor
        [BranoniaDisplayName("SetUILabelSymbolColor")]
        [BranoniaDescription("SetUILabelSymbolColor description")]
        [BranoniaBrowsable(true)]
        public void SetUILabelSymbolColor([BranoniaBrowsable] [BranoniaTypeEditor("CustomObject")] UIControl.UILabel label, [BranoniaBrowsable] int symbolIndex, [BranoniaBrowsable] [BranoniaTypeConverter("Vector")] Vector color)
        {
            // The vector's x, y and z become the color's first three channels, with the fourth
            // fixed at 1. For example, (1, 0, 0) gives (1, 0, 0, 1). A null label makes both calls
            // do nothing.
            label?.SetSymbolColor(symbolIndex, new Color(color.x, color.y, color.z, 1.0f));
            label?.ImmediateRiseTransformChanged();
        }
        #endregion
        #region ResetSymbolColors
        [BranoniaDisplayName("ResetSymbolColors")]
        [BranoniaDescription("ResetSymbolColors description")]
        [BranoniaBrowsable(true)]
        public void ResetSymbolColors([BranoniaBrowsable] [BranoniaTypeEditor("CustomObject")] UIControl.UILabel label)
        {
            // A null label skips both the reset and the notification.
            label?.ResetSymbolColors();
            label?.ImmediateRiseTransformChanged();
        }
        #endregion
    }
}
