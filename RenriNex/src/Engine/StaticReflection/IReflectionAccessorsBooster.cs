/*
 * Returns the ReflectionAccessors for a given runtime Type.
 */
using System;

namespace RenriNex.Engine.StaticReflection
{
    public interface IReflectionAccessorsBooster
    {
        ReflectionAccessors GetAccessors(Type type);
    }
}
