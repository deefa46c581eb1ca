/*
 * Creates, clones, writes and reads a BackendLocalData: a reference array of
 * BackendEnvironmentVariable, the IsPromocodeUIAvaliable flag, an InstallId string and a List of
 * BackendLocalProduct. CloneMembers copies the flag and the string directly and hands the array
 * and the list to CloneArgs. Serialize and Deserialize move the four members in the header's
 * order. The list goes through WriteRefList and ReadRefList, so it stays a List rather than
 * becoming an array.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScriptFunctionsBackendLocalData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.ScriptFunctions.BackendLocalData());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("EnvironmentVariables", "RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable[]", typeof(RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable[]), null);
		    e.AddProperty("IsPromocodeUIAvaliable", "System.Boolean", typeof(System.Boolean), null);
		    e.AddProperty("InstallId", "System.String", typeof(System.String), null);
		    e.AddProperty("Products", "System.Collections.Generic.List<RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct>), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.ScriptFunctions.BackendLocalData();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.ScriptFunctions.BackendLocalData;
		    var t = target as RenriNex.Objects.Models.ScriptFunctions.BackendLocalData;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    // The pair is registered before the array and the list are cloned, so this clone is
		    // already registered with CloneArgs during those nested calls.
		    e.RegisterClone(source, target);
		    
		    t.EnvironmentVariables = e.CloneRefArray<RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable>(s.EnvironmentVariables);
		    t.IsPromocodeUIAvaliable = s.IsPromocodeUIAvaliable;
		    // InstallId is assigned rather than cloned, so source and clone share the same string
		    // instance.
		    t.InstallId = s.InstallId;
		    // Products is cloned with CloneRefList, the list counterpart of the CloneRefArray call
		    // used for EnvironmentVariables above.
		    t.Products = e.CloneRefList<RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct>(s.Products);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.ScriptFunctions.BackendLocalData)value;

		    e.WriteRefArray<RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable>(instance.EnvironmentVariables);
		    e.Write(instance.IsPromocodeUIAvaliable);
		    e.Write(instance.InstallId);
		    e.WriteRefList<RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct>(instance.Products);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.ScriptFunctions.BackendLocalData)value;

		    instance.EnvironmentVariables = e.ReadRefArray1<RenriNex.Objects.Models.ScriptFunctions.BackendEnvironmentVariable>();
		    instance.IsPromocodeUIAvaliable = e.Read<bool>();
		    // ReadString pairs with the Write(string) call in Serialize. Reading it out of
		    // sequence would shift the flag and the product list onto the wrong data.
		    instance.InstallId = e.ReadString();
		    instance.Products = e.ReadRefList<RenriNex.Objects.Models.ScriptFunctions.BackendLocalProduct>();
		}
		
		#endregion
	}
}
