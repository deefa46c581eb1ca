/*
 * Declares a lookup of the Assembly that defines a given Type.
 */
using System;
using System.Reflection;

namespace RenriNex.Platform.Reflection
{
    public interface IReflector
    {
        Assembly AssemblyFromType(Type type);
    }
}
