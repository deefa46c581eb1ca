/*
 * Unload hook for behaviors that takes LoadArgs, the same argument type used for loading.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IUnloadBehavior
    {
        void Unload(LoadArgs e);
    }
}
