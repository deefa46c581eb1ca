/*
 * Serializer, cloner and instantiator for NamedValue, which holds a string Id and a float Value.
 * Clone builds a new instance, and CloneMembers copies both fields after registering the pair with
 * CloneArgs. Serialize writes Id and then Value, and Deserialize reads them back in that order
 * into an existing instance.
 */
using System;
using System.Linq;
using RenriNex;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesNamedValue : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue{ };
		}	
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Id 
			e.AddProperty("Id", "System.String", typeof(System.String), null);
			// Value 
			e.AddProperty("Value", "System.Single", typeof(System.Single), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// Null clones to null.
			if (value == null)
				return null;
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue ret = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue{ };
			CloneMembers(value, ret, e);
			return ret;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// If either argument is of another type, CloneMembers returns without copying.
			var src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue; if (src == null) return;
			var tgt = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue; if (tgt == null) return;
			// Both fields are assigned directly with no CloneRef call, so the clone shares the Id
			// string.
			e.RegisterClone(source, target);
			tgt.Id = src.Id;
			tgt.Value = src.Value;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)value;
			
			// Writes Id first and then Value, because Deserialize reads a string and then a Single
			// in exactly this order.
			e.Write(target.Id);
			e.Write(target.Value);
 		}
 		
		public void Deserialize(object value, SerializeReader e)
		{
			var target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.NamedValue)value;
			
			target.Id = e.ReadString();
			target.Value = e.Read<System.Single>();
		}
 	}
}
