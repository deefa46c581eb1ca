/*
 * Maps the keys "Tile", "Icon" and "StatsTitles" to getters and setters for the matching
 * properties of GuiShopTileInternal, casting the untyped instance and value in private methods.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
    using RenriNex.Objects.Models.Resources;

    using Platformer.Gui.Shop;

    public class AccessorsPlatformerGuiShopGuiShopTileInternal :
        ReflectionAccessors
    {
        public AccessorsPlatformerGuiShopGuiShopTileInternal() :
            base()
        {
            AddAccessor("Tile",
                (Instance) => GetTile(Instance),
                (Instance, Value) => SetTile(Instance, Value));

            AddAccessor("Icon",
                (Instance) => GetIcon(Instance),
                (Instance, Value) => SetIcon(Instance, Value));

            AddAccessor("StatsTitles",
                (Instance) => GetStatsTitles(Instance),
                (Instance, Value) => SetStatsTitles(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        /// <summary>
        /// A null Instance passes the cast and then throws NullReferenceException on the property
        /// read.
        /// </summary>
        private object GetTile(object Instance)
        {
            return ((GuiShopTileInternal)Instance).Tile;
        }

        /// <summary>
        /// Tile is typed as UIButton, so Value must be assignable to UIButton.
        /// </summary>
        private void SetTile(object Instance, object Value)
        {
            ((GuiShopTileInternal)Instance).Tile = (UIButton)Value;
        }

        private object GetIcon(object Instance)
        {
            return ((GuiShopTileInternal)Instance).Icon;
        }

        /// <summary>
        /// Icon uses MeshSpriteItem, the same type as the Icon entry for GuiRewardAnimatorInternal;
        /// other sprite types throw InvalidCastException.
        /// </summary>
        private void SetIcon(object Instance, object Value)
        {
            ((GuiShopTileInternal)Instance).Icon = (MeshSpriteItem)Value;
        }

        private object GetStatsTitles(object Instance)
        {
            return ((GuiShopTileInternal)Instance).StatsTitles;
        }

        /// <summary>
        /// StatsTitles takes a ResourceTextPack, not a single ResourceText; passing a ResourceText
        /// throws InvalidCastException unless it derives from ResourceTextPack.
        /// </summary>
        private void SetStatsTitles(object Instance, object Value)
        {
            ((GuiShopTileInternal)Instance).StatsTitles = (ResourceTextPack)Value;
        }

        #endregion
    }
}
