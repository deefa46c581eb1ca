/*
 * Pairs the two conversion delegates for one property, one towards the serializer and one back
 * towards reflection, as returned by ConvertReflection. Either delegate can be null for
 * unsupported generic types.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class RuntimeConvertProperty
  {
    public Func<ConvertToSerializerArgs, object, object> ToSerializer;
    public Func<ConvertToReflectionArgs, object, object> ToReflection;

    public RuntimeConvertProperty(
      Func<ConvertToSerializerArgs, object, object> toSerializer,
      Func<ConvertToReflectionArgs, object, object> toReflection)
    {
      ToSerializer = toSerializer;
      ToReflection = toReflection;
    }
  }
}
