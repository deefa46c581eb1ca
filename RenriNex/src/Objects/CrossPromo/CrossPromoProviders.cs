/*
 * Builds, once per instance, the set of providers the cross-promo view relies on: backend,
 * rendering, content, input, platform, errors and preferences. The scene manager supplies
 * graphics, content and input.
 */
using RenriNex.CrospromoView;
using RenriNex.CrospromoView.Core;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoProviders : ICrossPromoProviders
    {
        public CrossPromoProviders(SceneManager manager, CrossPromoController controller)
        {
            BackendProvider = new CrossPromoBackendProvider();
            // Building the render provider also assigns the controller to the graphics manager's
            // cross-promo renderer.
            RenderProvider = new CrossPromoRenderProvider(manager.GraphicsManager, controller);
            ContentProvider = new CrossPromoContentProvider(manager.Content);
            InputProvider = new CrossPromoInputProvider(manager);
            // The platform comes from BranoniaContext, not from the manager passed in.
            PlatformProvider = new CrossPromoPlatformProvider(BranoniaContext.Platform);
            ErrorsProvider = new CrossPromoErrorsProvider();
            PreferencesProvider = new PreferencesProvider();
        }


        /// <summary>
        /// All seven properties are get-only, so the providers chosen in the constructor stay fixed
        /// for the life of the object.
        /// </summary>
        public IBackendProvider BackendProvider { get; }
        public IRenderProvider RenderProvider { get; }
        public IContentProvider ContentProvider { get; }
        public IInputProvider InputProvider { get; }
        public IPlatformProvider PlatformProvider { get; }
        public IErrorsProvider ErrorsProvider { get; }
        public IPreferencesProvider PreferencesProvider { get; }
    }
}
