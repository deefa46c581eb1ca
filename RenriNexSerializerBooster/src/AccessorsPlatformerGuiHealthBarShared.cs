/*
 * Registers the "InternalOptions" key with the GetInternalOptions and SetInternalOptions
 * delegates, this class's only accessor.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of HealthBarShared.
	/// </summary>
	public partial class AccessorsPlatformerGuiHealthBarShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiHealthBarShared ()
		{
			AddAccessor ("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
