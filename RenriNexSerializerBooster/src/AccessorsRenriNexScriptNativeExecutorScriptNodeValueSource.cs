/*
 * Registers ScriptMethod, Id, NodeId and NodeName by name, giving each its GetX and SetX method
 * groups through AddAccessor.
 */
namespace RenriNex.SerializerBooster
{

	public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeValueSource : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeValueSource() {
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
	}

}
