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
			RegisterMethod ("SetGamepadSwitcherItems", SetGamepadSwitcherItems);
			RegisterMethod ("SetGamepadSwitcherSelection", SetGamepadSwitcherSelection);
			RegisterMethod ("StartLoadVkLeaderbord", StartLoadVkLeaderbord);
			RegisterMethod ("StartLoadVkFirends", StartLoadVkFirends);
			RegisterMethod ("ShowNarrativeBox", ShowNarrativeBox);
			RegisterMethod ("HideNarrativeBox", HideNarrativeBox);
			RegisterMethod ("ShowHideNarrativeBox", ShowHideNarrativeBox);
			RegisterMethod ("SkipNarrativeBox", SkipNarrativeBox);
			RegisterMethod ("TerrainFillSetVisible", TerrainFillSetVisible);
			RegisterMethod ("ArrowStart", ArrowStart);
			RegisterMethod ("ArrowTarget", ArrowTarget);
		}



		object SetScrollerPages (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SetScrollerPages((global::RenriNex.Objects.Models.Entities.Rectangle)p[0], (System.Collections.Generic.List<System.Object>)p[1]);
			return null;
		}

		object SetScrollerPageIndex (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SetScrollerPageIndex((global::RenriNex.Objects.Models.Entities.Rectangle)p[0], (System.Int32)p[1]);
			return null;
		}

		object GetScrollerPagesCount (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).GetScrollerPagesCount((global::RenriNex.Objects.Models.Entities.Rectangle)p[0]);
		}

		object GetScrollerPageIndex (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).GetScrollerPageIndex((global::RenriNex.Objects.Models.Entities.Rectangle)p[0]);
		}

		object SetGamepadSwitcherItems (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SetGamepadSwitcherItems((global::RenriNex.Objects.Models.Entities.Dummy)p[0], (System.Collections.Generic.List<System.Object>)p[1]);
			return null;
		}

		object SetGamepadSwitcherSelection (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SetGamepadSwitcherSelection((global::RenriNex.Objects.Models.Entities.Dummy)p[0], (System.Int32)p[1]);
			return null;
		}

		object StartLoadVkLeaderbord (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).StartLoadVkLeaderbord((System.String)p[0], (System.Int32)p[1], (System.Int32)p[2]);
			return null;
		}

		object StartLoadVkFirends (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).StartLoadVkFirends();
			return null;
		}

		object ShowNarrativeBox (object instance, object[] p)
		{
			// The SoundComponent in p[1] may be null, but the Boolean in p[2] may not, since
			// unboxing null throws.
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).ShowNarrativeBox((System.String)p[0], (global::RenriNex.Objects.Models.Components.SoundComponent)p[1], (System.Boolean)p[2]);
		}

		object HideNarrativeBox (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).HideNarrativeBox();
		}

		object ShowHideNarrativeBox (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).ShowHideNarrativeBox();
		}

		object SkipNarrativeBox (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).SkipNarrativeBox();
		}

		object TerrainFillSetVisible (object instance, object[] p)
		{
			return (instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).TerrainFillSetVisible((global::RenriNex.Objects.Models.Entities.Spline)p[0], (System.Boolean)p[1]);
		}

		object ArrowStart (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).ArrowStart((global::RenriNex.Objects.Models.Prefab)p[0], (global::RenriNex.Mathematics.Vector)p[1]);
			return null;
		}

		object ArrowTarget (object instance, object[] p)
		{
			(instance as global::StandartBehaviors.SystemBehaviors.Scripting.SystemBehaviorsScripts).ArrowTarget((global::RenriNex.Objects.Models.Prefab)p[0], (global::RenriNex.Mathematics.Vector)p[1], (System.Boolean)p[2]);
			return null;
		}

	}

}
