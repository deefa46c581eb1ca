/*
 * A single parameterless action to be run once.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public interface IOneTimeAction
    {
        void Action();
    }
}
