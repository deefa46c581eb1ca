/*
 * Handles array types in three ways: it copies arrays element by element through the executor or
 * the serializer, flattens them into object arrays, and rebuilds typed arrays from those. Each
 * path that builds the result creates it with Activator.CreateInstance on the cached array type
 * and the input's length, so the result has the same length. A non-array input yields null.
 */
using System;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerArray : Cloner
    {
        public ClonerArray(MembersCache.BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            var array = source as Array;
            if (array == null)
                return null;
            int length = array.Length;
            var cloneObject = Activator.CreateInstance(TypeCache.Type, new object[] { length });
            // The clone is registered before its elements are cloned, so the executor already
            // knows it while the elements are processed.
            executor.RegisterClone(source, cloneObject);
            var cloneArray = cloneObject as Array;
            for (int index = 0; index < length; ++index)
            {
                object cloneValue = executor.ExecuteCloning(array.GetValue(index));
                if (cloneArray != null) cloneArray.SetValue(cloneValue, index);
            }
            return cloneArray;
        }

        protected override object Clone(CloneContext context, object source)
        {
            var array = source as Array;
            if (array == null)
                return null;
            int length = array.Length;
            var cloneArray = Activator.CreateInstance(TypeCache.Type, new object[] { length }) as Array;
            for (int index = 0; index < length; ++index)
            {
                object cloneValue = Serializer.Clone(context, array.GetValue(index));
                if (cloneArray != null) cloneArray.SetValue(cloneValue, index);
            }
            return cloneArray;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            var array = value as Array;
            if (array == null)
                return null;
            int length = array.Length;
            // The flat form is always object[], whatever the element type. For example, an int[3]
            // becomes an object[3] of interpreted ints.
            object cloneArray = new object[length];
            for (int index = 0; index < length; ++index)
            {
                object cloneValue = Serializer.Interpret(context, array.GetValue(index));
                ((Array)cloneArray).SetValue(cloneValue, index);
            }

            return cloneArray;
        }

        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            var array = (value as Array);
            if (array == null)
                return null;
            int length = array.Length;
            var cloneObject = Activator.CreateInstance(TypeCache.Type, new object[] { length });
            // Elements are rebuilt for the declared element type, not their runtime type, which
            // reverses the object[] flattening done by Interpret.
            Type elementType = TypeCache.Type.GetElementType();
            var cloneArray = cloneObject as Array;
            for (int index = 0; index < length; ++index)
            {
                object cloneValue = Serializer.Reinterpret(context, elementType, array.GetValue(index));
                cloneArray.SetValue(cloneValue, index);
            }
            return cloneArray;
        }
    }
}
