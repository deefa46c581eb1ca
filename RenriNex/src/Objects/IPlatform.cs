/*
 * Wraps the host platform: thread id, editor flag, settable back, suspend and resume handlers,
 * platform and device type, app version, opening a URL, exit and display turn-off control.
 */
using System;


namespace RenriNex.Objects {
    public interface IPlatform {
        long GetCurrentThreadId();
        Boolean IsEditor { get; }

        EventHandler BackPressed { get; set; }
        EventHandler Suspended { get; set; }
        EventHandler Resumed { get; set; }

        Utilities.Platform Platform { get; }
        Utilities.DeviceType DeviceType { get; }
        String AppVersion { get; }

        void OpenUrl(String url);
        void Exit();
        void AllowTurnOffDiplay(Boolean value);
    }
}
