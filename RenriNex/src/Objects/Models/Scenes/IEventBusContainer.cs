/*
 * Implemented by objects that can hand out their EventBus.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public interface IEventBusContainer
    {
        EventBus GetEventBus();
    }
}
