using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the gui collection item slot.
	/// </summary>
	public partial class AccessorsPlatformerGuiTrophyGuiCollectionItemSlotShared : ReflectionAccessors
	{
		#region Lifecycle

		/// <summary>
		/// The only setting is InternalOptions, whose accessors are declared in another part of
		/// this partial class.
		/// </summary>
		public AccessorsPlatformerGuiTrophyGuiCollectionItemSlotShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}

		#endregion
	}
}
