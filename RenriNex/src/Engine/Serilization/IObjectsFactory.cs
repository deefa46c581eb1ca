/*
 * Has the same members as RenriNex.Engine.IObjectsFactory but takes a plain array in RegisterTypes
 * and has no GetInstantiators.
 */
using System;

namespace RenriNex.Engine.Serilization
{
    public interface IObjectsFactory
    {
        object Instanciate(Type type);
        object Instanciate(string typeName);

        string GetTypeName(Type type);
        Type GetTypeValue(string typeName);

        void RegisterTypes(Instantiator[] instantiators);
    }
}
