/*
 * Bridges an async action run on the UI thread back to its waiting caller. UIActionVoid pairs the
 * action with a ScriptCommandState, and Await waits on that state. Invoke awaits the action, then
 * finishes the state whether the action succeeded or threw.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using RenriNex.Script;
using System;
using System.Threading.Tasks;

namespace RenriNex.Platform
{
    public class UIActionVoid
    {
        private ScriptCommandState _state;

        Func<Task> _action;

        public UIActionVoid(Func<Task> action)
        {
            _action = action;
            _state = ScriptCommandState.New;
        }

        public async Task Await()
        {
            await _state;
        }

        /// <summary>
        /// async void lets the handler post this as a plain Action. No exception can reach a
        /// caller, so all are caught here.
        /// </summary>
        public async void Invoke()
        {
            try
            {
                if (_state != null && _action != null)
                {
                    await _action();
                    // With the action cleared, a repeated Invoke fails the null check and does not
                    // run it again.
                    _action = null;

                    // Signals Await; if the action throws, the catch below signals it instead.
                    ScriptCommandState.Finish(ref _state);
                }
            }
            catch(Exception e)
            {
                Android.Util.Log.Error(nameof(UIActionVoid), e.ToString());
                ScriptCommandState.Finish(ref _state);
            }
        }
    }

    public class ActivityResultListener
    {
        private Action<Result, Intent> OnActivityResult;

        public void InvokeOnActivityResult(Result resultCode, Intent data)
        {
            OnActivityResult?.Invoke(resultCode, data);
        }
    }
}
