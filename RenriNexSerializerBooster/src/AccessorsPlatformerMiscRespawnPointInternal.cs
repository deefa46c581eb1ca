/*
 * Defines an accessor set for respawn point internal data that derives from ReflectionAccessors
 * and registers no named get/set pairs when constructed.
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

	public class AccessorsPlatformerMiscRespawnPointInternal : ReflectionAccessors
	{
		public AccessorsPlatformerMiscRespawnPointInternal()
		{
		}
	}
}
