/*
 * Passes the name InternalOptions with GetInternalOptions and SetInternalOptions to AddAccessor
 * whenever an instance is built.
 */
namespace RenriNex.SerializerBooster
{
	using Platformer.Effects;

	public partial class AccessorsPlatformerEffectsGuiRewardEffectShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEffectsGuiRewardEffectShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}

	}
}
