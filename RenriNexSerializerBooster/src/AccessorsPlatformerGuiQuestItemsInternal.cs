using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the quest items internal options; it has no members.
	/// </summary>
	public class AccessorsPlatformerGuiQuestItemsInternal : ReflectionAccessors
	{
		/// <summary>
		/// No accessors are registered, so the serializer has no setting names for this type.
		/// </summary>
		public AccessorsPlatformerGuiQuestItemsInternal ()
		{
		}
	}
}
