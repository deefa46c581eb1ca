/*
 * Exposes SetAngle and SetDisplayTime of CommonScripts using the same name-to-wrapper
 * registration. Both targets are void, so each wrapper returns null after unboxing its float
 * arguments from p[1] onward.
 */
using System;

namespace RenriNex.SerializerBooster
{
	public class BoosterStandartBehaviorsCommonUtilsCommonScripts : BoosterType
	{
		public BoosterStandartBehaviorsCommonUtilsCommonScripts()
		{
			SetType (typeof(global::StandartBehaviors.CommonUtils.CommonScripts));
			RegisterMethod ("SetAngle", SetAngle);
			RegisterMethod ("SetDisplayTime", SetDisplayTime);
		}



		object SetAngle (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.CommonUtils.CommonScripts).SetAngle((global::RenriNex.Objects.Models.Entities.Mesh2D)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3], (System.Single)p[4]);
			return null;
		}

		object SetDisplayTime (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.CommonUtils.CommonScripts).SetDisplayTime((global::RenriNex.Objects.Models.Prefab)p[0], (System.Single)p[1], (System.Single)p[2], (System.Single)p[3]);
			return null;
		}

	}

}
