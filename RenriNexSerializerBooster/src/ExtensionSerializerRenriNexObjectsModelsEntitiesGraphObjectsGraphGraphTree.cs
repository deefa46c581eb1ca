/*
 * Hooks GraphTree into the static serializer and cloner for exactly two members, Root and
 * NodesMap. SerializeHeader declares them, Serialize writes Root then NodesMap, and Deserialize
 * reads them back in that same order, so adding a member means changing all three methods
 * together. Clone makes an empty GraphTree and hands it to CloneMembers, which registers the pair
 * with the clone context and then clones both members through it.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities.GraphObjects;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesGraphObjectsGraphGraphTree : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		

		public object Instanciate ()
		{
			return new GraphTree ();
		}
		public void SerializeHeader (SerializeHeaderArgs  e)
		{
			e.AddProperty ("Root", "RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode", typeof(RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode));
			// Both the INode keys and the GraphTreeNode values are handled as references, matching
			// the RefRef dictionary write, read and clone calls below.
			e.AddProperty ("NodesMap", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode, RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>", typeof(Dictionary<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode, RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>));
		}
		public object Clone (object value, CloneArgs  e)
		{
			if (value == null) {
				return null;
			}
			GraphTree output = new GraphTree ();
			CloneMembers (value, output, e);
			return output;
		}
		public void CloneMembers (object source, object target, CloneArgs  e)
		{
			// The as casts make a wrong-typed source or target a quiet no-op, unlike Serialize and
			// Deserialize, whose direct casts throw InvalidCastException for a non-null value of
			// another type.
			GraphTree sourceObj = source as GraphTree;
			GraphTree targetObj = target as GraphTree;
			if (sourceObj == null) {
				return;
			}
			if (targetObj == null) {
				return;
			}
			e.RegisterClone (source, targetObj);
			targetObj.Root = e.CloneRef <RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>(sourceObj.Root);
			targetObj.NodesMap = e.CloneRefRefDictionary <RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode,RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>(sourceObj.NodesMap);
		}
		public void Serialize (object value, SerializeWriter  e)
		{
			GraphTree instance = (GraphTree)value;
			e.WriteRef <RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>(instance.Root);
			e.WriteRefRefDictionary <RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode,RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>(instance.NodesMap);
		}
		public void Deserialize (object value, SerializeReader  e)
		{
			GraphTree instance = (GraphTree)value;
			instance.Root = e.ReadRef <RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>();
			// Must read in the order Serialize wrote: Root first, then NodesMap.
			instance.NodesMap = e.ReadRefRefDictionary <RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode, RenriNex.Objects.Models.Entities.GraphObjects.Graph.GraphTreeNode>();
		}
	}
}
