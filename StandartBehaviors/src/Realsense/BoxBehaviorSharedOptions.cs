/*
 * Shared options for box prefabs, typed to BoxBehaviorInternalOptions; its synchronization
 * override does nothing with the context.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Realsense
{
    public class BoxBehaviorSharedOptions : PrefabBehaviorOptions<BoxBehaviorInternalOptions>
    {
        public override void OnSynchronizeOptions(IPrefabContext context)
        {

        }
    }
}
