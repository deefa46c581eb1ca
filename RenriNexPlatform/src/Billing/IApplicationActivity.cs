using System;
using Android.App;
using Android.Content;

namespace RenriNex.Platform.Billing
{
       /// <summary>
       /// Implemented by the main activity: billing and the social log-ins start other screens from
       /// it and get their results back through ActivityResult, which the activity calls from
       /// OnActivityResult.
       /// </summary>
       public interface IApplicationActivity
       {
              Activity CatsToActivity();

              Action<int, Result, Intent> ActivityResult { get; set; }
       }
}
