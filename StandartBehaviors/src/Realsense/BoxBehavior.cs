/*
 * When a box prefab loads, moves each of its children out of the box into the box's layer, keeping
 * the child's world position, and gives each a collider of its own.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors.Realsense
{
    public class BoxBehavior : PrefabBehavior<BoxBehaviorSharedOptions>, ILoadBehavior, IUpdateBehavior
    {
        public void ExtractChild(VisualObject child)
        {
            // Reparenting changes the child's frame of reference, so its world position is read
            // first and restored after the move.
            Vector position = child.AbsolutePosition;
            Sender.RemoveObject(child);
            Sender.GetLayer().AddObject(child);
            child.AbsolutePosition = position;
            child.CreateCollider();
        }

        public void Load(LoadArgs e)
        {
            // Iterates a snapshot because ExtractChild removes entries from Childs during the
            // loop.
            foreach (var child in Sender.Childs.ToArray())
            {
                ExtractChild(child);
            }
        }

        public void Respawn()
        {

        }

        public void Update(RenriNex.Objects.Models.Scenes.UpdateArgs e)
        {

        }
    }
}
