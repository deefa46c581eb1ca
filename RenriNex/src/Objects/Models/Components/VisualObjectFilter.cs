/*
 * Combines a list of predicate filters into a single yes or no for an object. Each filter is
 * tested in list order, and the results are folded with And, Or or Xor. FilterBrackets is itself a
 * filter that holds its own list, so lists can nest to group conditions. The concrete filters
 * match a named object's name against a case-insensitive regex, a type by assignability, or an
 * object's behavior type against a set of types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.Components
{
    public class VisualObjectFilter
    {
        private readonly List<IFilterInterface> _filters = new List<IFilterInterface>();

        public VisualObjectFilter()
        {

        }

        public VisualObjectFilter(IFilterInterface filter)
        {
            Add(filter);
        }

        /// <summary>
        /// A value other than And, Or or Xor leaves the result at whatever value it was seeded
        /// with.
        /// </summary>
        public FilterLogic FilterLogic;

        public List<IFilterInterface> Filters { get { return _filters; } }

        public void ClearBehaviorType()
        {

            // Walking backward keeps the indices still to be visited valid after a removal.
            for (var i = _filters.Count - 1; i >= 0; i--)
            {
                var itemC = _filters[i];
                if (itemC is FilterByBehaviorType)
                    _filters.Remove(itemC);
            }
        }

        public void ClearType()
        {
            for (var i = _filters.Count - 1; i >= 0; i--)
            {
                var itemC = _filters[i];
                if (itemC is FilterByType)
                    _filters.Remove(itemC);
            }
        }

        public int Count => _filters.Count;

        public IFilterInterface GetItem(int index)
        {
            return _filters[index];
        }

        public void Add(IFilterInterface filterInterface)
        {
            _filters.Add(filterInterface);
        }

        public void Remove(IFilterInterface filterInterface)
        {
            _filters.Remove(filterInterface);
        }

        /// <summary>
        /// With And and the default seed, the result is true only when every filter matches, and an
        /// empty list returns true. Xor starts from the caller's seed, so with the default true a
        /// single match gives false: for the filter results [true, false], the fold is true ^ true
        /// ^ false = false.
        /// </summary>
        public bool Test(object visualObject, bool result = true)
        {
            // For Or, the result is seeded with the first filter's outcome instead of the caller's
            // value. If the list is empty, the caller's value is kept.
            if (FilterLogic == FilterLogic.Or && _filters.Count > 0)
            {
                result = _filters.First().Match(visualObject);
            }

            foreach (var filter in _filters)
            {
                var visibleByFilter = filter.Match(visualObject);
                switch (FilterLogic)
                {
                    case FilterLogic.And:
                        result &= visibleByFilter;
                        break;
                    case FilterLogic.Or:
                        result |= visibleByFilter;
                        break;
                    case FilterLogic.Xor:
                        result ^= visibleByFilter;
                        break;
                }
            }

            return result;
        }
    }

    public class FilterBrackets : VisualObjectFilter, IFilterInterface
    {
        public bool Match(object value)
        {
            // Uses the default seed of true, so a bracket behaves as an And group when its logic
            // is And.
            return Test(value);
        }
    }

    public class FilterByName : IFilterInterface
    {
        Regex _regex;

        string _filterName = string.Empty;

        public string FilterName
        {
            get
            {
                return _filterName;
            }
            // An invalid pattern is logged and the previously built regex is kept.
            set
            {
                _filterName = value;
                try
                {
                    var regex = new Regex(FilterName, RegexOptions.IgnoreCase);
                    _regex = regex;
                }
                catch (Exception ex)
                {
                    Log.Instance.Error(ex.Message);
                }
            }
        }

        public bool Match(object value)
        {
            var namedObject = value as INamed;

            // A value that is not INamed never matches, and an empty pattern matches every named
            // value.
            if (namedObject == null) return false;

            if (string.IsNullOrEmpty(FilterName)) return true;

            return _regex.IsMatch(namedObject.Name);
        }

        public FilterByName(string filterName)
        {
            FilterName = filterName;
            _regex = new Regex(FilterName, RegexOptions.IgnoreCase);
        }
    }

    public class FilterByType : IFilterInterface
    {
        public Type FilterType { get; set; }

        public virtual bool Match(object value)
        {
            // A Type passed in is tested directly, and any other value is tested by its runtime
            // type. With FilterType set to VisualObject, any subclass matches.
            var typeValue = value as Type ?? value.GetType();

            return FilterType.GetTypeInfo().IsAssignableFrom(typeValue.GetTypeInfo());
        }

        public FilterByType(Type filterType)
        {
            FilterType = filterType;
        }
    }

    public class FilterByBehaviorType : IFilterInterface
    {
        public Type[] FilterType { get; set; }

        public virtual bool Match(object value)
        {
            // Values that are not scene objects pass. Scene objects without a behavior, or whose
            // behavior type cannot be resolved, fail.
            var behaviorObject = value as BasicSceneObject;

            if (behaviorObject == null)
                return true;

            if (behaviorObject.Behavior == null)
                return false;

            var type = BranoniaSerializer.Instance.Factory.GetTypeValue(behaviorObject.Behavior);

            if (type == null)
                return false;

            // A null type list accepts any resolved behavior type. Otherwise one assignable entry
            // is enough.
            if (FilterType == null)
                return true;

            foreach (var filterType in FilterType)
            {
                if (filterType.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
                    return true;
            }

            return false;
        }

        public FilterByBehaviorType(Type[] filterType)
        {
            FilterType = filterType;
        }
    }
}
