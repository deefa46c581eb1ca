/*
 * Directed graph edge with a start node and an end node, a settable weight, an enabled flag and
 * arbitrary user data.
 */
using System;

namespace RenriNex.Objects.Models.Entities.GraphObjects.Graph
{
    public interface IArc
    {
        INode GetStartNode();

        INode GetEndNode();

        float Weight { get ; set; }

        Boolean Enabled { get ; set; }

        Object UserData { get ; set; }

    }
}
