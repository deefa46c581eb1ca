/*
 * Fallback strategy for reference types that have no more specific cloner. It clones by creating
 * the type through the factory and copying each serializable member. It interprets an object into
 * a row of a per-type table and returns that row's key instead of the data.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Boost.MembersCache;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerDefault : Cloner
    {
        public ClonerDefault(BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            object cloneObject = Factory.Instanciate(TypeCache.Type);
            // Registration comes before member cloning, so the executor already knows the new
            // object while its members are cloned.
            executor.RegisterClone(source, cloneObject);
            TypeCache.CloneMembers(executor, source, cloneObject);
            return cloneObject;
        }

        protected override object Clone(CloneContext context, object source)
        {
            object cloneObject = Factory.Instanciate(TypeCache.Type);
            TypeCache.CloneMembers(context, source, cloneObject);
            return cloneObject;
        }

        static SerializeObject FindObject(BranoniaTypeCache typeCache, ReinterpretContext context, object value)
        {
            SerializeObject serializeObject = context.AddTable(typeCache).GetObject(value);
            if (serializeObject != null)
                return (serializeObject);
            // Parent contexts are searched only when the current context has no entry. They are
            // checked in enumeration order, and the first hit wins.
            foreach (ReinterpretContext parentContext in context.ParentContexts)
            {
                serializeObject = parentContext.AddTable(typeCache).GetObject(value);
                if (serializeObject != null)
                    return serializeObject;
            }
            return null;
        }

        public static object ExecuteInterpret(BranoniaTypeCache typeCache, ReinterpretContext context, object value)
        {
            SerializeObject interpretation = FindObject(typeCache, context, value);
            if (interpretation == null)
            {
                // The object is added to the table before its members are interpreted, so it is
                // already present while they are.
                interpretation = context.AddTable(typeCache).AddObject(value);
                typeCache.InterpretMemebers(context, value, interpretation);
            }
            return interpretation.Key;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            return ExecuteInterpret(TypeCache, context, value);
        }

        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            return value;
        }
    }
}
