/*
 * Registers by-name getters and setters for the ten members of ResourceBmFontGlyph listed in the
 * constructor: the Texture image and nine floats for offset, position, size, frame size and
 * Advance. Each getter converts the instance with as and returns the member as object, which boxes
 * the float values. Each setter unboxes or casts the value back to the member's type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesResourceBmFontGlyph : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesResourceBmFontGlyph()
    {
		// Texture is the only reference-typed member here, so it is the only key whose setter
		// accepts null; the nine float keys throw on null.
		AddAccessor("Texture", GetTexture, SetTexture);
		AddAccessor("OffsetX", GetOffsetX, SetOffsetX);
		AddAccessor("OffsetY", GetOffsetY, SetOffsetY);
		AddAccessor("PositionX", GetPositionX, SetPositionX);
		AddAccessor("PositionY", GetPositionY, SetPositionY);
		AddAccessor("SizeX", GetSizeX, SetSizeX);
		AddAccessor("SizeY", GetSizeY, SetSizeY);
		AddAccessor("FrameSizeX", GetFrameSizeX, SetFrameSizeX);
		AddAccessor("FrameSizeY", GetFrameSizeY, SetFrameSizeY);
		AddAccessor("Advance", GetAdvance, SetAdvance);
    }
    
    /// <summary>
    /// For a ResourceImage value the getter returns the member as is; for the float members it
    /// returns a new boxed float on each call.
    /// </summary>
    private object GetTexture(object instance)
    {
      return (instance as ResourceBmFontGlyph).Texture;
    }

    private void SetTexture(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).Texture = (ResourceImage)value;
    }

    private object GetOffsetX(object instance)
    {
      return (instance as ResourceBmFontGlyph).OffsetX;
    }

    /// <summary>
    /// Each float setter needs a value boxed as float: a boxed int 4 or a boxed double 4.0 throws
    /// InvalidCastException, so callers must convert numbers first, for example (object)4f.
    /// </summary>
    private void SetOffsetX(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).OffsetX = (float)value;
    }

    private object GetOffsetY(object instance)
    {
      return (instance as ResourceBmFontGlyph).OffsetY;
    }

    private void SetOffsetY(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).OffsetY = (float)value;
    }

    private object GetPositionX(object instance)
    {
      return (instance as ResourceBmFontGlyph).PositionX;
    }

    private void SetPositionX(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).PositionX = (float)value;
    }

    private object GetPositionY(object instance)
    {
      return (instance as ResourceBmFontGlyph).PositionY;
    }

    private void SetPositionY(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).PositionY = (float)value;
    }

    private object GetSizeX(object instance)
    {
      return (instance as ResourceBmFontGlyph).SizeX;
    }

    private void SetSizeX(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).SizeX = (float)value;
    }

    private object GetSizeY(object instance)
    {
      return (instance as ResourceBmFontGlyph).SizeY;
    }

    private void SetSizeY(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).SizeY = (float)value;
    }

    private object GetFrameSizeX(object instance)
    {
      return (instance as ResourceBmFontGlyph).FrameSizeX;
    }

    private void SetFrameSizeX(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).FrameSizeX = (float)value;
    }

    private object GetFrameSizeY(object instance)
    {
      return (instance as ResourceBmFontGlyph).FrameSizeY;
    }

    private void SetFrameSizeY(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).FrameSizeY = (float)value;
    }

    private object GetAdvance(object instance)
    {
      return (instance as ResourceBmFontGlyph).Advance;
    }

    /// <summary>
    /// Advance unboxes the same way as the other float members.
    /// </summary>
    private void SetAdvance(object instance, object value)
    {
      (instance as ResourceBmFontGlyph).Advance = (float)value;
    }

  }
}
