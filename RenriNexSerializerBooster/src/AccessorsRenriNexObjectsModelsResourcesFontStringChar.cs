/*
 * Registers by-name getter and setter pairs for five members of FontStringChar: Image, Indexes,
 * PositionVertices, TextureVertices and Color. Every getter downcasts the untyped instance with as
 * and returns the member as object. Every setter casts the incoming object to the member's
 * declared type before assigning it. Because each delegate is bound in the constructor, an
 * instance of this class is ready to use as soon as it is created.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Rendering;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesFontStringChar : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesFontStringChar()
    {
		AddAccessor("Image", GetImage, SetImage);
		AddAccessor("Indexes", GetIndexes, SetIndexes);
		AddAccessor("PositionVertices", GetPositionVertices, SetPositionVertices);
		AddAccessor("TextureVertices", GetTextureVertices, SetTextureVertices);
		AddAccessor("Color", GetColor, SetColor);
    }
    
    private object GetImage(object instance)
    {
      return (instance as FontStringChar).Image;
    }

    private void SetImage(object instance, object value)
    {
      (instance as FontStringChar).Image = (ResourceImage)value;
    }

    private object GetIndexes(object instance)
    {
      return (instance as FontStringChar).Indexes;
    }

    /// <summary>
    /// The explicit cast needs a real UInt16[] (ushort[]): a List&lt;ushort&gt; or an int[] of the
    /// same numbers throws InvalidCastException, while null passes the cast.
    /// </summary>
    private void SetIndexes(object instance, object value)
    {
      (instance as FontStringChar).Indexes = (UInt16[])value;
    }

    private object GetPositionVertices(object instance)
    {
      return (instance as FontStringChar).PositionVertices;
    }

    /// <summary>
    /// PositionVertices and TextureVertices share the Vector[] type, so swapping their keys would
    /// still pass every cast and only mix up the data.
    /// </summary>
    private void SetPositionVertices(object instance, object value)
    {
      (instance as FontStringChar).PositionVertices = (Vector[])value;
    }

    private object GetTextureVertices(object instance)
    {
      return (instance as FontStringChar).TextureVertices;
    }

    private void SetTextureVertices(object instance, object value)
    {
      (instance as FontStringChar).TextureVertices = (Vector[])value;
    }

    private object GetColor(object instance)
    {
      return (instance as FontStringChar).Color;
    }

    private void SetColor(object instance, object value)
    {
      (instance as FontStringChar).Color = (Color)value;
    }

  }
}
