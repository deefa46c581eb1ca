/*
 * Exposes the two properties of GraphTree by string name through getter and setter methods
 * registered in the constructor. A getter returns the stored value as object, and a setter casts
 * it back to the declared type. Setting one property never touches the other, so keeping the root
 * and the node map consistent is up to the caller.
 */
using RenriNex.Engine.StaticReflection;
using System.Collections.Generic;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphGraphTree : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphGraphTree()
		{
			AddAccessor("Root",GetRoot,SetRoot);
			AddAccessor("NodesMap",GetNodesMap,SetNodesMap);
		}
		
		private object GetRoot(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTree).Root;
		}
		
		/// <summary>
		/// The cast accepts a GraphTreeNode, a subclass of it, or null. A mismatched object throws
		/// InvalidCastException before anything is assigned.
		/// </summary>
		private void SetRoot(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTree).Root=(GraphTreeNode)value;
		}
		private object GetNodesMap(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTree).NodesMap;
		}
		
		/// <summary>
		/// The value must be exactly Dictionary&lt;INode,GraphTreeNode&gt;; because generics are
		/// invariant, a Dictionary&lt;INode,object&gt; throws. A null value is assigned unchanged.
		/// </summary>
		private void SetNodesMap(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTree).NodesMap=(Dictionary<INode,GraphTreeNode>)value;
		}
	}
}
