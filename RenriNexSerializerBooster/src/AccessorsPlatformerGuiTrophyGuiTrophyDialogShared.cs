/*
 * Registers two accessors for GuiTrophyDialogShared: InternalOptions, typed as
 * GuiTrophyDialogInternal, and OnShow, an Event. Both are read as object and cast back on write.
 */
using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.Trophy;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the shared part of the Gui_Trophy_Dialog prototype.
	/// </summary>
	public class AccessorsPlatformerGuiTrophyGuiTrophyDialogShared : ReflectionAccessors
	{
		#region Lifecycle

		public AccessorsPlatformerGuiTrophyGuiTrophyDialogShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor ("OnShow", GetOnShow, SetOnShow);
		}

		#endregion

		private object GetInternalOptions (object instance)
		{
			// Casting to PrefabBehaviorOptions<GuiTrophyDialogInternal> makes the compiler bind
			// InternalOptions to that type's member, whatever GuiTrophyDialogShared declares under
			// the same name. A null from as stays null through the cast and then throws
			// NullReferenceException.
			return ((PrefabBehaviorOptions<GuiTrophyDialogInternal>)(instance as GuiTrophyDialogShared)).InternalOptions;
		}

		private void SetInternalOptions (object instance, object value)
		{
			((PrefabBehaviorOptions<GuiTrophyDialogInternal>)(instance as GuiTrophyDialogShared)).InternalOptions = (GuiTrophyDialogInternal)value;
		}

		private object GetOnShow (object instance)
		{
			return (instance as GuiTrophyDialogShared).OnShow;
		}

		private void SetOnShow (object instance, object value)
		{
			(instance as GuiTrophyDialogShared).OnShow = (Event)value;
		}
	}
}
