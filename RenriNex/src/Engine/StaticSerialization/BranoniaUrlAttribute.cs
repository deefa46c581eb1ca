using System;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Marks a member that is stored as a url (resource, event, style or scene path) instead of
    /// as a copy of the object it points at.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class BranoniaUrlAttribute : Attribute
    {
    }
}
