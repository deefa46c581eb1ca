using System.Threading.Tasks;
using RenriNex.Platform.Rendering;

namespace RenriNex.DeviceCamera
{
    /// <summary>
    /// Each preview and photo image comes as a pair of textures: one is used for rendering while
    /// the other is updated.
    /// </summary>
    public interface ICamera
    {
        /// <summary>
        /// Should be used only for rendering
        /// </summary>
        ITextureImage PreviewTexture { get; }
        /// <summary>
        /// Alternative texture for updating only
        /// </summary>
        ITextureImage PreviewTexture1 { get; }
        /// <summary>
        /// Paired with PhotoTexture1 in the same way as the preview textures.
        /// </summary>
        ITextureImage PhotoTexture { get; }
        ITextureImage PhotoTexture1 { get; }
        CameraType Type { get; }
        void StartPreview();
        /// <summary>
        /// Asynchronous; the photo textures should be read only after the returned task completes.
        /// </summary>
        Task TakePhotoAsynk();
        void StopPreview();
        /// <summary>
        /// When true, the camera image is meant to be drawn rotated.
        /// </summary>
        bool Rotate { get; }
    }
}
