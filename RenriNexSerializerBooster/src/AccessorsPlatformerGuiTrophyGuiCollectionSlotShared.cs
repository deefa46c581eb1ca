using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the gui collection slot.
	/// </summary>
	public partial class AccessorsPlatformerGuiTrophyGuiCollectionSlotShared : ReflectionAccessors
	{
		#region Lifecycle

		/// <summary>
		/// Only InternalOptions is registered; its accessors are declared elsewhere in the partial
		/// class.
		/// </summary>
		public AccessorsPlatformerGuiTrophyGuiCollectionSlotShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}

		#endregion
	}
}
