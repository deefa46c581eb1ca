/*
 * Lets the static serializer create, clone, write and read a ResourceText. Key, ResourceFile, Id
 * and Name are strings handled directly. Parent, MetaData and Owner are references passed through
 * e. Values is a string array with its own clone, write and read calls. SerializeHeader, Serialize
 * and Deserialize keep these eight members in one order, from Key through Values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;



namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceText
           : IExtensionSerializer, IExtensionCloner,  IExtensionInstanciator
    {       

		
		public object Instanciate()
		{
		    return new ResourceText();
		}
		


		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Key", "System.String", typeof(string), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			// Owner is declared as a ResourceTextPack, and Deserialize reads it back with
			// ReadRef<ResourceTextPack>.
			e.AddProperty("Owner", "RenriNex.Objects.Models.Resources.ResourceTextPack", typeof(ResourceTextPack), null);
			e.AddProperty("Values", "System.String[]", typeof(string[]), null);

		}



		public object Clone(object value, CloneArgs e)
		{
		
		    // A null value returns null. A value that is not a ResourceText returns an empty
		    // ResourceText, because CloneMembers copies nothing in that case.
		    if(value == null)
		    {
		        return null;
		 
		    }
		    var valueTyped = new ResourceText();
		    CloneMembers(value, valueTyped, e);
		    return valueTyped;
		}


		public void CloneMembers(object source, object target,  CloneArgs e)
		{
			var sourceOriginTyped = source as ResourceText;
			var sourceTargetTyped = target as ResourceText;

			if (sourceOriginTyped == null)
			{

				return;
			}

			if (sourceTargetTyped == null)
			{
				return;
			}

			// Registered before the three CloneRef calls and the array clone below run.
			e.RegisterClone(source, sourceTargetTyped);

		  	sourceTargetTyped.Key = sourceOriginTyped.Key;
			sourceTargetTyped.Parent = e.CloneRef(sourceOriginTyped.Parent);
			sourceTargetTyped.ResourceFile = sourceOriginTyped.ResourceFile;
			sourceTargetTyped.MetaData = e.CloneRef(sourceOriginTyped.MetaData);
			sourceTargetTyped.Id = sourceOriginTyped.Id;
			sourceTargetTyped.Name = sourceOriginTyped.Name;
			sourceTargetTyped.Owner = e.CloneRef(sourceOriginTyped.Owner);
			// Values is passed to e.CloneStringArray rather than assigned, so the copy gets the
			// array that call returns instead of the source's array field.
			sourceTargetTyped.Values = e.CloneStringArray(sourceOriginTyped.Values);

		}

		public void Serialize(object value,  SerializeWriter e)
		{
		
            var valueTyped = (ResourceText)value;
			e.Write(valueTyped.Key);
			e.WriteRef(valueTyped.Parent);
			e.Write(valueTyped.ResourceFile);
			e.WriteRef(valueTyped.MetaData);
			e.Write(valueTyped.Id);
			e.Write(valueTyped.Name);
			e.WriteRef(valueTyped.Owner);
			// The array is written last, and Deserialize reads it last with ReadStringArray1.
			e.WriteStringArray(valueTyped.Values);

		}



		public void Deserialize( object value,  SerializeReader e)
		{
		
            // The reads follow Serialize member for member: a string, a reference, two more
            // strings each separated by a reference, then Owner and the array.
            var valueTyped = (ResourceText)value;
			valueTyped.Key = e.ReadString();
			valueTyped.Parent = e.ReadRef<ResourceContainer>();
			valueTyped.ResourceFile = e.ReadString();
			valueTyped.MetaData = e.ReadRef<ObjectsMetaData>();
			valueTyped.Id = e.ReadString();
			valueTyped.Name = e.ReadString();
			valueTyped.Owner = e.ReadRef<ResourceTextPack>();
			valueTyped.Values = e.ReadStringArray1();

		}


    }
}

/*ExtensionSerializerRenriNexObjectsModelsResourcesResourceText*/
