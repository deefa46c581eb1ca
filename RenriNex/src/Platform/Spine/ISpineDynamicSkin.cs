/*
 * Declares a skin built by adding other skins, and exposes its current skin value.
 */
namespace RenriNex.Platform.Spine
{
    public interface ISpineDynamicSkin
    {
        ISpineSkin SkinValue { get; }

        void AddSkin(ISpineSkin skin);
    }
}
