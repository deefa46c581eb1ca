/*
 * Declares a reflective property view: name, type, attributes, parameter info and a settable boxed
 * value.
 */
using System;
using System.Reflection;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    public interface IDynamicProperty
    {
        object[] GetAttributes();

        ParameterInfo GetParameterInfo();

        string Name { get; }

        Type PropertyType { get; }

        object Value { get; set; }
    }
}
