/*
 * Wraps a MethodInfo and invokes it on an instance with an argument array.
 */
using System.Reflection;

namespace RenriNex.Engine.StaticReflection
{
    public interface IMethod
    {
        MethodInfo MethodInfo { get;}
        object Invoke(object instance, object[] parameters);
    }
}
