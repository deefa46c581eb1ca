/*
 * Registers ScriptMethod, Id, NodeId and NodeName by name, handing each with its GetX and SetX
 * method groups to AddAccessor.
 */
namespace RenriNex.SerializerBooster
{

	public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeReceiverValueSource : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeReceiverValueSource() {
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
	}

}
