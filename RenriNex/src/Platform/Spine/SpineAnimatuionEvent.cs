/*
 * Enumerates animation start, complete and end markers with the values minus three, minus two and
 * minus one.
 */
namespace RenriNex.Platform.Spine
{
    public enum SpineAnimatuionEvent
    {
        AnimationStart = -3,
        AnimationComplete = -2,
        AnimationEnd = -1,
    }
}
