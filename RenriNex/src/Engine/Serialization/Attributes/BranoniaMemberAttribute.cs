/*
 * Attribute that supplies the column name a member uses in serialization tables in place of its
 * own name.
 */
using System;

namespace RenriNex.Engine.Serialization.Attributes
{
    public class BranoniaMemberAttribute : Attribute
    {
        public string Name { get; private set; }

        public BranoniaMemberAttribute(string name)
        {
            Name = name;
        }
    }
}
