using System.IO;
using System.Threading.Tasks;

namespace RenriNex.CrospromoView.Core;

/// <summary>
/// Loads remote content by URL, returning it as a stream asynchronously.
/// </summary>
public interface IContentProvider
{
	Task<Stream> LoadFileFromUrl(string url);
}
