/*
 * Handles reference types that implement IId, whose string Id identifies an object. Executor
 * cloning copies the members and then gives the copy a new Id. Context cloning keeps one copy per
 * Id within the context. Interpret can emit a bare Id in place of a table entry.
 */
using System;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Boost.MembersCache;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerIdObject : Cloner
    {
        public ClonerIdObject(BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            object cloneObject = Factory.Instanciate(TypeCache.Type);
            executor.RegisterClone(source, cloneObject);
            TypeCache.CloneMembers(executor, source, cloneObject);
            var id = cloneObject as IId;
            if (id != null)
            {
                // Executor cloning gives the clone a fresh Guid string; the source keeps its id.
                var guid = Guid.NewGuid();
                id.Id = guid.ToString();
            }
            return cloneObject;
        }

        protected override object Clone(CloneContext context, object source)
        {
            var id = source as IId;
            if (id != null)
            {
                // When CloneMembersOnly is set, the source itself is returned, so referenced IId
                // objects are shared rather than copied.
                if (context.Parameters.CloneMembersOnly)
                    return id;
                object cloneObject = context.GetObject(id.Id);
                if (cloneObject == null)
                {
                    cloneObject = Factory.Instanciate(TypeCache.Type);
                    // The copy is stored under the source Id before its members are cloned, so any
                    // nested reference to the same Id receives this copy instead of a second one.
                    context.Objects.Add(id.Id, cloneObject as IId);
                    TypeCache.CloneMembers(context, source, cloneObject);
                }
                return cloneObject;
            }
            return null;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            var id = value as IId;
            // An Id listed in context.Exceptions is written as the Id string alone, with no table
            // row.
            if (id != null && context.Exceptions.ContainsKey(id.Id))
                return id.Id;
            return ClonerDefault.ExecuteInterpret(TypeCache, context, value);
        }

        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            return null;
        }
    }
}
