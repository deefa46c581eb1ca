/*
 * Service that loads a given BasicScene.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public interface ISceneService
    {
        void Load(BasicScene scene);
    }
}
