/*
 * Graph node with a settable position and separate lists of outgoing and incoming arcs.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.GraphObjects.Graph
{
    public interface INode
    {
        Vector Position { get; set; }

        List<IArc> OutcomingArcs { get ; }

        List<IArc> IncomingArcs { get ; }
    }
}
