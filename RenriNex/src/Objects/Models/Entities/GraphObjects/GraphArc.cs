/*
 * A graph arc that is also a drawable, pickable geometry object. Its StartNode and EndNode setters
 * add the arc to the matching node's outgoing or incoming arc list and take it out of the old
 * node's list, so each node always knows which arcs are attached to it. Drawing, collision and
 * bounds are produced only while both ends are set, and each of them places an arrowhead at the
 * end node's border.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace RenriNex.Objects.Models.Entities.GraphObjects
{
	[GenerateBooster]
    public class GraphArc : Geometry, IArc
    {
        /// <summary>
        /// Setting the same node again removes the arc from that node's outgoing list and then adds
        /// it back, so it is still listed once. Setting null only detaches the arc.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomObject")]
        public GraphNode StartNode
        {
            get
            {
                return _startNode;
            }
            set
            {
                if (_startNode != null)
                {
                    _startNode.OutcomingArcs.Remove(this);
                }
                _startNode = value;
                if (value == null)
                    return;
                value.OutcomingArcs.Add(this);
            }
        }
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomObject")]
        public GraphNode EndNode
        {
            get
            {
                return _endNode;
            }
            set
            {
                if (_endNode != null)
                {
                    _endNode.IncomingArcs.Remove(this);
                }
                _endNode = value;
                if (value == null)
                    return;
                value.IncomingArcs.Add(this);
            }
        }
        public INode GetStartNode()
        {
            return StartNode;
        }

        public INode GetEndNode()
        {
            return EndNode;
        }

        /// <summary>
        /// Weights below 1 are raised to 1, so 0.5 or -3 is stored as 1 and a step never costs less
        /// than its straight-line length.
        /// </summary>
        public float Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
                if (_weight < 1)
                    _weight = 1;
            }
        }

        private float _weight = 1f;
        private GraphNode _startNode;
        private GraphNode _endNode;

        /// <summary>
        /// Explicit interface slot for caller data, hidden from serialization and from the property
        /// browser.
        /// </summary>
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        object IArc.UserData { get; set; }

        /// <summary>
        /// Builds an arrowhead whose tip lies radius units back from the end point along the edge,
        /// on the end node's circle. Its base is 10·k farther toward the start and 5·k to each
        /// side. v is the unit vector from the end toward the start, so the arrow points into the
        /// end node.
        /// </summary>
        private Triangle[] getArrow(Edge edge, float k, float radius)
        {
            var triangles = new List<Triangle>();

            var length = 5 * k;
            var tall = 10 * k;

            var arrow = new Triangle();
            var v = (edge.A - edge.B).Normalize();
            arrow.A = v * radius + edge.B;
            arrow.B = v.RotateZ90CCW() * length + v * tall + arrow.A;
            arrow.C = v.RotateZ90CW() * length + v * tall + arrow.A;
            triangles.Add(arrow);

            return triangles.ToArray();
        }

        /// <summary>
        /// True only when both end nodes are set. Rendering, collision and bounds all check this
        /// before they read the node positions.
        /// </summary>
        public bool Valide
        {
            get
            {
                if (StartNode == null)
                    return false;
                if (EndNode == null)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// A canvas draw procedure
        /// </summary>
        public override void CanvasRender()
        {
            if (!Valide)
                return;
            Canvas.DrawEdges(Color, new[] { StartNode.Position, EndNode.Position });
            Canvas.DrawTriangles(Color, getArrow(new Edge(StartNode.Position, EndNode.Position), 1, EndNode.Radius));
        }

        /// <summary>
        /// The arc is picked by the arrow drawn at its end node; an arc missing an end adds nothing.
        /// </summary>
        public override void FillCollider(CompoundCollider collider)
        {
            if (!Valide)
                return;
            var arrow = getArrow(new Edge(StartNode.Position, EndNode.Position), 1, EndNode.Radius)[0];
            var polygonCollider = new PolygonCollider();
            // The polygon is added only if SetVertexes accepts the three arrow points.
            if (polygonCollider.SetVertexes(new[] {arrow.A, arrow.B, arrow.C}))
                collider.SubColliders.Add(polygonCollider);
        }

        public override Bounds GetSelfBounds()
        {
            if (!Valide)
                return new Bounds();
            // Axis-aligned box spanning the two endpoint centres; it does not include the node
            // radii or the arrowhead.
            return new Bounds(StartNode.Position.Min(EndNode.Position), StartNode.Position.Max(EndNode.Position));
        }
    }
}
