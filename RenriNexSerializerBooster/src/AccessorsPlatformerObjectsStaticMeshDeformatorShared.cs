/*
 * Registers one named accessor, InternalOptions, for mesh deformator shared data; the constructor
 * binds that key to a getter and setter of this partial class.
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

	public partial class AccessorsPlatformerObjectsStaticMeshDeformatorShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticMeshDeformatorShared()
		{
			this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
