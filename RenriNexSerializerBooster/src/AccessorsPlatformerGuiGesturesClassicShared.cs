/*
 * Registers one accessor, keyed "InternalOptions", that routes reads and writes through the
 * GetInternalOptions and SetInternalOptions delegates.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of GesturesClassicShared.
	/// </summary>
	public partial class AccessorsPlatformerGuiGesturesClassicShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGesturesClassicShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
