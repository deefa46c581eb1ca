/*
 * Maps a collection's exact runtime type to the per-element width tag used when writing it. Arrays
 * and List<T> of byte, short, ushort, int, uint, float, long and ulong are registered in the
 * private constructor, and any other type falls back to the general Bytes tag. The private
 * constructor makes Default the only instance.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.RuntimeSerialization.Data;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class ArrayConverter
  {
    public static ArrayConverter Default = new ArrayConverter();

    private readonly Dictionary<Type, PropertySerializerTypes> _converters = new Dictionary<Type, PropertySerializerTypes>();

    private ArrayConverter()
    {
      RegisterConverter(typeof(byte[]), PropertySerializerTypes.Bytes1);
      RegisterConverter(typeof(float[]), PropertySerializerTypes.Bytes4);
      RegisterConverter(typeof(int[]), PropertySerializerTypes.Bytes4);
      RegisterConverter(typeof(uint[]), PropertySerializerTypes.Bytes4);
      RegisterConverter(typeof(short[]), PropertySerializerTypes.Bytes2);
      RegisterConverter(typeof(ushort[]), PropertySerializerTypes.Bytes2);
      RegisterConverter(typeof(long[]), PropertySerializerTypes.Bytes8);
      RegisterConverter(typeof(ulong[]), PropertySerializerTypes.Bytes8);
      RegisterConverter(typeof(List<byte>), PropertySerializerTypes.Bytes1);
      RegisterConverter(typeof(List<float>), PropertySerializerTypes.Bytes4);
      RegisterConverter(typeof(List<int>), PropertySerializerTypes.Bytes4);
      RegisterConverter(typeof(List<uint>), PropertySerializerTypes.Bytes4);
      RegisterConverter(typeof(List<short>), PropertySerializerTypes.Bytes2);
      RegisterConverter(typeof(List<ushort>), PropertySerializerTypes.Bytes2);
      RegisterConverter(typeof(List<long>), PropertySerializerTypes.Bytes8);
      RegisterConverter(typeof(List<ulong>), PropertySerializerTypes.Bytes8);
    }

    /// <summary>
    /// The lookup matches the exact type, so double[], bool[], arrays of reference types and
    /// subclasses of List&lt;int&gt; all get Bytes. For example, int[] gives Bytes4 and
    /// List&lt;ulong&gt; gives Bytes8.
    /// </summary>
    public PropertySerializerTypes GetSType(Type type)
    {
      if (!_converters.ContainsKey(type))
      {
        return PropertySerializerTypes.Bytes;
      }
      return _converters[type];
    }
    /// <summary>
    /// Dictionary.Add throws ArgumentException if the same type is registered twice.
    /// </summary>
    private void RegisterConverter(Type type, PropertySerializerTypes sType)
    {
      _converters.Add(type, sType);
    }

  }
}
