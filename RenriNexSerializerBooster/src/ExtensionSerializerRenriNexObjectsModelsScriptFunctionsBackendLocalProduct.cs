/*
 * Creates, clones, writes and reads a BackendLocalProduct, whose single serialized member is the
 * Id string. Clone builds a new instance and passes it to CloneMembers, which registers the pair
 * and copies Id. Serialize writes Id and Deserialize reads it back.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScriptFunctionsBackendLocalProduct : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("Id", "System.String", typeof(System.String), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct;
		    var t = target as RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    // The clone is registered even though Id is its only member and needs no nested
		    // cloning.
		    e.RegisterClone(source, target);
		    
		    // Id is assigned rather than cloned, so both instances refer to the same string.
		    t.Id = s.Id;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct)value;

		    e.Write(instance.Id);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct)value;

		    instance.Id = e.ReadString();
		}
		
		#endregion
	}
}
