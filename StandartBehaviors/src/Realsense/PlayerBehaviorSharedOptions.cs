/*
 * Uses PlayerBehaviorInternalOptions as its internal options type; the constructor and
 * OnSynchronizeOptions are empty, so synchronizing changes nothing.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Realsense
{
    public class PlayerBehaviorSharedOptions : PrefabBehaviorOptions<PlayerBehaviorInternalOptions> {
        public PlayerBehaviorSharedOptions()
        {
            
        }

        public override void OnSynchronizeOptions(IPrefabContext context) {
            
        }
    }
}
