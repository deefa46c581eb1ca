/*
 * Abstract view of a member that exposes its name, type and custom attributes in one shape.
 */
using System;

namespace RenriNex.Engine.StaticSerialization.CodeGeneration
{
    public abstract class Accesor
    {
        public abstract string Name { get; }

        public abstract Type Type { get; }

        public abstract T GetCustomAttribute<T>() where T : Attribute;
    }
}
