/*
 * Base for localized items: display name, category and description entries, each of which may be
 * null.
 */
namespace RenriNex.Localization
{
	public class LoacalizationContainerEntry
	{
		public LoaclizationEntry DisplayName;

		public LoaclizationEntry Category;

		public LoaclizationEntry Description;
	}
}
