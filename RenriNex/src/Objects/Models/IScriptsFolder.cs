/*
 * A named, expandable script node that lists child nodes and adds or removes BusEvent entries.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models {
    public interface IScriptsFolder
        : IScriptNode, INamed, IExpandable {

        IEnumerable<IScriptNode> Nodes { get; }

        void Add(BusEvent value);
        void Remove(BusEvent value);
    }
}
