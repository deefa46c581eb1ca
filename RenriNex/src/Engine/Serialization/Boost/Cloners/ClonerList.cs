/*
 * Handles non-array types that implement IList. Cloning creates a list of the cached type through
 * the factory and appends the cloned elements in order. Interpret flattens any list into an
 * object[] of interpreted elements, and Reinterpret rebuilds a list of the cached type from such
 * an array.
 */
using System;
using System.Collections;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerList : Cloner
    {
        public ClonerList(MembersCache.BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            var list = source as IList;
            if (list == null)
                return null;
            int count = list.Count;
            object cloneObject = Factory.Instanciate(TypeCache.Type);
            // Registration comes before element cloning, so the executor already knows the clone
            // while its elements are processed.
            executor.RegisterClone(source, cloneObject);
            var cloneList = cloneObject as IList;
            for (int index = 0; index < count; index++)
            {
                object cloneValue = executor.ExecuteCloning(list[index]);
                if (cloneList != null) cloneList.Add(cloneValue);
            }
            return cloneList;
        }

        protected override object Clone(CloneContext context, object source)
        {
            var list = source as IList;
            if (list == null)
                return null;
            var count = list.Count;

            // Elements are appended with Add rather than set by index, so the result only matches
            // the source if the factory returns an empty list.
            var cloneList = Factory.Instanciate(TypeCache.Type) as IList;
            for (int index = 0; index < count; index++)
            {
                object cloneValue = Serializer.Clone(context, list[index]);
                if (cloneList != null) cloneList.Add(cloneValue);
            }
            return cloneList;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            var list = value as IList;
            if (list == null)
                return null;
            int count = list.Count;

            object[] cloneList = new object[count];
            for (int index = 0; index < count; index++)
            {
                object cloneValue = Serializer.Interpret(context, list[index]);
                cloneList[index] = cloneValue;
            }
            return cloneList;
        }

        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            // An Array is expected because Interpret produces object[]; any other input yields
            // null.
            var array = value as Array;
            if (array == null)
                return null;
            int length = array.Length;
            var cloneList = BranoniaSerializer.Instance.Factory.Instanciate(TypeCache.Type) as IList;
            // Elements are rebuilt for the first generic argument, or for object when there is
            // none. For example, List<int> gives int and ArrayList gives object.
            Type underlayingType = TypeCache.Type.GenericTypeArguments.Length > 0 ? TypeCache.Type.GenericTypeArguments[0] : typeof(object);
            for (int index = 0; index < length; index++)
            {
                object insertValue = Serializer.Reinterpret(context, underlayingType, array.GetValue(index));
                cloneList.Add(insertValue);
            }
            return cloneList;
        }
    }
}
