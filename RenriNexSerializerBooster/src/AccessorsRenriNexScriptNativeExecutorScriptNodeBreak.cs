/*
 * Registers accessor pairs for Id, NodeId and NodeName by passing each name with its GetX and SetX
 * method groups to AddAccessor.
 */
namespace RenriNex.SerializerBooster
{

	public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeBreak : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeBreak() {
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
	}

}
