/*
 * GUI renderer contract: load and unload assets through a ContentBundle, and update a render
 * target for the sending VisualObject using GuiRenderArgs.
 */
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IGuiRender
    {
        void UnloadAssets(Engine.Content.ContentBundle content);
        void LoadAssets(Engine.Content.ContentBundle content);
        void UpdateRenderTarget(VisualObject sender, Engine.Graphics.GuiRenderArgs e);
    }
}
