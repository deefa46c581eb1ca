/*
 * Syncs behavior options from a prefab context and returns a bool result.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IBehaviorSynchronizeOptions
    {
        bool SynchronizeOptions(IPrefabContext context);
    }
}
