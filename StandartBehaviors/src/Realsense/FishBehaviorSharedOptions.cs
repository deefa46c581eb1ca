/*
 * Ties the fish's internal options to the prefab behavior options type. Synchronizing with a
 * prefab context does nothing, since the override is empty.
 */
namespace StandartBehaviors.Realsense
{
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Scripting;

    public class FishBehaviorSharedOptions : PrefabBehaviorOptions<FishBehaviorInternalOptions>
    {
        public override void OnSynchronizeOptions(IPrefabContext context)
        {
        }
    }
}
