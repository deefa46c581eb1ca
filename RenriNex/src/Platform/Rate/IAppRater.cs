/*
 * Declares requests for an app rating dialog, either by app id or as a native dialog.
 */
namespace RenriNex.Platform.Rate
{
    public interface IAppRater
    {
        bool RequestDialog(string appId);

        bool RequestNativeDialog();

        bool CanShowNativeDialog();
    }
}
