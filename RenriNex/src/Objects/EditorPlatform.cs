/*
 * Editor implementation of IPlatform: platform, device type and app version are read from global
 * Settings. URL opening and exit are forwarded to static hooks set by the host and do nothing when
 * those hooks are unset. RuntimePlatform reuses this class and changes only IsEditor.
 */
using System;
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
    public class EditorPlatform : IPlatform
    {
        public virtual bool IsEditor => true;

        public static Action<string> OpenUrlHandler;

        public EventHandler BackPressed { get; set; }
        public EventHandler Suspended { get; set; }
        public EventHandler Resumed { get; set; }

        public Utilities.Platform Platform => Settings.Default.Platform;

        public DeviceType DeviceType => Settings.Default.DeviceType;

        public string AppVersion => Settings.Default.EmulateAppVersion;

        public void OpenUrl(string url)
        {
            if (OpenUrlHandler != null)
                OpenUrlHandler(url);
        }
        
        public static EventHandler OnExit { get; set; }

        public void Exit()
        {
            if (OnExit != null)
                OnExit(null, null);
        }

        public void AllowTurnOffDiplay(bool value)
        {
           
        }

        public long GetCurrentThreadId()
        {
            return 0;
        }
    }




}
