/*
 * Lets an activity expose the Android Handler it returns from GetUIHandler.
 */
using Android.OS;

namespace RenriNex.Platform
{
       public interface IUIActivity
       {
              Handler GetUIHandler();
       }
}
