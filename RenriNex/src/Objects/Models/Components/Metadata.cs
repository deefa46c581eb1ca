/*
 * A component that keeps a free-form description, one data object and a string-keyed table of
 * values, and reports the stored values as sub-linkers so they take part in resource linking.
 */
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Components
{
    [Attributes.InternalComponent]
    [Core.GenerateBooster]
    public class Metadata : ObjectComponent<Abstracts.VisualObject>
    {
        private string _description;

        public object Data;

        public Dictionary<string, object> Values;

        public string Description { get { return _description; } }

        public void SetDescription(string description)
        {
            _description = description;
        }

        /// <summary>
        /// Builds a new list on each call. Data comes first, then the entries of Values in
        /// dictionary order. Values that already implement IResourceLinker are added as they are,
        /// other non-null values are wrapped in a ResourceLinkerProxy, and nulls are skipped, so an
        /// empty component returns an empty list.
        /// </summary>
        public override IEnumerable<Abstracts.IResourceLinker> GetSubLinkers()
        {
            var list = new List<Abstracts.IResourceLinker>();

            if (Data is Abstracts.IResourceLinker)
                list.Add(Data as Abstracts.IResourceLinker);
            else if (Data != null)
                list.Add(new Resources.ResourceLinkerProxy(Data));

            if (Values != null)
            {
                foreach (var value in Values)
                {
                    if (value.Value is Abstracts.IResourceLinker)
                        list.Add(value.Value as Abstracts.IResourceLinker);
                    else if (value.Value != null)
                        list.Add(new Resources.ResourceLinkerProxy(value.Value));
                }
            }
            return list;
        }
    }
}
