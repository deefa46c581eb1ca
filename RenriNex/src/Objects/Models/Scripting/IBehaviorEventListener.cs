namespace RenriNex.Objects.Models.Scripting
{
    /// <summary>
    /// Typed listener that receives behavior events carrying TEventData.
    /// </summary>
    public interface IBehaviorEventListener<TEventData>
    {
        void EventRised(BehaviorEventArgs<TEventData> data);
    }
}
