/*
 * Defines the common shape of every per-type strategy, which BranoniaTypeCache picks in its
 * constructor. Subclasses supply four operations: ExecuteCloning copies through an executor, Clone
 * copies within a CloneContext, Interpret flattens a value into a serializable form, and
 * Reinterpret rebuilds it for the cached type. Outside code reaches the protected steps through
 * the public wrappers CreateClone, DoInterpret and DoReinterpret.
 */
using RenriNex.Engine.Serialization.Boost.MembersCache;
using RenriNex.Core;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    /// <summary>
    /// Base for the per-type strategies that clone, flatten and rebuild values; one instance
    /// belongs to one BranoniaTypeCache.
    /// </summary>
    public abstract class Cloner
    {
        public BranoniaTypeCache TypeCache;

        public abstract object ExecuteCloning(ICloneExecutor executor, object source);
        protected abstract object Clone(CloneContext context, object source);
        protected abstract object Interpret(ReinterpretContext context, object value);
        protected abstract object Reinterpret(ReinterpretContext context, object value);


        /// <summary>
        /// Only the context-based path notifies ICloneListener. AfterClone runs once Clone has
        /// finished, members included, and ExecuteCloning never calls it.
        /// </summary>
        public object CreateClone(CloneContext context, object source)
        {
            object newCopy = Clone(context, source);
            var cloneListener = newCopy as ICloneListener;
            if (cloneListener != null)
                cloneListener.AfterClone();
            return newCopy;
        }

        public object DoInterpret(ReinterpretContext context, object value)
        {
            return Interpret(context, value);
        }

        public object DoReinterpret(ReinterpretContext context, object value)
        {
            return Reinterpret(context, value);
        }


        public IObjectsFactory Factory
        {
            get { return ObjectsFactory.Instance; }
        }

        public BranoniaFastSerializer Serializer
        {
            get { return BranoniaFastSerializer.Instance; }
        }

        protected Cloner(BranoniaTypeCache typeCache)
        {
            TypeCache = typeCache;
        }
    }
}
