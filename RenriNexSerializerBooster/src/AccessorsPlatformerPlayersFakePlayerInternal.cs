/*
 * Declares an accessor class whose constructor registers no named accessors at all.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerPlayersFakePlayerInternal : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerPlayersFakePlayerInternal()
		{
		}
	}
}
