/*
 * Registers ScriptMethod, Id, NodeId and NodeName by name, passing each with its GetX and SetX
 * method groups to AddAccessor.
 */
namespace RenriNex.SerializerBooster
{

	public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeParametersValueSource : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeParametersValueSource() {
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
	}

}
