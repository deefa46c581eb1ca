/*
 * Exposes the owning BasicScene and enumerates the Event objects that the container holds.
 */
using System.Collections.Generic;

using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IEventsContatiner {
        BasicScene Scene { get; }
        IEnumerable<Event> GetEvents();
    }
}
