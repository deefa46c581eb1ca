/*
 * Creates, copies, writes and reads BackendEnvironmentVariable objects for the engine's static
 * serialization. A variable has two strings, Name and Value, and an int VariableType, and all
 * three are copied directly when cloning. Serialize writes Name, Value and VariableType in that
 * order, and Deserialize reads them back the same way.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScriptFunctionsBackendEnvironmentVariable : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Value", "System.String", typeof(string), null);
			// VariableType is declared as System.Int32, matching the Read<int> used in
			// Deserialize.
			e.AddProperty("VariableType", "System.Int32", typeof(int), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null. Otherwise a new variable is filled by CloneMembers.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable;if (t == null) { return; }
			e.RegisterClone(source, t);

			// All three members are assigned directly, with no CloneRef, so the strings are shared
			// with the source.
			t.Name = s.Name;
			t.Value = s.Value;
			t.VariableType = s.VariableType;
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable)value;
			// Name is written before Value. Both are strings, so their order is the only thing
			// that distinguishes them when read.
			e.Write(v.Name);
			e.Write(v.Value);
			e.Write(v.VariableType);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable)value;
			// Reads Name, then Value, with ReadString, and then VariableType with Read<int>,
			// matching the Serialize order.
			v.Name = e.ReadString();
			v.Value = e.ReadString();
			v.VariableType = e.Read<int>();
		}
	}
	
}
