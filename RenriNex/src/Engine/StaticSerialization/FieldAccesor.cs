/*
 * Adapts a reflected field to Accesor by forwarding name, field type and attribute lookup to the
 * FieldInfo given at construction, so fields and properties share one interface.
 */
using System;
using System.Reflection;
using RenriNex.Engine.StaticSerialization.CodeGeneration;

namespace RenriNex.Engine.StaticSerialization
{
    public class FieldAccesor : Accesor
    {
        private readonly FieldInfo _fieldInfo;

        public FieldAccesor(FieldInfo fieldInfo)
        {
            _fieldInfo = fieldInfo;
        }

        public override string Name
        {
            get { return _fieldInfo.Name; }
        }

        public override Type Type
        {
            get { return _fieldInfo.FieldType; }
        }

        /// <summary>
        /// Returns null when the attribute is absent and throws if several instances of it match.
        /// </summary>
        public override T GetCustomAttribute<T>()
        {
            return _fieldInfo.GetCustomAttribute<T>();
        }
    }
}
