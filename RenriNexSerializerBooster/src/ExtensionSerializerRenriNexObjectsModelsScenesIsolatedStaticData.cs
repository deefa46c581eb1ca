/*
 * Lets the serialization engine create, clone, write and read an IsolatedStaticData, which carries
 * a Path string and a reference to one LayerStaticData. Clone builds a fresh instance and hands it
 * to CloneMembers, which copies the string and clones the layer through CloneArgs. Serialize and
 * Deserialize move the same two values in the order SerializeHeader declares them.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesIsolatedStaticData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.Scenes.IsolatedStaticData());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("Path", "System.String", typeof(System.String), null);
		    e.AddProperty("StaticData", "RenriNex.Objects.Models.Scenes.LayerStaticData", typeof(RenriNex.Objects.Models.Scenes.LayerStaticData), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.Scenes.IsolatedStaticData();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.Scenes.IsolatedStaticData;
		    var t = target as RenriNex.Objects.Models.Scenes.IsolatedStaticData;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    // The pair is registered before StaticData is cloned, so the new instance is already
		    // registered with CloneArgs when the nested CloneRef call runs.
		    e.RegisterClone(source, target);
		    
		    // Path is assigned rather than cloned, so source and clone share the same string
		    // object.
		    t.Path = s.Path;
		    t.StaticData = e.CloneRef<RenriNex.Objects.Models.Scenes.LayerStaticData>(s.StaticData);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.Scenes.IsolatedStaticData)value;

		    e.Write(instance.Path);
		    e.WriteRef<RenriNex.Objects.Models.Scenes.LayerStaticData>(instance.StaticData);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.Scenes.IsolatedStaticData)value;

		    instance.Path = e.ReadString();
		    instance.StaticData = e.ReadRef<RenriNex.Objects.Models.Scenes.LayerStaticData>();
		}
		
		#endregion
	}
}
