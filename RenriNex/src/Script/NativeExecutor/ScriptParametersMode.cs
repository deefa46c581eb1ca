/*
 * Enumerates whether script parameters are addressed by id or by name.
 */
namespace RenriNex.Script.NativeExecutor
{
	public enum ScriptParametersMode
	{
		Id,
		Name
	}
}
