/*
 * Registers StrongmenScripts.RespawnPlayer, which takes no arguments. Its wrapper ignores p and
 * returns null because the target is void.
 */
namespace RenriNex.SerializerBooster
{
	public class BoosterStandartBehaviorsStrongmenScriptingStrongmenScripts : BoosterType
	{
		public BoosterStandartBehaviorsStrongmenScriptingStrongmenScripts()
		{
			SetType (typeof(global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts));
			RegisterMethod ("RespawnPlayer", RespawnPlayer);
		}



		object RespawnPlayer (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts).RespawnPlayer();
			return null;
		}

	}

}
