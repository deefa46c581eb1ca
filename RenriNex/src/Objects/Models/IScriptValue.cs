/*
 * A named, expandable script node tied to a single Event.
 */
using RenriNex.Objects.Models.Events;
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models {
    public interface IScriptValue
        : IScriptNode, INamed, IExpandable {

        Event Event { get; }
    }
}
