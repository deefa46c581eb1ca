using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Localization
{
	public class GraphNodeLoacalization : LoacalizationContainerEntry
	{
		public List<LoacalizationProperty> Parameters = new List<LoacalizationProperty>();

		/// <summary>
		/// Like ObjectLoacalization.ToString but with parentheses, e.g. "Move(Speed, Target)".
		/// Falls back to the type name when both parts are empty.
		/// </summary>
		public override string ToString()
		{
			string text = "";
			if (DisplayName != null)
			{
				text += DisplayName.GetName();
			}
			string text2 = "";
			foreach (var parameter in Parameters)
			{
				if (parameter.DisplayName != null)
				{
					text2 += parameter.DisplayName.GetName();
				}
				if (parameter != Parameters.Last())
				{
					text2 += ", ";
				}
			}
			if (string.IsNullOrEmpty(text) && string.IsNullOrEmpty(text2))
			{
				return base.ToString();
			}
			return text + "(" + text2 + ")";
		}
	}
}
