/*
 * Called to tell a behavior which object activated it.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IActivatorBehaviorNotifier
    {
        void NotifyActivator(object activator);
    }
}
