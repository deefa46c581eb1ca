/*
 * Exposes four scroller operations of SystemBehaviorsScripts to scripts by name. The constructor
 * binds the wrapped type and maps each name to a private adapter. Each adapter casts the instance
 * and its positional arguments to the expected types and forwards the call; setters return null.
 */
using System;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Wrapper table for SystemBehaviorsScripts; registered names are used verbatim by scripts,
	/// including their spelling, so they must stay as they are.
	/// </summary>
	public class BoosterStandartBehaviorsSystemBehaviorsScriptingSystemBehaviorsScripts : BoosterType
	{
		public BoosterStandartBehaviorsSystemBehaviorsScriptingSystemBehaviorsScripts()
		{
			SetType (typeof(global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts));
			RegisterMethod ("SetScrollerPages", SetScrollerPages);
			RegisterMethod ("SetScrollerPageIndex", SetScrollerPageIndex);
			RegisterMethod ("GetScrollerPagesCount", GetScrollerPagesCount);
			RegisterMethod ("GetScrollerPageIndex", GetScrollerPageIndex);
		}



		/// <summary>
		/// The explicit casts require p[0] to be a Rectangle and p[1] a List&lt;object&gt;; any
		/// other non-null type throws InvalidCastException.
		/// </summary>
		object SetScrollerPages (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SetScrollerPages((global::RenriNex.Objects.Models.Entities.Rectangle)p[0], (System.Collections.Generic.List<System.Object>)p[1]);
			return null;
		}

		/// <summary>
		/// p[1] is unboxed straight to Int32, so a boxed long or short throws InvalidCastException
		/// instead of converting.
		/// </summary>
		object SetScrollerPageIndex (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SetScrollerPageIndex((global::RenriNex.Objects.Models.Entities.Rectangle)p[0], (System.Int32)p[1]);
			return null;
		}

		object GetScrollerPagesCount (object instance, object[] p)
		{
			// The method's result is handed back to the script caller as object.
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).GetScrollerPagesCount((global::RenriNex.Objects.Models.Entities.Rectangle)p[0]);
		}

		object GetScrollerPageIndex (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).GetScrollerPageIndex((global::RenriNex.Objects.Models.Entities.Rectangle)p[0]);
		}

	}

}
