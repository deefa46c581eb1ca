/*
 * Exposes three members of GuiGamePotionSlotShared through object-typed getters and setters: an
 * int slot index and two strings. The constructor registers each pair under the member's own name,
 * including the HighlihgtMeshChild spelling.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiGamePotionSlotShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiGamePotionSlotShared()
        {
            this.AddAccessor("SlotIndex", GetSlotIndex, SetSlotIndex);
            this.AddAccessor("IconMeshChild", GetIconMeshChild, SetIconMeshChild);
            this.AddAccessor("HighlihgtMeshChild", GetHighlihgtMeshChild, SetHighlihgtMeshChild);
        }

        object GetSlotIndex(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionSlotShared).@SlotIndex;
        }

        /// <summary>
        /// (int)value is an unboxing conversion and needs a boxed int exactly. A boxed long such as
        /// 1L throws InvalidCastException, and a null value throws NullReferenceException.
        /// </summary>
        void SetSlotIndex(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionSlotShared).@SlotIndex = (int)value;
        }

        object GetIconMeshChild(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionSlotShared).@IconMeshChild;
        }

        /// <summary>
        /// Casting null to string succeeds, so a null value clears IconMeshChild.
        /// </summary>
        void SetIconMeshChild(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionSlotShared).@IconMeshChild = (string)value;
        }

        object GetHighlihgtMeshChild(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionSlotShared).@HighlihgtMeshChild;
        }

        void SetHighlihgtMeshChild(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionSlotShared).@HighlihgtMeshChild = (string)value;
        }
    }
}
