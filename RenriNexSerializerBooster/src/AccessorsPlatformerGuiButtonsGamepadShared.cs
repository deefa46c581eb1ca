using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the shared logic of Buttons gamepad.
	/// </summary>
	public partial class AccessorsPlatformerGuiButtonsGamepadShared : ReflectionAccessors
	{
		/// <summary>
		/// Only InternalOptions is registered; the accessor pair comes from another part of this
		/// partial class.
		/// </summary>
		public AccessorsPlatformerGuiButtonsGamepadShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
