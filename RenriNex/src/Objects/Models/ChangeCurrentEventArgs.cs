/*
 * Immutable record of a change of current scene, with its package, previous scene and new scene.
 */
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models
{
    public class ChangeCurrentEventArgs
    {
        public DataPackage Package { get; private set; }
        public BasicScene PrevValue { get; private set; }
        public BasicScene NewValue { get; private set; }

        public ChangeCurrentEventArgs(DataPackage package, BasicScene prevValue, BasicScene newValue)
        {
            Package = package;
            PrevValue = prevValue;
            NewValue = newValue;
        }
    }
}
