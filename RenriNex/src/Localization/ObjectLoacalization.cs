/*
 * Localization data for an object, component or scene type, adding a list of property entries.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Localization
{
	public class ObjectLoacalization : LoacalizationContainerEntry
	{
		public List<LoacalizationProperty> Properties = new List<LoacalizationProperty>();

		/// <summary>
		/// Gives "Name {P1, P2}" from translated or source names; when both name and property text
		/// are empty it returns the default type-name string.
		/// </summary>
		public override string ToString()
		{
			string name = "";
			if (DisplayName != null)
			{
				name += DisplayName.GetName();
			}
			string propertyNames = "";
			foreach (var property in Properties)
			{
				if (property.DisplayName != null)
				{
					propertyNames += property.DisplayName.GetName();
				}
				if (property != Properties.Last())
				{
					propertyNames += ", ";
				}
			}
			if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(propertyNames))
			{
				return base.ToString();
			}
			return name + " {" + propertyNames + "}";
		}
	}
}
