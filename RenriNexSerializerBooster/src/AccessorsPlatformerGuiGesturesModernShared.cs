/*
 * Binds the key "InternalOptions" to the GetInternalOptions and SetInternalOptions delegates, the
 * only accessor this class registers.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of GesturesModernShared.
	/// </summary>
	public partial class AccessorsPlatformerGuiGesturesModernShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGesturesModernShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
