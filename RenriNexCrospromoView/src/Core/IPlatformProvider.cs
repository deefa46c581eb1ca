namespace RenriNex.CrospromoView.Core;

/// <summary>
/// Asks the host platform to open a URL, such as a promoted link.
/// </summary>
public interface IPlatformProvider
{
	void OpenUrl(string url);
}
