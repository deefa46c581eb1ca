/*
 * Signs the player in and out of the game service through a GameHelper bound to the current
 * Activity, and exposes the result as a UserInfo holding only the player id. The constructor
 * subscribes to the main activity's events, so it has to run before that activity's OnCreate for
 * the helper to be initialized. Login starts sign-in and waits on a ScriptCommandState. The
 * helper's signed-in, signed-out and failed events all complete that state through one handler.
 * _info is shared between that handler, FillInfo, Login and Logout.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using RenriNex.Auth;
using RenriNex.Objects;
using RenriNex.Script;
using System;
using System.Threading.Tasks;

namespace RenriNex.Platform.Auth
{
       public class GSAuth : IAuth
       {
              public static GSAuth Instance;

              private UserInfo _info;
              private GameHelper _helper;
              private ScriptCommandState _signInState;
              private ScriptCommandState _permissionState;
              private bool _permissionRequestResult;

             

              public GSAuth()
              {
                     var activity = Services.Locate<Activity>();

                     // The activity also has to implement IGameServiceActivity, because its popup
                     // view is read on the next lines.
                     var gsActivity = activity as IGameServiceActivity;

                     _helper = new GameHelper(activity);
                     _helper.ViewForPopups = gsActivity.ViewForPopups;
                     // All three outcomes share one handler, because FillInfo reads SignedOut to
                     // tell success from failure.
                     _helper.OnSignedIn += OnSignResponse;
                     _helper.OnSignedOut += OnSignResponse;
                     _helper.OnSignInFailed += OnSignResponse;

                     ActivityEvents.Main.OnCreate += Main_OnCreate;
                     ActivityEvents.Main.OnActivityResult += _helper.OnActivityResult;
                     ActivityEvents.Main.OnRequestPermissionResult += Main_OnRequestPermissionResult;
                 
              }

             

              /// <summary>
              /// Returns null before any sign-in response and after Logout.
              /// </summary>
              public UserInfo GetUserInfo()
              {
                     return _info;
              }

              public bool IsServiceEnabled()
              {
                     return true;
              }

              private void Main_OnCreate(Bundle bundle)
              {
                     _helper.Initialize();
              }

              private void Main_OnRequestPermissionResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
              {
                     // Results for any other request code belong to other callers and are ignored.
                     if(requestCode != 101)
                     {
                            return; 
                     }

                     for(int i = 0; i < permissions.Length; i++)
                     {
                            if(permissions[i] == Android.Manifest.Permission.GetAccounts)
                            {
                                   // If GetAccounts is not in the list, the previous result is
                                   // kept. The state below is finished whether or not the
                                   // permission was granted.
                                   _permissionRequestResult = grantResults[i] == Android.Content.PM.Permission.Granted;
                            }
                     }

                     ScriptCommandState.Finish(ref _permissionState);
              }

              private async Task<AuthLoginResponse> LoginInUIThread()
              {
                   

                     // An existing session is reused without starting a new sign-in or calling
                     // Stop.
                     if(!_helper.SignedOut)
                     {
                            FillInfo();
                          
                            return new AuthLoginResponse { ResponseCode = AuthLoginResponseCode.Succes, UserInfo = _info };
                     }

                     // The state must exist before SignIn, because OnSignResponse finishes it when
                     // the helper reports back.
                     _signInState = ScriptCommandState.New;
                    
                     _helper.SignIn();

                     // The wait is skipped when the field has already been cleared by this point.
                     if(_signInState != null)
                     {
                            await _signInState;
                     }

                     _helper.Stop();

                     // Whether sign-in worked is read only from _info, which OnSignResponse
                     // filled.
                     if (_info == null)
                     {
                            return new AuthLoginResponse { ResponseCode = AuthLoginResponseCode.Fail, UserInfo = _info };
                     }

                     return new AuthLoginResponse { ResponseCode = AuthLoginResponseCode.Succes, UserInfo = _info };
              }

              public async Task<AuthLoginResponse> Login()
              {
                     AuthLoginResponse result = null;
                      result = await  LoginInUIThread();
                  
                     // The empty callback makes the await pass through SceneManager's update
                     // execution before the result reaches the caller.
                     await SceneManager.ExecuteInUpdateAsync(() => {
                     },
                    null);
                   
                     return result;
              }


              public void LogoutOutUIThread()
              {
                     if(_helper.SignedOut)
                     {
                            return;
                     }

                     _helper.SignOut();
              }

              public async Task Logout()
              {
                     // The info is cleared before signing out, so GetUserInfo returns null even
                     // when the helper was already signed out.
                     _info = null;
                     LogoutOutUIThread();
               
              }


              private void OnSignResponse(object sender, EventArgs e)
              {
                     FillInfo();
                     ScriptCommandState.Finish(ref _signInState);
              }


              private void FillInfo()
              {
                     if(_helper.SignedOut)
                     {
                            _info = null;
                            return;
                     }

                     _info = new UserInfo
                     {
                            UserId = _helper.GetPlayerId(),       
                     };

               
              }
       }
}
