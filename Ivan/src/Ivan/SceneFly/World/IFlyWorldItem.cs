/*
 * Contract for fly world items: update order, fly world modification, loading, updating and
 * applying transforms.
 */
using RenriNex.Objects.Models.Scenes;

namespace Ivan.SceneFly.World
{
    public interface IFlyWorldItem
    {
        FlyUpdateOrder UpdateOrder { get; }       

        void ModifyFlyWorld(FlyWorldModifierArgs e);
        void Load();
        void Update(UpdateArgs e);
        void ApplyTransforms();
    }
}
