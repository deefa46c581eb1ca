/*
 * Draws a panel background from a ResourceStyleBackground and can add a stencil mask pass from the
 * same resource. The style resource is loaded in LoadAssets and again on every Updated call, and
 * released in UnloadAssets. ImmediateRender draws it with the control's full transform and color.
 * A panel with no style resource draws nothing.
 */
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    [GenerateBooster]
    public class UIPanel : UIControl, IStencilMask
    {
        #region Style.

        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaDescription("StyleResource description")]
        [BranoniaCategory("Style")]
        [BranoniaDisplayName("StyleResource")]
        public ResourceStyleBackground StyleResource { get; set; }

        #endregion

        /// <summary>
        /// Zero skips the mask pass in ImmediateRender; any nonzero value is passed to RenderMask
        /// as is.
        /// </summary>
        public byte Mask { get; set; } = 0;

        public override void LoadAssets(ContentBundle content)
        {
            StyleResource?.Load(Scene, content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            StyleResource?.Unload(content);
        }

        /// <summary>
        /// Updated event.
        /// </summary>
        public override void Updated(UpdatedArgs e)
        {
            StyleResource?.Load(Scene,e.Content);
            Bounds();
        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            if (StyleResource==null)
                return;

            var trans = GetFullTransform(true);
            var color = GetFullColor();
            // Y is LeftTopY minus Height, so top 100 and height 30 give a rect at Y 70, 30 tall.
            var rect = new Rect2(LeftTopX, LeftTopY - Height, Width, Height);

           
            // The static Default args object is shared and refilled here on each render, so the
            // mask pass below reuses this transform, color and rect.
            ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, trans, color, rect);
            StyleResource.Render(ResourceStyleBackgroundRenderArgs.Default);
            if (Mask > 0)
            {
                ResourceStyleBackgroundRenderArgs.Default.BuildMask();
                StyleResource.RenderMask(Mask, ResourceStyleBackgroundRenderArgs.Default);
            }
        }
    }
}
