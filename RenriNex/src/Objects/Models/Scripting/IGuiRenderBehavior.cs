/*
 * Same asset loading and unloading as IGuiRender, but its render target update takes only
 * GuiRenderArgs and no sender object.
 */
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IGuiRenderBehavior
    {
        void UnloadAssets(ContentBundle content);

        void LoadAssets(ContentBundle content);

        void UpdateRenderTarget(GuiRenderArgs e);
    }
}
