/*
 * Runtime platform, identical to the editor platform except that IsEditor is false.
 */
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
    public class RuntimePlatform : EditorPlatform
    {
        public override bool IsEditor => false;
    }
}
