/*
 * Runs a post-render step given PostRenderArgs.
 */
namespace RenriNex.Engine.Graphics
{
    public interface IPostRender
    {
        void Execute(PostRenderArgs e);
    }
}
