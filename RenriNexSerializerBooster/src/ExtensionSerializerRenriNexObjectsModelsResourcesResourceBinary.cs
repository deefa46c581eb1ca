/*
 * Lets the static serializer create, clone, write and read a ResourceBinary. It handles the same
 * five members, in the same order, as the Resource extension. Parent and MetaData go through the
 * reference calls of e; ResourceFile, Id and Name are plain strings. Clone relies on CloneMembers
 * to copy into the new instance, and Deserialize relies on a caller to supply the instance it
 * fills.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;



namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceBinary
           : IExtensionSerializer, IExtensionCloner,  IExtensionInstanciator
    {       

		
		public object Instanciate()
		{
		    return new ResourceBinary();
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
		
		    // A null value clones to null. A value that is not a ResourceBinary still gives a new
		    // ResourceBinary, left at its defaults.
		    if(value == null)
		    {
		        return null;
		 
		    }
		    var valueTyped = new ResourceBinary();
		    CloneMembers(value, valueTyped, e);
		    return valueTyped;
		}


		public void CloneMembers(object source, object target,  CloneArgs e)
		{
			var sourceOriginTyped = source as ResourceBinary;
			var sourceTargetTyped = target as ResourceBinary;

			if (sourceOriginTyped == null)
			{

				return;
			}

			if (sourceTargetTyped == null)
			{
				return;
			}

			// The source is registered with its copy before Parent and MetaData are cloned through
			// e below.
			e.RegisterClone(source, sourceTargetTyped);

		  	sourceTargetTyped.Parent = e.CloneRef(sourceOriginTyped.Parent);
			// ResourceFile, Id and Name are strings, which are immutable in .NET, so the copy can
			// share them.
			sourceTargetTyped.ResourceFile = sourceOriginTyped.ResourceFile;
			sourceTargetTyped.MetaData = e.CloneRef(sourceOriginTyped.MetaData);
			sourceTargetTyped.Id = sourceOriginTyped.Id;
			sourceTargetTyped.Name = sourceOriginTyped.Name;

		}

		public void Serialize(object value,  SerializeWriter e)
		{
		
            // Null gets through this cast and then fails with NullReferenceException on the first
            // member access. A value of another type throws InvalidCastException here.
            var valueTyped = (ResourceBinary)value;
			e.WriteRef(valueTyped.Parent);
			e.Write(valueTyped.ResourceFile);
			e.WriteRef(valueTyped.MetaData);
			e.Write(valueTyped.Id);
			e.Write(valueTyped.Name);

		}



		public void Deserialize( object value,  SerializeReader e)
		{
		
            // Members are read back in the order Serialize wrote them, with the same reference or
            // string call for each.
            var valueTyped = (ResourceBinary)value;
			valueTyped.Parent = e.ReadRef<ResourceContainer>();
			valueTyped.ResourceFile = e.ReadString();
			valueTyped.MetaData = e.ReadRef<ObjectsMetaData>();
			valueTyped.Id = e.ReadString();
			valueTyped.Name = e.ReadString();

		}


    }
}

/*ExtensionSerializerRenriNexObjectsModelsResourcesResourceBinary*/
