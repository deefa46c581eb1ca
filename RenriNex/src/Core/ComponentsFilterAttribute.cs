/*
 * Attribute holding a public StartWith string, assigned once by its constructor.
 */
using System;

namespace RenriNex.Core
{
    public class ComponentsFilterAttribute : Attribute
    {
        public string StartWith;

        public ComponentsFilterAttribute(string startWith)
        {
            StartWith = startWith;
        }
    }
}
