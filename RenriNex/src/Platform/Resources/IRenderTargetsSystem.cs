/*
 * Declares a render targets system whose only member is Update.
 */
namespace RenriNex.Platform.Resources
{
    public interface IRenderTargetsSystem
    {
        void Update();
    }
}
