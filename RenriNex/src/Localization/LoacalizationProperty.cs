/*
 * Localization entry for one property or parameter, with no fields of its own.
 */
namespace RenriNex.Localization
{
	public class LoacalizationProperty : LoacalizationContainerEntry
	{
	}
}
