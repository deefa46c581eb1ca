/*
 * Exposes the properties of Graph by string name. The constructor registers a getter and setter
 * method pair for each property with the ReflectionAccessors base. Each getter narrows the
 * instance with `as` and returns the property as object, boxing the float. Each setter casts the
 * incoming object back to the property's declared type and assigns it.
 */
using RenriNex.Engine.StaticReflection;
using System.Collections.Generic;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphGraph : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphGraph()
		{
			// Each name string must match the property that its pair reads and writes. Nothing
			// ties the two together, so renaming a Graph property means editing this string by
			// hand.
			AddAccessor("NearMapSize",GetNearMapSize,SetNearMapSize);
			AddAccessor("Nodes",GetNodes,SetNodes);
			AddAccessor("Arcs",GetArcs,SetArcs);
			AddAccessor("RandomStack",GetRandomStack,SetRandomStack);
		}
		
		/// <summary>
		/// If the instance is not a Graph, `as` yields null and the property read throws
		/// NullReferenceException rather than InvalidCastException. The same holds for every
		/// accessor in this class.
		/// </summary>
		private object GetNearMapSize(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).NearMapSize;
		}
		
		/// <summary>
		/// The cast unboxes, so value must be a boxed float: passing 1.5 (a double) or 2 (an int)
		/// throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetNearMapSize(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).NearMapSize=(float)value;
		}
		private object GetNodes(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).Nodes;
		}
		
		/// <summary>
		/// The element type must match exactly: a null value is assigned unchanged, while a
		/// List&lt;object&gt; throws InvalidCastException.
		/// </summary>
		private void SetNodes(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).Nodes=(List<INode>)value;
		}
		private object GetArcs(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).Arcs;
		}
		
		private void SetArcs(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).Arcs=(List<IArc>)value;
		}
		private object GetRandomStack(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).RandomStack;
		}
		
		/// <summary>
		/// The value must be a Queue&lt;INode&gt; or null. A List&lt;INode&gt; holding the same
		/// nodes is rejected.
		/// </summary>
		private void SetRandomStack(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph).RandomStack=(Queue<INode>)value;
		}
	}
}
