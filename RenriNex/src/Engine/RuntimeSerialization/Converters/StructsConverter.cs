/*
 * Rebuilds primitive values from bytes. Each registered type (bool, float, int, uint, short,
 * ushort, long, ulong) has a BitConverter reader that starts at offset 0 and uses the machine's
 * byte order. CanConvert tells whether Convert will find a reader; Convert on an unregistered type
 * such as byte or double throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class StructsConverter
  {
    public static StructsConverter Default = new StructsConverter();

    private Dictionary<Type, Func<byte[], object>> _converters = new Dictionary<Type, Func<byte[], object>>();

    private StructsConverter()
    {
      RegisterConverter(typeof(bool), ToBool);
      RegisterConverter(typeof(float), ToFloat);
      RegisterConverter(typeof(int), ToInt);
      RegisterConverter(typeof(uint), ToUInt);
      RegisterConverter(typeof(short), ToShort);
      RegisterConverter(typeof(ushort), ToUShort);
      RegisterConverter(typeof(long), ToLong);
      RegisterConverter(typeof(ulong), ToULong);
    }
    public bool CanConvert(Type type)
    {
      return _converters.ContainsKey(type);
    }
    /// <summary>
    /// Bytes beyond the type's size are ignored, while too few make BitConverter throw
    /// ArgumentException.
    /// </summary>
    public object Convert(Type type, byte[] bytes)
    {
      return _converters[type](bytes);
    }


    private object ToBool(byte[] bytes)
    {
      // Reads one byte, and any non-zero value gives true.
      return BitConverter.ToBoolean(bytes, 0);
    }
    private object ToFloat(byte[] bytes)
    {
      return BitConverter.ToSingle(bytes, 0);
    }
    private object ToInt(byte[] bytes)
    {
      return BitConverter.ToInt32(bytes, 0);
    }
    private object ToUInt(byte[] bytes)
    {
      return BitConverter.ToUInt32(bytes, 0);
    }
    private object ToShort(byte[] bytes)
    {
      return BitConverter.ToInt16(bytes, 0);
    }
    private object ToUShort(byte[] bytes)
    {
      return BitConverter.ToUInt16(bytes, 0); 
    }
    private object ToLong(byte[] bytes)
    {
      return BitConverter.ToInt64(bytes, 0);
    }
    private object ToULong(byte[] bytes)
    {
      return BitConverter.ToUInt64(bytes, 0);
    }

    private void RegisterConverter(Type type, Func<byte[], object> converter)
    {
      _converters.Add(type, converter);
    }
  }
}
