/*
 * Keeps a map from the URL strings BranoniaStringConverter makes for items back to the items
 * themselves, so a URL handed out by ToUrl can later be resolved by ToObject.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class RuntimeUrlsConverter : IUrlsConverter
  {
    private Dictionary<string, object> _items = new Dictionary<string, object>(); 

    public string ToUrl(object item)
    {
      var url = BranoniaStringConverter.Default.ToBranoniaUrl(item);
      // The first item seen for a URL is kept; later items producing the same URL do not replace
      // it.
      if (!_items.ContainsKey(url))
      {
        _items.Add(url, item);
      }
      return url;
    }
    public object ToObject(string item)
    {
      // Unknown URLs give null, while a null URL makes the dictionary lookup throw
      // ArgumentNullException.
      if (!_items.ContainsKey(item))
      {
        return null;
      }
      return _items[item];
    }
  }
}
