namespace RenriNex.Objects
{
    using RenriNex.Engine.Content;
    using RenriNex.Engine.Graphics.GeometryTree;

    /// <summary>
    /// Interface for object to be updated before rendering.
    /// </summary>
    public interface IRenderUpdater : IRenderItem, IBatchGroup, IRenderEditor
    {
        /// <summary>
        /// Updates the render managed by the engine.
        /// </summary>
        /// <param name="renderEngine">Engine to update render.</param>
        void UpdateRender(ContentBundle renderEngine);
    }
}
