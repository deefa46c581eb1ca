/*
 * Handles GridViewTileShared, which pairs a plain string ItemId with InternalOptions, a reference
 * to a GridViewTileInternal. The string is copied or written inline, while InternalOptions goes
 * through the reference calls. Both stream methods keep ItemId first.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewGridViewTileShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.GridViewTileShared();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ItemId", "System.String", typeof(global::System.String), null);
            e.AddProperty("InternalOptions", "Platformer.Gui.GridView.GridViewTileInternal", typeof(global::Platformer.Gui.GridView.GridViewTileInternal), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.GridViewTileShared();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.GridViewTileShared;
            var _target = target as global::Platformer.Gui.GridView.GridViewTileShared;
            if (_source == null) return;
            if (_target == null) return;
            e.RegisterClone(source, _target);
            // Plain assignment is enough, since the immutable string can be shared between source
            // and clone.
            _target.ItemId = _source.ItemId;
            _target.InternalOptions = e.CloneRef<global::Platformer.Gui.GridView.GridViewTileInternal>(_source.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.GridViewTileShared)value;
            // ItemId is written first as a string, then the reference. Deserialize must call
            // ReadString before ReadRef, or each read would take the other field's entry.
            e.Write(_value.ItemId);
            e.WriteRef<global::Platformer.Gui.GridView.GridViewTileInternal>(_value.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.GridViewTileShared)value;
            _value.ItemId = e.ReadString();
            _value.InternalOptions = e.ReadRef<global::Platformer.Gui.GridView.GridViewTileInternal>();
        }
    }

}
