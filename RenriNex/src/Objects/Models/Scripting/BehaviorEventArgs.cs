/*
 * Carries event data to listeners; Default is one shared instance per data type.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public class BehaviorEventArgs<TEventData>
    {
        public TEventData Data;
        public static BehaviorEventArgs<TEventData> Default = new BehaviorEventArgs<TEventData>();
    }
}
