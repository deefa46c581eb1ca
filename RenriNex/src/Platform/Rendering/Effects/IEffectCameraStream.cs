namespace RenriNex.Platform.Rendering.Effects
{

    /// <summary>
    /// Represents an effect interface which can show the content stream from the hardware camera.
    /// </summary>
    public interface IEffectCameraStream : IEffectBasic
    {
        /// <summary>
        /// Gets or sets the content in this texture will be shown in the geometry
        /// </summary>
        ITexture CameraStreamTexture { get; set; }
    }
}
