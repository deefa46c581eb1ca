/*
 * Binds the key InternalOptions to GetInternalOptions and SetInternalOptions on this partial
 * ReflectionAccessors class.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;

	public partial class AccessorsPlatformerEnemiesSpecialismSphinxSphinxShelterShared : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxShelterShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
		
	}
}
