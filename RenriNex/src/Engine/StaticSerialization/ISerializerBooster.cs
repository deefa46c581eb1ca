/*
 * Returns the serializer, instanciator or cloner for a Type, plus a dictionary of serializers
 * keyed by Type.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.StaticSerialization
{
    public interface ISerializerBooster
    {
        IExtensionSerializer GetSerializer(Type type);
        IExtensionInstanciator GetInstanciator(Type type);
        IExtensionCloner GetCloner(Type type);
        Dictionary<Type, IExtensionSerializer> GetSerializers();
    }
}
