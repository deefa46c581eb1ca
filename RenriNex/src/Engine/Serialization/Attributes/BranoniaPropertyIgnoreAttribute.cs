/*
 * Marker attribute that removes a field or property from a type's serializable members.
 */
using System;

namespace RenriNex.Engine.Serialization.Attributes
{
    public class BranoniaPropertyIgnoreAttribute : Attribute
    {
    }
}
