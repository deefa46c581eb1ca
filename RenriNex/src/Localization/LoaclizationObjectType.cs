/*
 * Kinds of localized target; Unknown (0) is the default value.
 */
using System;

namespace RenriNex.Localization
{
    public enum LoaclizationObjectType
    {
        Unknown,
        Object,
        ObjectProperty,
        GraphNode,
        GraphNodeParameter
    }
}
