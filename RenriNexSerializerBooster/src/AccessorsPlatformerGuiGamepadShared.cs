using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the shared logic of the gamepad.
	/// </summary>
	public partial class AccessorsPlatformerGuiGamepadShared : ReflectionAccessors
	{
		/// <summary>
		/// The only setting is InternalOptions, whose accessors are declared in another part of
		/// this partial class.
		/// </summary>
		public AccessorsPlatformerGuiGamepadShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
