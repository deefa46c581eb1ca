/*
 * Parameterless hook called on each frame update.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IUpdateFrameBehavior
    {
        void UpdateFrame();
    }
}
