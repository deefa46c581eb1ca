/*
 * Higher-level renderer contract with Clear, a Start/Finish pair, and draw calls for sprites,
 * camera sprites, alpha-mask sprites and meshes. It also holds a settable shadow map and render
 * queue number.
 */
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
    public interface IAbstractRenderer
    {
        RenderArgs RenderArgs { get; }
        ITexture ShadowMap { get; set; }
        void Clear();
        void Start();
        void Finish();
        void RenderSprite(RenderSprite sprite, ITexture texture);
        void RenderCameraSprite(CameraSprite sprite, ITexture texture, ITexture cameratexture);
        void RenderAlphaMaskSprite(AlphaMaskSprite sprite, ITexture texture, ITexture alphamask, float mixLevel);
        void RenderMesh(MeshSprite sprite, ITexture texture);
        /// <summary>
        /// This is the only RenderMesh overload without a texture argument.
        /// </summary>
        void RenderMesh(MeshSprite3D sprite);
        void RenderMesh(RenderVertex[] vertices, ushort[] indices, ITexture texture);
        void RenderMesh(RenderVertex[] vertices, ushort[] indices, ITexture texture, byte colorScale);
        /// <summary>
        /// colorScale defaults to 128 when omitted, as it does in RenderStaticMesh; the RenderMesh
        /// overload that takes colorScale has no default.
        /// </summary>
        void RenderSolidMesh(int z, RenderVertex[] vertices, ushort[] indices, ITexture texture, byte colorScale = 128);
        void RenderStaticMesh(RenderVertex[] vertices, ushort[] indices, ITexture texture, byte colorScale = 128);

        bool IsRenderig();

        int RenderQeue { get; set; }
    }
}
