namespace RenriNex.CrospromoView.Core;

/// <summary>
/// Receives exceptions caught by the view, as Background does for textures.
/// </summary>
public interface IErrorsProvider
{
	void Exception(System.Exception e);
}
