using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace Ivan.Common
{
	/// <summary>	Node of the scene graph.   /// </summary>
	public class SceneGraphNode : INode
	{
		private readonly List<IArc> _outcomingArcs = new List<IArc>();
		private readonly List<IArc> _incomingArcs = new List<IArc>();

		/// <summary>	Position of the node.   /// </summary>
		public Vector Position { get; set; }

		public NodeType Type { get; set; }

		public string Name { get; set; }

		public bool Enabled { get; set; } = true;

		/// <summary>	Undirected arcs touching this node.   /// </summary>
		public List<SceneGraphArc> Arcs { get; set; } = new List<SceneGraphArc>();

		List<IArc> INode.OutcomingArcs
		{
			get { return _outcomingArcs; }
		}

		List<IArc> INode.IncomingArcs
		{
			get { return _incomingArcs; }
		}
	}
}
