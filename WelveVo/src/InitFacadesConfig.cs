/*
 * Enum with None and three other values: Application, Activity and Game.
 */
namespace WelveVo
{
	public enum InitFacadesConfig
	{
		None,
		Application,
		Activity,
		Game
	}
}
