/*
 * Reflected members of a type plus its Id member, if any. A member counts as Id only when it is
 * named exactly Id and typed string, so an int Id leaves HasId false.
 */
using System.Linq;
using System.Reflection;

namespace RenriNex.Engine.Serialization
{
	internal class TypeInfo
	{
		public FieldInfo IdField;
		public PropertyInfo Id;
		public PropertyInfo[] Properties;
		public FieldInfo[] Fields;
		public LocalPropertyInfo[] LocalProperties;
		public LocalFieldInfo[] LocalFields;
		public bool HasId;

		/// <summary>
		/// This constructor looks up Id members and sets HasId when one is found.
		/// </summary>
		public TypeInfo(LocalPropertyInfo[] localProperties, PropertyInfo[] properties, LocalFieldInfo[] localFields, FieldInfo[] fields)
		{
			LocalProperties = localProperties;
			LocalFields = localFields;
			Properties = properties;
			Fields = fields;

			// FirstOrDefault takes the first match, and both a property and a field can be found.
			Id = properties.FirstOrDefault(p => p.Name == "Id" && p.PropertyType == typeof(string));
			IdField = fields.FirstOrDefault(p => p.Name == "Id" && p.FieldType == typeof(string));

			HasId = Id != null || IdField != null;
		}

		/// <summary>
		/// For value types the Id search is skipped, so HasId stays false. With this constructor
		/// LocalProperties and LocalFields stay null.
		/// </summary>
		public TypeInfo(PropertyInfo[] properties, FieldInfo[] fields, bool isValue)
		{
			Properties = properties;
			Fields = fields;

			if (!isValue)
			{
				Id = properties.FirstOrDefault(p => p.Name == "Id" && p.PropertyType == typeof(string));
				IdField = fields.FirstOrDefault(p => p.Name == "Id" && p.FieldType == typeof(string));
			}

			HasId = Id != null || IdField != null;
		}
	}
}
