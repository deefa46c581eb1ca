/*
 * Lets script-graph Array functions be called by name in the same way. The constructor binds the
 * handler to the Array type and registers each name with a wrapper. The wrapper casts the instance
 * with as, casts arguments by position, forwards the call, and returns its result or null. With no
 * using System directive, System.Array is not in scope here, so typeof(Array) names the imported
 * script-graph type.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.ScriptGraphFunctions;

namespace RenriNex.SerializerBooster
{
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsArray : BoosterType
	{
	    public BoosterRenriNexObjectsModelsScriptGraphFunctionsArray()
        {
            SetType(typeof(Array));
            RegisterMethod("Create", Create);
            RegisterMethod("Randomize", Randomize);
            RegisterMethod("Length", Length);
            RegisterMethod("Swap", Swap);
            RegisterMethod("Add", Add);
            RegisterMethod("Concat", Concat);
            RegisterMethod("Copy", Copy);
            RegisterMethod("Remove", Remove);
            RegisterMethod("RemoveAt", RemoveAt);
            RegisterMethod("Find", Find);
            RegisterMethod("FindIndex", FindIndex);
            RegisterMethod("Get", Get);
            RegisterMethod("NaturalSort", NaturalSort);
        }

        /// <summary>
        /// Create takes an object[], while the other functions take the list at p[0] as
        /// List&lt;object&gt;. An array or a differently typed list there throws
        /// InvalidCastException.
        /// </summary>
        private object Create(object instance, object[] p)
        {
            return (instance as Array).Create((object[])p[0]);
        }

        private object Randomize(object instance, object[] p)
        {
            return (instance as Array).Randomize((List<object>)p[0]);
        }

        private object Length(object instance, object[] p)
        {
            return (instance as Array).Length((List<object>)p[0]);
        }

        /// <summary>
        /// Both indices must be boxed ints; a boxed long or double index fails to unbox.
        /// </summary>
        private object Swap(object instance, object[] p)
        {
            return (instance as Array).Swap((List<object>)p[0], (int)p[1],(int)p[2]);
        }

        /// <summary>
        /// Add takes its extra values as an object[] at p[1], not as a List&lt;object&gt;.
        /// </summary>
        private object Add(object instance, object[] p)
        {
            (instance as Array).Add((List<object>)p[0], (object[])p[1]);
            return null;
        }

        private object Concat(object instance, object[] p)
        {
            return (instance as Array).Concat((List<object>)p[0], (List<object>)p[1]);
        }

        private object Copy(object instance, object[] p)
        {
            return (instance as Array).Copy((List<object>)p[0]);
        }

        /// <summary>
        /// p[1] is passed on uncast, so a value of any type, including null, reaches Remove.
        /// </summary>
        private object Remove(object instance, object[] p)
        {
            (instance as Array).Remove((List<object>)p[0], p[1]);
            return null;
        }

        private object RemoveAt(object instance, object[] p)
        {
            (instance as Array).RemoveAt((List<object>)p[0], (int)p[1]);
            return null;
        }

        private object Find(object instance, object[] p)
        {
            return (instance as Array).Find((List<object>)p[0], (string)p[1]);
        }

        private object FindIndex(object instance, object[] p)
        {
            return (instance as Array).FindIndex((List<object>)p[0], (string)p[1]);
        }

        private object Get(object instance, object[] p)
        {
            return (instance as Array).Get((List<object>)p[0], (int)p[1]);
        }

        private object NaturalSort(object instance, object[] p)
        {
            return (instance as Array).NaturalSort((List<object>)p[0]);
        }
    }
}
