/*
 * Handles ScriptLog for the serialization engine as a type with no serialized members:
 * SerializeHeader declares no properties, Serialize writes nothing and Deserialize reads nothing.
 * Cloning still yields a distinct new ScriptLog, which CloneMembers registers against the source.
 * The result is therefore a fresh default instance rather than the original object.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScriptFunctionsScriptLog : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.ScriptFunctions.ScriptLog());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.ScriptFunctions.ScriptLog();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.ScriptFunctions.ScriptLog;
		    var t = target as RenriNex.Objects.Models.ScriptFunctions.ScriptLog;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    e.RegisterClone(source, target);
		}
		
		/// <summary>
		/// Writing nothing keeps the stream consistent with Deserialize, which also reads nothing
		/// back.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		}
		
		#endregion
	}
}
