/*
 * Bundles the seven host services the view depends on: backend, rendering, content loading, input,
 * platform, errors and preferences, each exposed as a property.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView;

public interface ICrossPromoProviders
{
	IBackendProvider BackendProvider { get; }
	IRenderProvider RenderProvider { get; }
	IContentProvider ContentProvider { get; }
	IInputProvider InputProvider { get; }
	IPlatformProvider PlatformProvider { get; }
	IErrorsProvider ErrorsProvider { get; }
	IPreferencesProvider PreferencesProvider { get; }
}
