/*
 * Turns a byte array into a boxed number chosen by its length, because the length indexes the
 * _from table. An empty array gives int 0, one byte gives that byte, two bytes give a short and
 * four bytes give an int, read with BitConverter in the machine's byte order.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class BytesConverter
  {
    public static BytesConverter Default = new BytesConverter();

    private readonly Func<byte[], object>[] _from;

    private BytesConverter()
    {
      _from = new Func<byte[], object>[]
              {
                To0,
                To1,
                To2,
                null,
                To4
              };
    }
    public object BytesToValue(byte[] value)
    {
      return _from[value.Length](value);
    }

    private object To0(byte[] value)
    {
      return 0;
    }
    private object To1(byte[] value)
    {
      return value[0];
    }
    private object To2(byte[] value)
    {
      return BitConverter.ToInt16(value, 0);
    }
    private object To4(byte[] value)
    {
      return BitConverter.ToInt32(value, 0);
    }
  }
}
