/*
 * Marker attribute without members. Any meaning comes from code that checks for it.
 */
using System;
using RenriNex.Engine.Serialization.Providers;

namespace RenriNex.Objects.Models.Components.Attributes
{
    public class ComponentAdapterAttribute : Attribute
    {

    }
}
