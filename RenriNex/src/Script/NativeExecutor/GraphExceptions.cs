/*
 * Exceptions for a script graph node. The base message reads 'Script node <title> throws
 * exception: <message>', and the argument variant passes 'Connector <name> is invalid' as that
 * message.
 */
using System;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Script.NativeExecutor
{
	public class GraphNodeException : Exception
	{
		public GraphNodeException(GraphNodeModel node, string message)
			: base(String.Format("Script node {0} throws exception: {1}", node.Title, message))
		{
		}
	}

	public class GraphNodeArgumetException : GraphNodeException
	{
		public GraphNodeArgumetException(GraphNodeModel node, GraphNodeConnectorModel connector)
			: base(node, String.Format("Connector {0} is invalid", connector.Name))
		{
		}
	}
}
