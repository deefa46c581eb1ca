/*
 * Collects everything a serialization pass refers to by id. References, URLs and strings each go
 * into their own ItemsMap, and the ulong ids returned are what ConvertToSerializer writes in place
 * of the objects.
 */
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.RuntimeSerialization.Debugger;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class ConvertToSerializerArgs
  {
    public readonly ItemsMap<object> Refs;
    public readonly ItemsMap<object> Urls;
    public readonly ItemsMap<string> Strings;

    public ConvertToSerializerArgs(RuntimeSerializerDebugger debugger)
    {
      // The masks are 2^63, 2^62 and 2^61, so ids from the three maps fall in separate ranges as
      // long as each map holds fewer than 2^61 items.
      Refs = new ItemsMap<object>(9223372036854775808ul, debugger);
      Urls = new ItemsMap<object>(4611686018427387904ul, debugger);
      Strings = new ItemsMap<string>(2305843009213693952ul, debugger);
    }

    public ulong AddRef(object reference)
    {
      var str = reference as string;
      if (str != null)
      {
        //Будем рассматривать строки как ссылки
        return AddString(str);
      }
      // Dictionary equality applies here, so two objects whose Equals treats them as equal share
      // one id.
      return Refs.GetItemId(reference);
    }
    public ulong AddUrl(object url)
    {
      return Urls.GetItemId(url);
    }
    public ulong AddString(string str)
    {
      return Strings.GetItemId(str);
    }

  }
}
