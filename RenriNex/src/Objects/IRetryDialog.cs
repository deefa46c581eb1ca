/*
 * Runs a retry dialog as an awaitable Task with no result.
 */
using System.Threading.Tasks;

namespace RenriNex.Objects {
    public interface IRetryDialog {
        Task Execute();
    }
}
