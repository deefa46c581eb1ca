/*
 * Declares one render constant that can be set to a float or to a texture.
 */
namespace RenriNex.Platform.Rendering
{
    public interface IRenderConstant
    {
        void SetFloat(float value);

        void SetTexture(ITexture value);
    }
}
