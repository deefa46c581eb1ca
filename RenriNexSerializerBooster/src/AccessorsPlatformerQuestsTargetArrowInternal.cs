/*
 * Registers three named accessors for a TargetArrowInternal instance, ArrowType, Arrow and Label.
 * Each pairs a getter lambda with a setter lambda, and both cast the untyped instance and value to
 * the member's declared type.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerQuestsTargetArrowInternal : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerQuestsTargetArrowInternal()
		{
			// The instance is cast with as, so an object of another type yields null and the
			// member access throws NullReferenceException.
			AddAccessor("ArrowType", instance => (instance as Platformer.Quests.TargetArrowInternal).ArrowType, (instance, value) => (instance as Platformer.Quests.TargetArrowInternal).ArrowType = (Platformer.Quests.ArrowType)value);
			AddAccessor("Arrow", instance => (instance as Platformer.Quests.TargetArrowInternal).Arrow, (instance, value) => (instance as Platformer.Quests.TargetArrowInternal).Arrow = (RenriNex.Objects.Models.Entities.MeshSpriteItem)value);
			AddAccessor("Label", instance => (instance as Platformer.Quests.TargetArrowInternal).Label, (instance, value) => (instance as Platformer.Quests.TargetArrowInternal).Label = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value);
		}
	}
}
