/*
 * Registers one named accessor, "InternalOptions", whose reads and writes go through
 * GetInternalOptions and SetInternalOptions.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of Gui QuestItems.
	/// </summary>
	public partial class AccessorsPlatformerGuiQuestItemsShared : ReflectionAccessors
	{
		#region Lifecycle

		public AccessorsPlatformerGuiQuestItemsShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}

		#endregion
	}
}
