/*
 * Strategy for the string type. Strings are immutable, so each operation returns its input
 * unchanged. A cloned object shares its string instances with the source, and a string serves as
 * its own flat form.
 */
using RenriNex.Engine.Serialization.Boost.MembersCache;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerString : Cloner
    {
        public ClonerString(BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            return source;
        }

        protected override object Clone(CloneContext context, object source)
        {
            return source;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            return value;
        }


        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            return value;
        }
    }
}
