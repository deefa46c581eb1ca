/*
 * Lets a behavior hold its sender scene object. The base interface stores it untyped as
 * SenderValue, and the generic one exposes it typed as Sender, limited to BasicSceneObject
 * subclasses.
 */
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IBehaviorSender
    {
        BasicSceneObject SenderValue { get; set; }
    }

    public interface IBehaviorSender<T> : IBehaviorSender where T: BasicSceneObject
    {
        T Sender { get; set; }
    }
}
