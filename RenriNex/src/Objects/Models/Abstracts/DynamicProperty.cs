using System;
using System.Reflection;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// A named value shown in the editor beside an object's own properties, such as the native
    /// data model of a prefab item.
    /// </summary>
    public class DynamicProperty : IDynamicProperty
    {
        private readonly object[] _attributes;

        public DynamicProperty(string name, object value, params object[] attributes)
        {
            Name = name;
            Value = value;
            _attributes = attributes ?? new object[0];
        }

        public string Name { get; private set; }

        public object Value { get; set; }

        public Type PropertyType
        {
            get { return Value == null ? typeof(object) : Value.GetType(); }
        }

        public object[] GetAttributes()
        {
            return _attributes;
        }

        public ParameterInfo GetParameterInfo()
        {
            return null;
        }
    }
}
