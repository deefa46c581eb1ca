/*
 * Localization data for a graph node, adding a list of parameter entries to the inherited display
 * name, category and description.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Localization
{
	public class GraphNodeLoacalization : LoacalizationContainerEntry
	{
		public List<LoacalizationProperty> Parameters = new List<LoacalizationProperty>();

		/// <summary>
		/// Gives "Name(P1, P2)" using translated names where set. A parameter without a display
		/// name adds nothing but still gets its separator, as in "Sum(, B)". When both parts are
		/// empty it returns the default type-name string.
		/// </summary>
		public override string ToString()
		{
			string name = "";
			if (DisplayName != null)
			{
				name += DisplayName.GetName();
			}
			string parameterNames = "";
			foreach (var parameter in Parameters)
			{
				if (parameter.DisplayName != null)
				{
					parameterNames += parameter.DisplayName.GetName();
				}
				if (parameter != Parameters.Last())
				{
					parameterNames += ", ";
				}
			}
			if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(parameterNames))
			{
				return base.ToString();
			}
			return name + "(" + parameterNames + ")";
		}
	}
}
