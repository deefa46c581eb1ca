/*
 * Assigns each distinct item a ulong id offset by a mask and records items in first-seen order, so
 * Items[id - mask - 1] gives back the item for an id.
 */
using System.Collections.Generic;
using RenriNex.Engine.RuntimeSerialization.Debugger;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public class ItemsMap<TKey>
  {
    private readonly RuntimeSerializerDebugger _debugger;
    private readonly ulong _mask;
    public readonly List<TKey> Items = new List<TKey>();

    private readonly Dictionary<TKey, ulong> _map = new Dictionary<TKey, ulong>();

    public ItemsMap(ulong mask, RuntimeSerializerDebugger debugger)
    {
      _debugger = debugger;
      _mask = mask;
    }

    public ulong GetItemId(TKey reference)
    {
      if (reference == null)
      {
        return _mask;
      }
      if (_map.ContainsKey(reference))
      {
        return _map[reference];
      }
      // The first item gets mask + 1 and the next gets mask + 2, while the bare mask is kept for
      // null. Null is never stored, and the debugger is told only the first time an item is seen.
      var id = _mask + (ulong)Items.Count + 1;
      Items.Add(reference);
      _map.Add(reference, id);
      _debugger.SetDebugEntryParent(reference);
      return id;
    }
  }
}
