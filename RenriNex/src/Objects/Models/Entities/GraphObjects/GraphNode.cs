/*
 * A graph node drawn as a circle. Its position comes from the circle's coordinates, and it keeps
 * the lists of arcs attached to it. When the circle's vertices change, every attached arc is told
 * its transform changed, so the connected arcs follow the node.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace RenriNex.Objects.Models.Entities.GraphObjects
{
	public class GraphNode : Circle, INode
    {
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Vector Position
        {
            get
            {
                return new Vector(PositionX, PositionY, PositionZ);
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }

        
        private List<IArc> _outcomingArcs = new List<IArc>();
        /// <summary>
        /// These lists are filled by GraphArc's StartNode and EndNode setters, not by this class.
        /// </summary>
        public List<IArc> OutcomingArcs
        {
            get
            {
                return _outcomingArcs;
            }
        }

        private List<IArc> _incomingArcs = new List<IArc>();
        public List<IArc> IncomingArcs
        {
            get
            {
                return _incomingArcs;
            }
        }

        /// <summary>
        /// Each attached arc is cast to GraphArc and notified before the base shape takes the new
        /// vertices.
        /// </summary>
        public override void SetVertexes(Vector[] value)
        {
            for (int i = 0; i < OutcomingArcs.Count; i++)
            {
                (OutcomingArcs[i] as GraphArc).RiseTransformChanged();
            }
            for (int i = 0; i < IncomingArcs.Count; i++)
            {
                (IncomingArcs[i] as GraphArc).RiseTransformChanged();
            }
            base.SetVertexes(value);
        }
    }
}
