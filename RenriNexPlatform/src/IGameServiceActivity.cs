/*
 * Activity contract GSAuth uses to get the view that hosts sign-in popups.
 */
using Android.Gms.Common.Apis;
using Android.Views;

namespace RenriNex.Platform
{
       public interface IGameServiceActivity
       {
              Android.App.Activity CatsToActivity();

              View ViewForPopups { get; }
       }
}
