/*
 * Registers by-name access to eleven members of ParseArgs, from layout values such as align,
 * lineWidth, spacing and scale to the collected chars list and the FontString result. The
 * constructor pairs each key with a getter that returns the member as object and a setter that
 * converts an object back to its declared type. Callers look members up by these exact strings, so
 * each key must be spelled and cased as the member is. An instance of the wrong type reaching any
 * getter or setter throws NullReferenceException.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesParseArgs : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesParseArgs()
    {
		// Keys match the member names exactly, including lower case such as "align", "newLine" and
		// "linestartCharIndex", so a lookup for "Align" would not find this entry.
		AddAccessor("align", Getalign, Setalign);
		AddAccessor("Color", GetColor, SetColor);
		AddAccessor("newLine", GetnewLine, SetnewLine);
		AddAccessor("lineWidth", GetlineWidth, SetlineWidth);
		AddAccessor("lineHeight", GetlineHeight, SetlineHeight);
		AddAccessor("spacing", Getspacing, Setspacing);
		AddAccessor("scale", Getscale, Setscale);
		AddAccessor("linestartCharIndex", GetlinestartCharIndex, SetlinestartCharIndex);
		AddAccessor("cursorPosition", GetcursorPosition, SetcursorPosition);
		AddAccessor("chars", Getchars, Setchars);
		AddAccessor("result", Getresult, Setresult);
    }
    
    private object Getalign(object instance)
    {
      return (instance as ParseArgs).align;
    }

    private void Setalign(object instance, object value)
    {
      (instance as ParseArgs).align = (TextAlign)value;
    }

    private object GetColor(object instance)
    {
      return (instance as ParseArgs).Color;
    }

    private void SetColor(object instance, object value)
    {
      (instance as ParseArgs).Color = (Color)value;
    }

    private object GetnewLine(object instance)
    {
      return (instance as ParseArgs).newLine;
    }

    private void SetnewLine(object instance, object value)
    {
      (instance as ParseArgs).newLine = (bool)value;
    }

    private object GetlineWidth(object instance)
    {
      return (instance as ParseArgs).lineWidth;
    }

    /// <summary>
    /// The float members lineWidth, lineHeight, spacing and scale unbox strictly: a boxed double
    /// 12.0 or a boxed int 12 throws InvalidCastException, so callers must box a float such as 12f.
    /// </summary>
    private void SetlineWidth(object instance, object value)
    {
      (instance as ParseArgs).lineWidth = (float)value;
    }

    private object GetlineHeight(object instance)
    {
      return (instance as ParseArgs).lineHeight;
    }

    private void SetlineHeight(object instance, object value)
    {
      (instance as ParseArgs).lineHeight = (float)value;
    }

    private object Getspacing(object instance)
    {
      return (instance as ParseArgs).spacing;
    }

    private void Setspacing(object instance, object value)
    {
      (instance as ParseArgs).spacing = (float)value;
    }

    private object Getscale(object instance)
    {
      return (instance as ParseArgs).scale;
    }

    private void Setscale(object instance, object value)
    {
      (instance as ParseArgs).scale = (float)value;
    }

    private object GetlinestartCharIndex(object instance)
    {
      return (instance as ParseArgs).linestartCharIndex;
    }

    /// <summary>
    /// linestartCharIndex is an int, so only a boxed int is accepted here.
    /// </summary>
    private void SetlinestartCharIndex(object instance, object value)
    {
      (instance as ParseArgs).linestartCharIndex = (int)value;
    }

    private object GetcursorPosition(object instance)
    {
      return (instance as ParseArgs).cursorPosition;
    }

    private void SetcursorPosition(object instance, object value)
    {
      (instance as ParseArgs).cursorPosition = (CursorPosition)value;
    }

    private object Getchars(object instance)
    {
      return (instance as ParseArgs).chars;
    }

    /// <summary>
    /// chars is typed List&lt;FontStringChar&gt;, the same type FontString.Chars has, so a value
    /// read from one can be written to the other without conversion.
    /// </summary>
    private void Setchars(object instance, object value)
    {
      (instance as ParseArgs).chars = (List<FontStringChar>)value;
    }

    private object Getresult(object instance)
    {
      return (instance as ParseArgs).result;
    }

    /// <summary>
    /// result is a FontString, so a null value passes this cast.
    /// </summary>
    private void Setresult(object instance, object value)
    {
      (instance as ParseArgs).result = (FontString)value;
    }

  }
}
