/*
 * Load hook for behaviors that takes LoadArgs.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface ILoadBehavior
    {
        void Load(LoadArgs e);
    }
}
