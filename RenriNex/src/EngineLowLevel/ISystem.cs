/*
 * Receives notifications when an entity is inserted, updated or removed.
 */
namespace RenriNex.EngineLowLevel
{
    public interface ISystem
    {
        void Insert(Entity entity);
        void Update(Entity entity);
        void Remove(Entity entity);
    }
}
