/*
 * Provides list operations for the script graph, working on List<object>. Create, Concat, Copy,
 * Randomize and NaturalSort build new lists. Swap, Add, Remove and RemoveAt change the list they
 * are given, and Swap also returns it. Find and FindIndex match an element by INamed.Name, or by
 * ToString() when the element does not implement INamed. Most methods throw ArgumentException for
 * a null list, while a bad index raises the usual List<T> exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Script;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor;
using RenriNex.Objects.Models;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Array Category")]
    [GenerateReflection]
    public class Array
    {
        #region Methods

        [BranoniaDisplayName("Create")]
        [BranoniaDescription("Create description")]
        [BranoniaBrowsable(true)]
        public List<object> Create([BranoniaBrowsable(true)]params object[] values)
        {
            // values is null when the params slot gets a null array instead of items; the result
            // is then an empty list.
            if (values == null)
                return new List<object>();
            // The new list copies the element references, so later changes to it do not affect
            // values.
            return new List<object>(values);
        }

        [BranoniaDisplayName("CreateKeyValue")]
        [BranoniaDescription("CreateKeyValue description")]
        [BranoniaBrowsable(true)]
        public CallScriptKeyValue CreateKeyValue([BranoniaBrowsable(true)]string key, [BranoniaBrowsable(true)]string value)
        {
            return new CallScriptKeyValue()
            {
                Key = key,
                Value = value
            };
        }

        [BranoniaDisplayName("Randomize")]
        [BranoniaDescription("Randomize description")]
        [BranoniaBrowsable(true)]
        public List<object> Randomize(List<object> array)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // Builds a shuffled copy and leaves the input unchanged. Each step picks a random
            // position in the remaining indexes and moves that index out. For [a,b,c], indexes
            // start as [0,1,2]; a draw at position 1 adds b and leaves [0,2], and the next draw
            // picks from those two.
            var values = new List<object>();
            var indexes = new List<int>();
            for (var i = 0; i < array.Count; i++)
                indexes.Add(i);

            for (var i = 0; i < array.Count; i++)
            {
                int n = indexes[MathF.Random(0, indexes.Count - 1)];
                values.Add(array[n]);
                // Remove deletes by value, which works because each index occurs exactly once.
                indexes.Remove(n);
            }
            return values;
        }

        [BranoniaDisplayName("Length")]
        [BranoniaDescription("Length description")]
        [BranoniaBrowsable(true)]
        public int Length(List<object> array)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");
            return array.Count;
        }

        [BranoniaDisplayName("Swap")]
        [BranoniaDescription("Swap description")]
        [BranoniaBrowsable(true)]
        public List<object> Swap(List<object> array, [BranoniaBrowsable(true)]int from, [BranoniaBrowsable(true)]int to)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // from and to are not range-checked, so an out-of-range index throws
            // ArgumentOutOfRangeException from the List indexer. The swap happens in the caller's
            // list.
            var obj = array[from];
            array[from] = array[to];
            array[to] = obj;
            return array;
        }

        [BranoniaDisplayName("Array.Add")]
        [BranoniaDescription("Array.Add description")]
        [BranoniaBrowsable(true)]
        public void Add(List<object> array, [BranoniaBrowsable(true)]params object[] values)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // The values are appended in place, in their given order.
            array.AddRange(values);
        }

        [BranoniaDisplayName("Concat")]
        [BranoniaDescription("Concat description")]
        [BranoniaBrowsable(true)]
        public List<object> Concat(List<object> array1, List<object> array2)
        {
            if (array1 == null)
                throw new ArgumentException("Parameter \"array1\" is invalid");
            if (array2 == null)
                throw new ArgumentException("Parameter \"array2\" is invalid");

            // Shallow copy of array1 followed by array2; neither input list changes, but the
            // elements are shared.
            var array = new List<object>(array1);
            array.AddRange(array2);
            return array;
        }

        [BranoniaDisplayName("Array.Copy")]
        [BranoniaDescription("Array.Copy description")]
        [BranoniaBrowsable(true)]
        public List<object> Copy(List<object> array1)
        {
            if (array1 == null)
                throw new ArgumentException("Parameter \"array1\" is invalid");
            return new List<object>(array1);
        }
        [BranoniaDisplayName("Remove")]
        [BranoniaDescription("Remove description")]
        [BranoniaBrowsable(true)]
        public void Remove(List<object> array, [BranoniaBrowsable(true)]object value)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");
            // List.Remove deletes only the first element equal to value and does nothing if there
            // is none.
            array.Remove(value);
        }

        [BranoniaDisplayName("RemoveAt")]
        [BranoniaDescription("RemoveAt description")]
        [BranoniaBrowsable(true)]
        public void RemoveAt(List<object> array, [BranoniaBrowsable(true)]int index)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");
            array.RemoveAt(index);
        }

        [BranoniaDisplayName("Find")]
        [BranoniaDescription("Find description")]
        [BranoniaBrowsable(true)]
        public object Find(List<object> array, [BranoniaBrowsable(true)]string name)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // Returns the first matching element, or null when nothing matches.
            return array.FirstOrDefault(v =>
            {
                var named = v as INamed;
                if (named == null)
                    return v.ToString() == name;
                return named.Name == name;
            });
        }

        [BranoniaDisplayName("FindIndex")]
        [BranoniaDescription("FindIndex description")]
        [BranoniaBrowsable(true)]
        public int FindIndex(List<object> array, [BranoniaBrowsable(true)]string name)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // Uses the same match rule as Find but returns the position, or -1 when nothing
            // matches.
            return array.FindIndex(v =>
            {
                var named = v as INamed;
                if (named == null)
                    return v.ToString() == name;
                return named.Name == name;
            });
        }

        [BranoniaDisplayName("Get")]
        [BranoniaDescription("Get description")]
        [BranoniaBrowsable(true)]
        public object Get(List<object> array, [BranoniaBrowsable(true)]int index)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // An empty list is rejected here with its own message; any other bad index fails in
            // the indexer below.
            if (array == null || array.Count == 0)
                throw new ArgumentException("Parameter \"array\" is null or empty");

            return array[index];
        }

        [BranoniaDisplayName("NaturalSort")]
        [BranoniaDescription("NaturalSort description")]
        [BranoniaBrowsable(true)]
        public List<object> NaturalSort(List<object> array)
        {
            if (array == null)
                throw new ArgumentException("Parameter \"array\" is invalid");

            // Sorts by each element's ToString() with NaturalSortComparer. OrderBy is a stable
            // sort, so elements whose strings compare equal keep their input order. The result is
            // a new list.
            return array.OrderBy(item => item.ToString(), new NaturalSortComparer<string>(true)).ToList();
        }

        #endregion

    }
}
