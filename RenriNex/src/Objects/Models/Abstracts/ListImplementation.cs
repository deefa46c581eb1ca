/*
 * Turns a plain array into the item-by-item view the editor uses. ListImplementation<T> owns the
 * array and hands out ItemProperty objects that hold only the owner and an index, so every read
 * and write goes through the owner's current array. All writes go through SetItem, which appends
 * to, overwrites or shrinks the array by swapping in a new one. StringsListImplementation forwards
 * its members to a ListImplementation<string>.
 */
using System;
using System.Reflection;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Backs an options array that the editor shows item by item (IDynamicProperties): item i is
    /// "name i", and one more empty entry at the end adds an item when given a value. Setting an
    /// item to null removes it.
    /// </summary>
    public class ListImplementation<T> : IDynamicProperties
    {
        private readonly string _itemName;
        private readonly object[] _attributes;
        private T[] _items = new T[0];

        public ListImplementation(string itemName, params Attribute[] attributes)
        {
            _itemName = itemName;
            // A null attributes array becomes an empty one, so GetAttributes hands item properties
            // an array rather than null.
            _attributes = attributes ?? new Attribute[0];
        }

        public T[] ListItems
        {
            get { return _items; }
            // Null is stored as an empty array, so the code below can read _items.Length without
            // checks.
            set { _items = value ?? new T[0]; }
        }

        public int Count
        {
            // One more than the item count, for the trailing add entry; an empty list still
            // reports 1.
            get { return _items.Length + 1; }
        }

        public IDynamicProperty GetProperty(int index)
        {
            // An index equal to _items.Length is the add entry and is allowed: with 3 items,
            // indexes 0 to 3 give properties and 4 gives null.
            if (index < 0 || index > _items.Length)
                return null;
            return new ItemProperty(this, index);
        }

        private void SetItem(int index, T value)
        {
            if (value == null)
            {
                // Clearing the add entry, or any index past the end, changes nothing.
                if (index >= _items.Length)
                    return;
                // Removing index 1 from [a, b, c]: the first copy takes a, the second moves c into
                // slot 1, giving [a, c].
                var reduced = new T[_items.Length - 1];
                Array.Copy(_items, 0, reduced, 0, index);
                Array.Copy(_items, index + 1, reduced, index, _items.Length - index - 1);
                _items = reduced;
                return;
            }
            // A value written at or past the end appends exactly one slot and lands there,
            // whatever the index was.
            if (index >= _items.Length)
            {
                Array.Resize(ref _items, _items.Length + 1);
                index = _items.Length - 1;
            }
            _items[index] = value;
        }

        private class ItemProperty : IDynamicProperty
        {
            private readonly ListImplementation<T> _owner;
            /// <summary>
            /// The index is fixed when the property is made; after a removal it may name a
            /// different item or fall past the end.
            /// </summary>
            private readonly int _index;

            public ItemProperty(ListImplementation<T> owner, int index)
            {
                _owner = owner;
                _index = index;
            }

            public string Name
            {
                // With itemName "Sound", item 2 is named "Sound 2", and the add entry takes the
                // next number.
                get { return _owner._itemName + " " + _index; }
            }

            public Type PropertyType
            {
                get { return typeof(T); }
            }

            public object Value
            {
                get { return _index < _owner._items.Length ? (object)_owner._items[_index] : null; }
                // A value of the wrong type becomes default(T); for a reference T such as string
                // that is null, so the item is removed.
                set { _owner.SetItem(_index, value is T ? (T)value : default(T)); }
            }

            public object[] GetAttributes()
            {
                return _owner._attributes;
            }

            public ParameterInfo GetParameterInfo()
            {
                return null;
            }
        }
    }

    /// <summary>
    /// The string form of ListImplementation, for options that list names (animations, sounds).
    /// </summary>
    public class StringsListImplementation : IStringsListOptions, IDynamicProperties
    {
        private readonly ListImplementation<string> _list;

        public StringsListImplementation(string itemName, params Attribute[] attributes)
        {
            _list = new ListImplementation<string>(itemName, attributes);
        }

        public string[] StringsListItems
        {
            get { return _list.ListItems; }
            set { _list.ListItems = value; }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public IDynamicProperty GetProperty(int index)
        {
            return _list.GetProperty(index);
        }
    }
}
