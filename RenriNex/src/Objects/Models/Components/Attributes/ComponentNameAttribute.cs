/*
 * Attribute carrying a component name, given to its constructor and settable afterwards.
 */
using RenriNex.Objects.Models.Components;
using System;

namespace RenriNex.Objects.Models.Components.Attributes
{
    public class ComponentNameAttribute : System.Attribute
    {
        public string Name { get; set; }

        public ComponentNameAttribute(string name)
        {
            Name = name;
        }
    }
}
