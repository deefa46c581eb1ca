/*
 * Builds a slash-separated trace of how an object was reached during serialization by walking
 * Parent links upward; an entry with no parent contributes an empty string.
 */
namespace RenriNex.Engine.RuntimeSerialization.Debugger
{
    public class RuntimeSerializerDebugEntry
    {
        #region Fields

        public RuntimeSerializerDebugEntry Parent;

        readonly object _instance;
        
        #endregion

        #region Constructors

        public RuntimeSerializerDebugEntry(object instance)
        {
            _instance = instance;
        }
        #endregion

        #region Properties

        public string Path
        {
            get
            {
                // The root itself therefore has an empty path, and a direct child of it yields
                // "/child".
                if (Parent == null)
                    return string.Empty;

                if (_instance == null)
                    return Parent.Path + "/" + "null";

                return Parent.Path + "/" + _instance;
            }
        }

        #endregion
    }
}
