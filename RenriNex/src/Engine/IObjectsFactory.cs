/*
 * Creates objects by Type or by name, maps a Type to its name and back, and registers
 * Instantiators passed as a params list.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine
{
    public interface IObjectsFactory
    {
        object Instanciate(Type type);
        object Instanciate(string typeName);

        string GetTypeName(Type type);
        Type GetTypeValue(string typeName);

        void RegisterTypes(params Instantiator[] instantiators);

        IEnumerable<Instantiator> GetInstantiators();
    }
}
