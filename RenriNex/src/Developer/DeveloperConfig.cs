/*
 * Wraps the UseDevBucket platform preference; every get and set goes straight to the preference
 * store.
 */
using RenriNex.Platform;

namespace RenriNex.Developer
{
    public class DeveloperConfig
    {
        public bool UseDevBucket
        {
            get { return PlatformFacade.Preferences.GetBool("UseDevBucket"); }
            set { PlatformFacade.Preferences.SetBool("UseDevBucket", value); }
        }
    }
}
