namespace RenriNex.Objects
{
    using System;

    using RenriNex.Platform.Rendering;

    /// <summary>
    /// Interface object to be a canvas system of render.
    /// </summary>
    public interface IRuntimeCanvasBuffer : IDisposable
    {
        /// <summary>
        /// Renders content to a render driver.
        /// </summary>
        /// <param name="driver">Render driver.</param>
        void Render(IRenderDriver driver);

        /// <summary>
        /// Resets content.
        /// </summary>
        void Clear();
    }
}
