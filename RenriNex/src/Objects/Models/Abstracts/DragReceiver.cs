/*
 * Holds a drag target's name and the scene it belongs to, and shows that name as its text.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Abstracts
{
    [GenerateBooster]
    public class DragReceiver
    {
        [BranoniaTypeConverter("ObjectName")]
        public string ObjectName { get; set; }

        public BasicScene Scene;

        public DragReceiver()
        {
            // Gives a non-null name from construction, so ToString has text before any name is
            // set.
            ObjectName = "NewDragReceiver";
        }

        public override string ToString()
        {
            return ObjectName;
        }
    }
}
