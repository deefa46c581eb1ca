/*
 * Looks up objects by string id and lists the available ids.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Serialization
{
    public interface IObjectsSource
    {
        object GetValue(string id);
        IEnumerable<string> Keys { get; }
    }
}
