/*
 * Lets the ReflectionAccessors base read and write five members of FontString by name: Bounds,
 * Chars, Lines, Batch and FullBatch. Each member gets a getter that returns it as object and a
 * setter that casts an object back to the member's declared type. The constructor registers every
 * pair with AddAccessor, so a caller holding only the name string and an untyped instance can
 * reach the member.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Rendering;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesFontString : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesFontString()
    {
		AddAccessor("Bounds", GetBounds, SetBounds);
		AddAccessor("Chars", GetChars, SetChars);
		AddAccessor("Lines", GetLines, SetLines);
		AddAccessor("Batch", GetBatch, SetBatch);
		AddAccessor("FullBatch", GetFullBatch, SetFullBatch);
    }
    
    private object GetBounds(object instance)
    {
      // The as cast gives null for any instance that is not a FontString, so a wrong instance type
      // shows up here as a NullReferenceException rather than an InvalidCastException.
      return (instance as FontString).Bounds;
    }

    private void SetBounds(object instance, object value)
    {
      (instance as FontString).Bounds = (Bounds)value;
    }

    private object GetChars(object instance)
    {
      return (instance as FontString).Chars;
    }

    private void SetChars(object instance, object value)
    {
      (instance as FontString).Chars = (List<FontStringChar>)value;
    }

    private object GetLines(object instance)
    {
      return (instance as FontString).Lines;
    }

    /// <summary>
    /// Lines is an int, so value must be a boxed int: a boxed long 3 or double 3.0 throws
    /// InvalidCastException, and null throws NullReferenceException.
    /// </summary>
    private void SetLines(object instance, object value)
    {
      (instance as FontString).Lines = (int)value;
    }

    private object GetBatch(object instance)
    {
      return (instance as FontString).Batch;
    }

    private void SetBatch(object instance, object value)
    {
      (instance as FontString).Batch = (RenderVertex[])value;
    }

    private object GetFullBatch(object instance)
    {
      return (instance as FontString).FullBatch;
    }

    private void SetFullBatch(object instance, object value)
    {
      (instance as FontString).FullBatch = (Dictionary<ResourceImage, RenderVertex[]>)value;
    }

  }
}
