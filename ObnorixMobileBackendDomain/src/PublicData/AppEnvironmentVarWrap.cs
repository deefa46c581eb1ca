/*
 * Holds a named environment variable whose string Value is tagged with an AppEnvironmentVarType.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	public class AppEnvironmentVarWrap
	{
		public string Name { get; set; }

		public string Value { get; set; }

		public AppEnvironmentVarType VarType { get; set; }	
	}
}
