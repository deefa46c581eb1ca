/*
 * Asynchronous scene-unload hook that returns a Task.
 */
using System.Threading.Tasks;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IUnloadSceneAsyncBehavior
    {
        Task UnloadSceneAsync(LoadArgs e);
    }
}
