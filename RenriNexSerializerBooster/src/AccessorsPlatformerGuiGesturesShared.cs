/*
 * Registers a single accessor named "InternalOptions", whose reads and writes go through
 * GetInternalOptions and SetInternalOptions.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of GesturesShared.
	/// </summary>
	public partial class AccessorsPlatformerGuiGesturesShared : ReflectionAccessors
	{
		#region Lifecycle

		public AccessorsPlatformerGuiGesturesShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}

		#endregion
	}
}
