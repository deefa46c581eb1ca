/*
 * Registers by-name getters and setters for ResourceBmFont. They cover its glyph table
 * CharToGlyph, the Kerning table, the float metrics Height, BaseLine, BaseLineOffset and
 * Compression, and the members Parent, ResourceFile, MetaData, Id and Name. The same last five
 * keys also appear in the ResourceCompound and ResourceFolder accessors, with the same target
 * types. Each getter downcasts the instance with as and returns the member as object. Each setter
 * casts the value to the exact declared type, so generic and numeric types must match exactly.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesResourceBmFont : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesResourceBmFont()
    {
		AddAccessor("CharToGlyph", GetCharToGlyph, SetCharToGlyph);
		AddAccessor("Kerning", GetKerning, SetKerning);
		AddAccessor("Height", GetHeight, SetHeight);
		AddAccessor("BaseLine", GetBaseLine, SetBaseLine);
		AddAccessor("BaseLineOffset", GetBaseLineOffset, SetBaseLineOffset);
		AddAccessor("Compression", GetCompression, SetCompression);
		AddAccessor("Parent", GetParent, SetParent);
		AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
		AddAccessor("MetaData", GetMetaData, SetMetaData);
		AddAccessor("Id", GetId, SetId);
		AddAccessor("Name", GetName, SetName);
    }
    
    private object GetCharToGlyph(object instance)
    {
      return (instance as ResourceBmFont).CharToGlyph;
    }

    /// <summary>
    /// The cast needs exactly Dictionary&lt;ushort, ResourceBmFontGlyph&gt;: a Dictionary&lt;char,
    /// ResourceBmFontGlyph&gt; or Dictionary&lt;int, ResourceBmFontGlyph&gt; holding the same
    /// entries throws InvalidCastException, because generic type arguments must match.
    /// </summary>
    private void SetCharToGlyph(object instance, object value)
    {
      (instance as ResourceBmFont).CharToGlyph = (Dictionary<ushort, ResourceBmFontGlyph>)value;
    }

    private object GetKerning(object instance)
    {
      return (instance as ResourceBmFont).Kerning;
    }

    /// <summary>
    /// Kerning must be a Dictionary&lt;uint, int&gt;, and a dictionary keyed by int or ulong fails
    /// the cast.
    /// </summary>
    private void SetKerning(object instance, object value)
    {
      (instance as ResourceBmFont).Kerning = (Dictionary<uint, int>)value;
    }

    private object GetHeight(object instance)
    {
      return (instance as ResourceBmFont).Height;
    }

    /// <summary>
    /// Height, BaseLine, BaseLineOffset and Compression each unbox to float, so a boxed double 16.0
    /// throws InvalidCastException and null throws NullReferenceException.
    /// </summary>
    private void SetHeight(object instance, object value)
    {
      (instance as ResourceBmFont).Height = (float)value;
    }

    private object GetBaseLine(object instance)
    {
      return (instance as ResourceBmFont).BaseLine;
    }

    private void SetBaseLine(object instance, object value)
    {
      (instance as ResourceBmFont).BaseLine = (float)value;
    }

    private object GetBaseLineOffset(object instance)
    {
      return (instance as ResourceBmFont).BaseLineOffset;
    }

    private void SetBaseLineOffset(object instance, object value)
    {
      (instance as ResourceBmFont).BaseLineOffset = (float)value;
    }

    private object GetCompression(object instance)
    {
      return (instance as ResourceBmFont).Compression;
    }

    private void SetCompression(object instance, object value)
    {
      (instance as ResourceBmFont).Compression = (float)value;
    }

    private object GetParent(object instance)
    {
      return (instance as ResourceBmFont).Parent;
    }

    /// <summary>
    /// Parent is cast to ResourceContainer, so any object that is not a ResourceContainer throws
    /// InvalidCastException, and null passes the cast.
    /// </summary>
    private void SetParent(object instance, object value)
    {
      (instance as ResourceBmFont).Parent = (ResourceContainer)value;
    }

    private object GetResourceFile(object instance)
    {
      return (instance as ResourceBmFont).ResourceFile;
    }

    private void SetResourceFile(object instance, object value)
    {
      (instance as ResourceBmFont).ResourceFile = (string)value;
    }

    private object GetMetaData(object instance)
    {
      return (instance as ResourceBmFont).MetaData;
    }

    private void SetMetaData(object instance, object value)
    {
      (instance as ResourceBmFont).MetaData = (ObjectsMetaData)value;
    }

    private object GetId(object instance)
    {
      return (instance as ResourceBmFont).Id;
    }

    private void SetId(object instance, object value)
    {
      (instance as ResourceBmFont).Id = (string)value;
    }

    private object GetName(object instance)
    {
      return (instance as ResourceBmFont).Name;
    }

    private void SetName(object instance, object value)
    {
      (instance as ResourceBmFont).Name = (string)value;
    }

  }
}
