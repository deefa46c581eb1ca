/*
 * Handles PotionsSlotsShared, which holds a string array, SlotsNames, and two path strings. The
 * array goes through CloneStringArray, WriteStringArray and ReadStringArray1, while the paths are
 * assigned or written directly. The array comes first in every method.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewPotionsSlotsShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.PotionsSlotsShared();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SlotsNames", "System.String[]", typeof(global::System.String[]), null);
            e.AddProperty("PathMeshResourcesContainer", "System.String", typeof(global::System.String), null);
            e.AddProperty("PathDragDropItem", "System.String", typeof(global::System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.PotionsSlotsShared();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.PotionsSlotsShared;
            var _target = target as global::Platformer.Gui.GridView.PotionsSlotsShared;
            if (_source == null) return;
            if (_target == null) return;
            e.RegisterClone(source, _target);
            // The array goes through CloneStringArray instead of plain assignment, unlike the two
            // path strings that follow.
            _target.SlotsNames = e.CloneStringArray(_source.SlotsNames);
            _target.PathMeshResourcesContainer = _source.PathMeshResourcesContainer;
            _target.PathDragDropItem = _source.PathDragDropItem;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.PotionsSlotsShared)value;
            e.WriteStringArray(_value.SlotsNames);
            e.Write(_value.PathMeshResourcesContainer);
            e.Write(_value.PathDragDropItem);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.PotionsSlotsShared)value;
            // The array is read first because WriteStringArray wrote it first. The two ReadString
            // calls then pick up the paths in the order they were written.
            _value.SlotsNames = e.ReadStringArray1();
            _value.PathMeshResourcesContainer = e.ReadString();
            _value.PathDragDropItem = e.ReadString();
        }
    }

}
