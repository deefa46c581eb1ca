/*
 * Lets the static serializer create, clone, write and read a Resource with five members. Parent
 * and MetaData are handled by reference through e, while ResourceFile, Id and Name are strings
 * that are copied, written and read directly. SerializeHeader, Serialize and Deserialize keep the
 * same member order. Deserialize only fills an instance it is handed, such as one from
 * Instanciate.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;



namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResource
           : IExtensionSerializer, IExtensionCloner,  IExtensionInstanciator
    {       

		
		public object Instanciate()
		{
		    return new Resource();
		}
		


		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);

		}



		public object Clone(object value, CloneArgs e)
		{
		
		    // A null value gives null. A non-Resource value gives an empty Resource, because
		    // CloneMembers then returns without copying anything.
		    if(value == null)
		    {
		        return null;
		 
		    }
		    var valueTyped = new Resource();
		    CloneMembers(value, valueTyped, e);
		    return valueTyped;
		}


		public void CloneMembers(object source, object target,  CloneArgs e)
		{
			var sourceOriginTyped = source as Resource;
			var sourceTargetTyped = target as Resource;

			if (sourceOriginTyped == null)
			{

				return;
			}

			if (sourceTargetTyped == null)
			{
				return;
			}

			// This comes before the CloneRef calls for Parent and MetaData, so the pair is
			// recorded in e when they are cloned.
			e.RegisterClone(source, sourceTargetTyped);

		  	sourceTargetTyped.Parent = e.CloneRef(sourceOriginTyped.Parent);
			// Strings are assigned, not cloned. .NET strings are immutable, so sharing the same
			// instance is enough.
			sourceTargetTyped.ResourceFile = sourceOriginTyped.ResourceFile;
			sourceTargetTyped.MetaData = e.CloneRef(sourceOriginTyped.MetaData);
			sourceTargetTyped.Id = sourceOriginTyped.Id;
			sourceTargetTyped.Name = sourceOriginTyped.Name;

		}

		public void Serialize(object value,  SerializeWriter e)
		{
		
            var valueTyped = (Resource)value;
			e.WriteRef(valueTyped.Parent);
			e.Write(valueTyped.ResourceFile);
			e.WriteRef(valueTyped.MetaData);
			e.Write(valueTyped.Id);
			e.Write(valueTyped.Name);

		}



		public void Deserialize( object value,  SerializeReader e)
		{
		
            // The reads follow Serialize exactly: a reference, a string, a reference, then two
            // strings. Swapping any two of them would misread the stream.
            var valueTyped = (Resource)value;
			valueTyped.Parent = e.ReadRef<ResourceContainer>();
			valueTyped.ResourceFile = e.ReadString();
			valueTyped.MetaData = e.ReadRef<ObjectsMetaData>();
			valueTyped.Id = e.ReadString();
			valueTyped.Name = e.ReadString();

		}


    }
}

/*ExtensionSerializerRenriNexObjectsModelsResourcesResource*/
