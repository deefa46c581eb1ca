using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Localization
{
	public class ObjectLoacalization : LoacalizationContainerEntry
	{
		public List<LoacalizationProperty> Properties = new List<LoacalizationProperty>();

		/// <summary>
		/// Debug text such as "Player {Speed, Health}". A property without a display name still
		/// gets its separator, giving "Player {, Health}". Falls back to the type name when both
		/// parts are empty.
		/// </summary>
		public override string ToString()
		{
			string text = "";
			if (DisplayName != null)
			{
				text += DisplayName.GetName();
			}
			string text2 = "";
			foreach (var property in Properties)
			{
				if (property.DisplayName != null)
				{
					text2 += property.DisplayName.GetName();
				}
				if (property != Properties.Last())
				{
					text2 += ", ";
				}
			}
			if (string.IsNullOrEmpty(text) && string.IsNullOrEmpty(text2))
			{
				return base.ToString();
			}
			return text + " {" + text2 + "}";
		}
	}
}
