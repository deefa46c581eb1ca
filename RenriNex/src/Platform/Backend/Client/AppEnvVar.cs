/*
 * A named environment value stored as a string and tagged with its AppEnvType kind.
 */
namespace RenriNex.Platform.Backend.Client
{
	public class AppEnvVar
	{
		public string Name { get; set; }

		public string Value { get; set; }

		public AppEnvType VarType { get; set; }
	}
}
