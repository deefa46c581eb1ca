/*
 * Skeleton event selection, numbered from None at zero to AllEvents at three.
 */
namespace RenriNex.Objects.Models.Entities {
    public enum SkeletonEventsMode {
        None = 0, 
        ResourceEvents,
        ComponetsEvents,
        AllEvents
    }
}
