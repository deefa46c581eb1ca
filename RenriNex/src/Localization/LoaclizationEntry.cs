/*
 * One localizable string with its translation; GetName returns the translation, or the source text
 * when none is set.
 */
namespace RenriNex.Localization
{
	public class LoaclizationEntry
	{
		public string SourceName;

		public string LocalizedName;

		public LoaclizationType LoaclizationType;

		public LoaclizationObjectType ObjectType;

		public string GetName()
		{
			return LocalizedName ?? SourceName;
		}
	}
}
