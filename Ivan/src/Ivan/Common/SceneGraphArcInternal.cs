using System;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace Ivan.Common
{
	/// <summary>	Directed half of a SceneGraphArc, as seen by path finding.   /// </summary>
	public class SceneGraphArcInternal : IArc
	{
		private readonly SceneGraphNode _start;
		private readonly SceneGraphNode _end;

		public SceneGraphArcInternal(SceneGraphNode start, SceneGraphNode end, SceneGraphArc arc)
		{
			_start = start;
			_end = end;
			Arc = arc;
			Weight = 1;
			Enabled = true;
		}

		/// <summary>	The undirected arc this half belongs to.   /// </summary>
		public SceneGraphArc Arc { get; private set; }

		public INode GetStartNode()
		{
			return _start;
		}

		public INode GetEndNode()
		{
			return _end;
		}

		public float Weight { get; set; }

		/// <summary>	Set together with SceneGraphArc.Enabled.   /// </summary>
		public Boolean Enabled { get; set; }

		/// <summary>	Shared with the undirected arc.   /// </summary>
		public Object UserData
		{
			get { return Arc.UserData; }
			set { Arc.UserData = value; }
		}
	}
}
