/*
 * Type tags for environment variable values, numbered from 1, so 0 matches none.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	public enum AppEnvironmentVarType
	{
		String = 1,
		Int,
		Decimal,
		Date,
		Bool
	}
}
