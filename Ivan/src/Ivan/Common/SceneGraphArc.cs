using RenriNex.Objects.Models.Entities.GraphObjects.Graph;
using System;
namespace Ivan.Common
{
	/// <summary>	Arc between two nodes.   /// </summary>
	public class SceneGraphArc
	{
		private SceneGraphNode   _a;
		private SceneGraphNode _b;
		private SceneGraphArcInternal _ab;
		private SceneGraphArcInternal _ba;
		private SceneGraphArcType _type;
		private bool _enabled = true;
		private float _weight = 1;
		
		/// <summary>	Gets or sets a value indicating whether blocked by enemy.   /// </summary>
		
		public bool BlockedByEnemy = false;
		/// <summary>	Initializes a new instance of the SceneGraphArc class.   /// </summary>
		public SceneGraphArc(SceneGraphNode a, SceneGraphNode b)
		{
			_a = a;
			_b = b;
			
			// Each arc owns two directed halves, A to B and B to A, so path-finding sees the link
			// both ways while state is kept in one place.
			_ab = new SceneGraphArcInternal(a, b, this);
			_ba = new SceneGraphArcInternal(b, a, this);
			
			_a.Arcs.Add(this);
			_b.Arcs.Add(this);
			
			INode an = _a;
			INode bn = _b;
			
			// Each half is outgoing at its start node and incoming at its end node; Remove takes
			// back exactly these four entries.
			an.OutcomingArcs.Add(_ab);
			an.IncomingArcs.Add(_ba);
			bn.OutcomingArcs.Add(_ba);
			bn.IncomingArcs.Add(_ab);
			
			// Goes through the property so both halves get the same weight as this arc.
			Weight = 1;
		}

		/// <summary>	Gets the length.   /// </summary>
		public float GetLength()
		{
			// Length in the XY plane only; a link between (0,0,5) and (3,4,0) has length 5.
			return (_a.Position - _b.Position).GetLengthXY();
		}
		/// <summary>	Returns left.   /// </summary>
		/// <returns>	The left.   </returns>
		public SceneGraphNode GetLeft()
		{
			// With equal x, A counts as left and B as right.
			if (_a.Position.x > _b.Position.x)
				return _b;
			return _a;
		}
		/// <summary>	Returns right.   /// </summary>
		/// <returns>	The right.   </returns>
		public SceneGraphNode GetRight()
		{
			if (_a.Position.x > _b.Position.x)
				return _a;
			return _b;
		}
		
		/// <summary>	Gets a. first node /// </summary>
		public SceneGraphNode A
		{
			get { return _a; }
		}
		/// <summary>	Gets ,. second node /// </summary>
		public SceneGraphNode  B
		{
			get { return _b; }
		}
		
		/// <summary>	Gets ab..   /// </summary>
		
		public IArc Ab { get { return _ab; } }
		/// <summary>	Gets ba..   /// </summary>
		
		public IArc Ba { get { return _ba; } }
		/// <summary>	Return true if walk. /// </summary>
		public bool IsWalk()
		{
			return Type == SceneGraphArcType.Bridge || Type == SceneGraphArcType.Walk;
		}
		/// <summary>	Type of arc.   /// </summary>
		public SceneGraphArcType Type
		{
			get
			{
				return _type;
			} 
			set
			{
				_type = value;	
			}
			
		}
		/// <summary>	enabled or not.   /// </summary>
		public bool Enabled
		{
			get { return _enabled; }
			set
			{
				_enabled = value;
				// Both directed halves follow this flag, so disabling blocks travel both ways.
				_ab.Enabled = value;
				_ba.Enabled = value;
			}	
		}
		/// <summary>	Weight of edje.   /// </summary>
		public float Weight
		{
			get { return _weight; }
			set
			{
				_weight = value;
				_ab.Weight = value;
				_ba.Weight = value;
			}
		}
		/// <summary>	User data.   /// </summary>
		
		public object UserData { get; set; }

		/// <summary>	Remove.   /// </summary>
		public void Remove()
		{
			INode an = _a;
			INode bn = _b;
			an.OutcomingArcs.Remove(_ab);
			an.IncomingArcs.Remove(_ba);
			bn.OutcomingArcs.Remove(_ba);
			bn.IncomingArcs.Remove(_ab);
			
			_a.Arcs.Remove(this);
			_b.Arcs.Remove(this);
		}
		/// <summary>	Gets the connection.   /// </summary>
		public SceneGraphNode GetConnection(SceneGraphNode node)
		{
			// Compares references, not values, so only the exact node objects match; any other
			// node gives null.
			if (_a == node)
				return _b;
			
			if (_b == node)
				return _a;
			
			return null;
		}
	}
}
