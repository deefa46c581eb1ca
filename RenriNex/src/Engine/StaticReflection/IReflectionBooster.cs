/*
 * Maps a runtime Type to an IType that is used for method lookup.
 */
using System;

namespace RenriNex.Engine.StaticReflection
{
    public interface IReflectionBooster
    {
        IType GetType(Type type);
    }
}
