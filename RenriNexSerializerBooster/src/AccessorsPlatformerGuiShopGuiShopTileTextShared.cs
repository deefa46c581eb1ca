/*
 * Exposes the TextType property of GuiShopTileTextShared under the key "TextType" through
 * object-typed get and set delegates.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;

    using Platformer.Gui.Shop;

    public class AccessorsPlatformerGuiShopGuiShopTileTextShared :
        ReflectionAccessors
    {
        public AccessorsPlatformerGuiShopGuiShopTileTextShared() :
            base()
        {
            AddAccessor("TextType",
                (Instance) => GetTextType(Instance),
                (Instance, Value) => SetTextType(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        private object GetTextType(object Instance)
        {
            return ((GuiShopTileTextShared)Instance).TextType;
        }

        /// <summary>
        /// Value is cast to GuiShopTileTextType. A value of another type throws instead of being
        /// assigned, and so does null if that type is a value type.
        /// </summary>
        private void SetTextType(object Instance, object Value)
        {
            ((GuiShopTileTextShared)Instance).TextType = (GuiShopTileTextType)Value;
        }

        #endregion
    }
}
