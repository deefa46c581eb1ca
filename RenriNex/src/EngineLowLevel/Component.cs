/*
 * Holds a single public field, EntityId, the id of an entity.
 */
namespace RenriNex.EngineLowLevel
{
    public class Component
    {
        public int EntityId;
    }
}
