/*
 * Queued sound actions; None (0) is the default value.
 */
namespace RenriNex.Engine.Sound
{
    public enum SoundQueuedStatus
    {
        None,
        QueuedForPlayLopped,
        QueuedForPlay,
        QueuedForStop,
        QueuedForPause,
        QueuedForResume
    }
}
