/*
 * Defines an accessor set for ambient sound behavior internal options that derives from
 * ReflectionAccessors but registers no named get/set pairs in its constructor.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex;
	using RenriNex.UIControls;
	using RenriNex.Serializer;
	using RenriNex.Engine.StaticReflection;

	using RenriNex.AggressionSystem;
	using RenriNex.GameModes;
	using RenriNex.Objects;
	using RenriNex.Objects.Models.Interfaces;
	using RenriNex.Visual.PostProcessingEffects;

	public class AccessorsPlatformerMiscAmbientSoundsBehaviorInternalOptions : ReflectionAccessors
	{
		public AccessorsPlatformerMiscAmbientSoundsBehaviorInternalOptions()
		{
		}
	}
}
