/*
 * Lets the static serializer create, clone, write and read a ResourceBmFont. It handles four float
 * metrics, the five members also handled for Resource, a glyph dictionary keyed by ushort and a
 * kerning dictionary from uint to int. The floats and strings are copied and written directly.
 * Parent, MetaData and the glyph values go through e by reference, while kerning keys and values
 * are plain numbers. SerializeHeader, Serialize and Deserialize list all eleven members in one
 * order, which has to stay the same in each.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

using System.Collections.Generic;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceBmFont
           : IExtensionSerializer, IExtensionCloner,  IExtensionInstanciator
    {       

		
		public object Instanciate()
		{
		    return new ResourceBmFont();
		}
		


		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Height", "System.Single", typeof(float), null);
			e.AddProperty("BaseLine", "System.Single", typeof(float), null);
			e.AddProperty("BaseLineOffset", "System.Single", typeof(float), null);
			e.AddProperty("Compression", "System.Single", typeof(float), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			// The type text gives both generic arguments, ushort keys and ResourceBmFontGlyph
			// values; ReadValueRefDictionary in Deserialize is called with the same pair.
			e.AddProperty("CharToGlyph", "System.Collections.Generic.Dictionary<System.UInt16, RenriNex.Objects.Models.Resources.ResourceBmFontGlyph>", typeof(Dictionary<ushort, ResourceBmFontGlyph>), null);
			e.AddProperty("Kerning", "System.Collections.Generic.Dictionary<System.UInt32, System.Int32>", typeof(Dictionary<uint, int>), null);

		}



		public object Clone(object value, CloneArgs e)
		{
		
		    // A null value gives null. Any other value yields a new ResourceBmFont, which stays at
		    // its defaults unless value is a ResourceBmFont.
		    if(value == null)
		    {
		        return null;
		 
		    }
		    var valueTyped = new ResourceBmFont();
		    CloneMembers(value, valueTyped, e);
		    return valueTyped;
		}


		public void CloneMembers(object source, object target,  CloneArgs e)
		{
			var sourceOriginTyped = source as ResourceBmFont;
			var sourceTargetTyped = target as ResourceBmFont;

			if (sourceOriginTyped == null)
			{

				return;
			}

			if (sourceTargetTyped == null)
			{
				return;
			}

			// Registered before Parent, MetaData and the glyph dictionary are cloned through e
			// below.
			e.RegisterClone(source, sourceTargetTyped);

		  	sourceTargetTyped.Height = sourceOriginTyped.Height;
			sourceTargetTyped.BaseLine = sourceOriginTyped.BaseLine;
			sourceTargetTyped.BaseLineOffset = sourceOriginTyped.BaseLineOffset;
			sourceTargetTyped.Compression = sourceOriginTyped.Compression;
			sourceTargetTyped.Parent = e.CloneRef(sourceOriginTyped.Parent);
			sourceTargetTyped.ResourceFile = sourceOriginTyped.ResourceFile;
			sourceTargetTyped.MetaData = e.CloneRef(sourceOriginTyped.MetaData);
			sourceTargetTyped.Id = sourceOriginTyped.Id;
			sourceTargetTyped.Name = sourceOriginTyped.Name;
			// The two dictionaries use different calls. CharToGlyph has reference values and goes
			// through CloneValueRefDictionary; Kerning holds only numbers and goes through
			// CloneValueValueDictionary.
			sourceTargetTyped.CharToGlyph = e.CloneValueRefDictionary(sourceOriginTyped.CharToGlyph);
			sourceTargetTyped.Kerning = e.CloneValueValueDictionary(sourceOriginTyped.Kerning);

		}

		public void Serialize(object value,  SerializeWriter e)
		{
		
            var valueTyped = (ResourceBmFont)value;
			// These four floats are written first, in the header's order. Moving one would make
			// Deserialize place, for example, BaseLine's value into Height.
			e.Write(valueTyped.Height);
			e.Write(valueTyped.BaseLine);
			e.Write(valueTyped.BaseLineOffset);
			e.Write(valueTyped.Compression);
			e.WriteRef(valueTyped.Parent);
			e.Write(valueTyped.ResourceFile);
			e.WriteRef(valueTyped.MetaData);
			e.Write(valueTyped.Id);
			e.Write(valueTyped.Name);
			// The dictionary calls pair up with Deserialize: WriteValueRefDictionary with
			// ReadValueRefDictionary and WriteValueValueDictionary with ReadValueValueDictionary,
			// in the same order.
			e.WriteValueRefDictionary(valueTyped.CharToGlyph);
			e.WriteValueValueDictionary(valueTyped.Kerning);

		}



		public void Deserialize( object value,  SerializeReader e)
		{
		
            // A null or wrongly typed value fails at this cast or at the first member assignment,
            // before anything is read.
            var valueTyped = (ResourceBmFont)value;
			valueTyped.Height = e.Read<float>();
			valueTyped.BaseLine = e.Read<float>();
			valueTyped.BaseLineOffset = e.Read<float>();
			valueTyped.Compression = e.Read<float>();
			valueTyped.Parent = e.ReadRef<ResourceContainer>();
			valueTyped.ResourceFile = e.ReadString();
			valueTyped.MetaData = e.ReadRef<ObjectsMetaData>();
			valueTyped.Id = e.ReadString();
			valueTyped.Name = e.ReadString();
			valueTyped.CharToGlyph = e.ReadValueRefDictionary<ushort, ResourceBmFontGlyph>();
			// The type arguments uint and int have to match the member types given in
			// SerializeHeader.
			valueTyped.Kerning = e.ReadValueValueDictionary<uint, int>();

		}


    }
}

/*ExtensionSerializerRenriNexObjectsModelsResourcesResourceBmFont*/
