/*
 * Marker attribute without members; AlphaAnimation carries it.
 */
using System;

namespace RenriNex.Objects.Models.Components.Attributes
{
    public class InternalComponentAttribute : Attribute
    {
    }
}
