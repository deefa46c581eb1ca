/*
 * Wraps a backend result; callers check IsSucced before reading Data.
 */
namespace RenriNex.CrospromoView.Core.Models
{
    public class BackendResponse<T>
    {
        public T Data;
        public bool IsSucced;
    }
}
