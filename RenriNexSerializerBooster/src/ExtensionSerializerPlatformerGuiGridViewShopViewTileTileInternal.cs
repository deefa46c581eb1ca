/*
 * Handles ShopViewTileTileInternal, which carries two engine references: a UIButton named Button
 * and a MeshSpriteItem named IconMesh. These are the first two members of GridViewTileInternal,
 * without Check and Amount. Cloning registers the pair and then clones both references. Streaming
 * writes and reads Button before IconMesh.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewShopViewTileTileInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        /// <summary>
        /// Returns an empty instance from the parameterless constructor, ready for Deserialize to
        /// fill.
        /// </summary>
        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.ShopViewTileTileInternal();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Button", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
            e.AddProperty("IconMesh", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(global::RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.ShopViewTileTileInternal();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Returns without effect if either argument is not a ShopViewTileTileInternal.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.ShopViewTileTileInternal;
            var _target = target as global::Platformer.Gui.GridView.ShopViewTileTileInternal;
            if (_source == null) return;
            if (_target == null) return;
            e.RegisterClone(source, _target);
            _target.Button = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(_source.Button);
            _target.IconMesh = e.CloneRef<global::RenriNex.Objects.Models.Entities.MeshSpriteItem>(_source.IconMesh);
        }

        /// <summary>
        /// This is a direct cast, so a value of another type throws here instead of being skipped.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.ShopViewTileTileInternal)value;
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(_value.Button);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.MeshSpriteItem>(_value.IconMesh);
        }

        /// <summary>
        /// The first ReadRef fills Button and the second fills IconMesh, matching the write order
        /// in Serialize.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.ShopViewTileTileInternal)value;
            _value.Button = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
            _value.IconMesh = e.ReadRef<global::RenriNex.Objects.Models.Entities.MeshSpriteItem>();
        }
    }

}
