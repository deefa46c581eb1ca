/*
 * Passes InternalOptions with GetInternalOptions and SetInternalOptions to AddAccessor during
 * construction.
 */
namespace RenriNex.SerializerBooster
{
	using Platformer.Effects;

	public partial class AccessorsPlatformerEffectsLootGlowShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEffectsLootGlowShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}

	}
}
