using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of GesturesModernInternal; it has no members.
	/// </summary>
	public class AccessorsPlatformerGuiGesturesModernInternal : ReflectionAccessors
	{
		/// <summary>
		/// With no accessors registered, the serializer finds no setting names on this type.
		/// </summary>
		public AccessorsPlatformerGuiGesturesModernInternal ()
		{
		}
	}
}
