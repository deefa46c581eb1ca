/*
 * Converts between boxed enum values and boxed values of their underlying integer type. It keeps
 * one unboxing delegate for each registered underlying type: byte, int, uint, short and ushort.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class EnumConverter
  {
    public static EnumConverter Default = new EnumConverter();

    private readonly Dictionary<Type, Func<object, object>> _to = new Dictionary<Type, Func<object, object>>();

    public EnumConverter()
    {
      RegisterConverter<byte>();
      RegisterConverter<int>();
      RegisterConverter<uint>();
      RegisterConverter<short>();
      RegisterConverter<ushort>();
    }
    public object EnumToValue(object enumValue)
    {
      var type = Enum.GetUnderlyingType(enumValue.GetType());
      // Unboxing an enum as its underlying type is allowed, so To<T> does the conversion. Enums
      // based on sbyte, long or ulong find no entry and throw KeyNotFoundException.
      return _to[type](enumValue);
    }
    public object ValueToEnum<T>(object value)
    {
      var type = Enum.GetUnderlyingType(typeof(T));
      // The delegate unboxes value as T's underlying type, which must match exactly, and the
      // result is then cast to T.
      return (T)_to[type](value);
    }
    private object To<T>(object enumValue)
    {
      return (T)enumValue;
    }

    private void RegisterConverter<T>()
    {
      _to.Add(typeof(T), To<T>);
    }
  }
}
