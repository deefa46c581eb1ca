/*
 * Creates, clones, writes and reads a RunVkServerApiResponse, whose single serialized member is
 * the Content string. Clone makes a new instance, and CloneMembers registers it with CloneArgs and
 * copies Content. Serialize writes that string and Deserialize reads it back with ReadString.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScriptFunctionsRunVkServerApiResponse : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.ScriptFunctions.RunVkServerApiResponse());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("Content", "System.String", typeof(System.String), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.ScriptFunctions.RunVkServerApiResponse();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.ScriptFunctions.RunVkServerApiResponse;
		    var t = target as RenriNex.Objects.Models.ScriptFunctions.RunVkServerApiResponse;
			
			// If either object is not a RunVkServerApiResponse, nothing is registered or copied.
			// In that case Clone returns the new instance with its default values.
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    e.RegisterClone(source, target);
		    
		    t.Content = s.Content;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.ScriptFunctions.RunVkServerApiResponse)value;

		    // The direct cast above throws if value has another type, and a null value fails on
		    // the Content access.
		    e.Write(instance.Content);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.ScriptFunctions.RunVkServerApiResponse)value;

		    instance.Content = e.ReadString();
		}
		
		#endregion
	}
}
