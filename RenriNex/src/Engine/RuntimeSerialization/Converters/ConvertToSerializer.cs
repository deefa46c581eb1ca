/*
 * Converts a property value into the form the serializer writes. Value types become bytes, while
 * strings, URLs and other references become ulong ids from ConvertToSerializerArgs, which are then
 * turned into bytes. Arrays and lists become an ArrayStruct and dictionaries a DictionaryStruct,
 * whose entries are converted one by one with FromVal or FromRef and tagged with an item kind. All
 * public methods share the Func<ConvertToSerializerArgs, object, object> shape, so
 * ConvertReflection can hand them out as delegates.
 */
using System;
using System.Collections;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Platform;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public static class ConvertToSerializer
  {
    public static object FromVal(ConvertToSerializerArgs e, object value)
    {
      if (value is Enum)
      {
        // Enums are first reduced to their underlying integer through EnumConverter, so the
        // marshaller sees a plain number.
        value = EnumConverter.Default.EnumToValue(value);
      }
      return PlatformFacade.Marshall.StructToBytes(value);
    }
    public static object FromValArray(ConvertToSerializerArgs e, object value)
    {
      // The item tag comes from the collection's own type: int[] gives Bytes4, and double[] gives
      // Bytes.
      return FromArray(e, value, GetTypeForArrayItem(value), FromVal);
    }
    public static object FromValList(ConvertToSerializerArgs e, object value)
    {
      return FromList(e, value, GetTypeForArrayItem(value), FromVal);
    }
    public static object FromRef(ConvertToSerializerArgs e, object value)
    {
      // A null reference still gets an id, because ItemsMap returns its bare mask for null, so the
      // bytes written are those of that mask.
      var id = e.AddRef(value);
      return PlatformFacade.Marshall.StructToBytes(id);
    }
    public static object FromRefArray(ConvertToSerializerArgs e, object value)
    {
      // Reference items are written as ulong ids, hence the 8-byte tag.
      return FromArray(e, value, PropertySerializerTypes.Bytes8, FromRef);
    }
    public static object FromRefList(ConvertToSerializerArgs e, object value)
    {
      return FromList(e, value, PropertySerializerTypes.Bytes8, FromRef);
    }
    public static object FromUrl(ConvertToSerializerArgs e, object value)
    {
      var id = e.AddUrl(value);
      return PlatformFacade.Marshall.StructToBytes(id);
    }
    public static object FromString(ConvertToSerializerArgs e, object value)
    {
      var str = value as string;
      // Unlike FromRef, a null string yields null rather than an id.
      if (str == null)
      {
        return null;
      }
      var id = e.AddString(str);
      return PlatformFacade.Marshall.StructToBytes(id);
    }

    public static object FromRefRefDic(ConvertToSerializerArgs e, object value)
    {
      return FromDic(e, value, PropertySerializerTypes.Bytes8, PropertySerializerTypes.Bytes8, FromRef, FromRef);
    }
    public static object FromRefValDic(ConvertToSerializerArgs e, object value)
    {
      // Value-typed keys or values are tagged with the general Bytes kind, since no width lookup
      // is done for dictionaries.
      return FromDic(e, value, PropertySerializerTypes.Bytes8, PropertySerializerTypes.Bytes, FromRef, FromVal);
    }
    public static object FromValValDic(ConvertToSerializerArgs e, object value)
    {
      return FromDic(e, value, PropertySerializerTypes.Bytes, PropertySerializerTypes.Bytes, FromVal, FromVal);
    }
    public static object FromValRefDic(ConvertToSerializerArgs e, object value)
    {
      return FromDic(e, value, PropertySerializerTypes.Bytes, PropertySerializerTypes.Bytes8, FromVal, FromRef);
    }
    private static object FromDic(ConvertToSerializerArgs e, object value,
      PropertySerializerTypes keyType, PropertySerializerTypes valueType,
      Func<ConvertToSerializerArgs, object, object> keyConverter,
      Func<ConvertToSerializerArgs, object, object> valueConverter
      )
    {
      var dic = value as IDictionary;
      if (dic == null)
      {
        return null;
      }
      var ds = new DictionaryStruct
      {
        KeyType = keyType,
        ValueType = valueType,
        Entries = new DictionaryEntryStruct[dic.Count]
      };
      // Entries follow the order of dic.Keys, and each value is fetched by indexing the dictionary
      // with its key.
      var i = 0;
      foreach (var key in dic.Keys)
      {
        ds.Entries[i] = new DictionaryEntryStruct
        {
          Key = keyConverter != null
                ? keyConverter(e, key)
                : null,
          Value = valueConverter != null
                  ? valueConverter(e, dic[key])
                  : null
        };
        i++;
      }
      return ds;
    }
    private static object FromArray(
      ConvertToSerializerArgs e, object value, 
      PropertySerializerTypes itemType, Func<ConvertToSerializerArgs, object, object> itemConverter)
    {
      var array = value as Array;
      if (array == null)
      {
        return null;
      }
      var dta = new ArrayStruct
      {
        ItemsType = itemType,
        Entries = new object[array.Length]
      };
      for (var i = 0; i < dta.Entries.Length; i++)
      {
        // A null converter leaves the slot null, though every public caller here passes one.
        dta.Entries[i] = itemConverter != null
                         ? itemConverter(e, array.GetValue(i))
                         : null;
      }
      return dta;
    }
    private static object FromList(
      ConvertToSerializerArgs e, object value,
      PropertySerializerTypes itemType, Func<ConvertToSerializerArgs, object, object> itemConverter)
    {
      var list = value as IList;
      if (list == null)
      {
        return null;
      }
      var dta = new ArrayStruct()
      {
        ItemsType = itemType,
        Entries = new object[list.Count]
      };
      for (var i = 0; i < dta.Entries.Length; i++)
      {
        dta.Entries[i] = itemConverter != null
                         ? itemConverter(e, list[i])
                         : null;
      }
      return dta;
    }
    /// <summary>
    /// Null gives Bytes; otherwise the width comes from ArrayConverter's registered types.
    /// </summary>
    private static PropertySerializerTypes GetTypeForArrayItem(object array)
    {
      if (array == null)
      {
        return PropertySerializerTypes.Bytes;
      }
      return ArrayConverter.Default.GetSType(array.GetType());
    }
  }
}
