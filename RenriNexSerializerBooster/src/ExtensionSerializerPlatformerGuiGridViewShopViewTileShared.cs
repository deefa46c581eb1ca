/*
 * Handles ShopViewTileShared: a string ItemId plus InternalOptions, a reference to a
 * ShopViewTileTileInternal handled by its own serializer. The layout matches GridViewTileShared
 * except for the type of InternalOptions. ItemId goes inline and InternalOptions through the
 * reference calls, in that order.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewShopViewTileShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.ShopViewTileShared();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ItemId", "System.String", typeof(global::System.String), null);
            e.AddProperty("InternalOptions", "Platformer.Gui.GridView.ShopViewTileTileInternal", typeof(global::Platformer.Gui.GridView.ShopViewTileTileInternal), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.ShopViewTileShared();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.ShopViewTileShared;
            var _target = target as global::Platformer.Gui.GridView.ShopViewTileShared;
            if (_source == null) return;
            if (_target == null) return;
            e.RegisterClone(source, _target);
            _target.ItemId = _source.ItemId;
            // The type argument is ShopViewTileTileInternal, matching SerializeHeader, not the
            // GridViewTileInternal used by the similar tile type.
            _target.InternalOptions = e.CloneRef<global::Platformer.Gui.GridView.ShopViewTileTileInternal>(_source.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.ShopViewTileShared)value;
            e.Write(_value.ItemId);
            e.WriteRef<global::Platformer.Gui.GridView.ShopViewTileTileInternal>(_value.InternalOptions);
        }

        /// <summary>
        /// ItemId is read before InternalOptions, following the order in Serialize.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.ShopViewTileShared)value;
            _value.ItemId = e.ReadString();
            _value.InternalOptions = e.ReadRef<global::Platformer.Gui.GridView.ShopViewTileTileInternal>();
        }
    }

}
