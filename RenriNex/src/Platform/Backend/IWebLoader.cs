/*
 * Loads a stream asynchronously from the given URL string.
 */
using System.IO;
using System.Threading.Tasks;

namespace RenriNex.Platform.Backend
{
    public interface IWebLoader
    {
        Task<Stream> Load(string urls);
    }
}
