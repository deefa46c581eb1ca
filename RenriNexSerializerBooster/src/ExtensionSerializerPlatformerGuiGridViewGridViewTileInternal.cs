/*
 * Handles GridViewTileInternal, whose four members are references to engine objects: a UIButton, a
 * MeshSpriteItem named IconMesh, a SpriteItem named Check and a UILabel named Amount. Each member
 * passes as a reference of its declared type through CloneRef, WriteRef and ReadRef. The
 * GridViewTileShared serializer reaches this type through its InternalOptions member.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewGridViewTileInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.GridViewTileInternal();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Button", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
            e.AddProperty("IconMesh", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(global::RenriNex.Objects.Models.Entities.MeshSpriteItem), null);
            e.AddProperty("Check", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(global::RenriNex.Objects.Models.Entities.SpriteItem), null);
            e.AddProperty("Amount", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
        }

        /// <summary>
        /// Null returns null before anything is constructed.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.GridViewTileInternal();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.GridViewTileInternal;
            var _target = target as global::Platformer.Gui.GridView.GridViewTileInternal;
            if (_source == null) return;
            if (_target == null) return;
            // The pair is registered ahead of the four CloneRef calls, so each of them runs with
            // this source already paired with its target.
            e.RegisterClone(source, _target);
            // Each CloneRef names the member's declared type, the same type given for that member
            // in SerializeHeader.
            _target.Button = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(_source.Button);
            _target.IconMesh = e.CloneRef<global::RenriNex.Objects.Models.Entities.MeshSpriteItem>(_source.IconMesh);
            _target.Check = e.CloneRef<global::RenriNex.Objects.Models.Entities.SpriteItem>(_source.Check);
            _target.Amount = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_source.Amount);
        }

        /// <summary>
        /// This is a direct cast, so a value of another type throws InvalidCastException here.
        /// CloneMembers, by contrast, just returns.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.GridViewTileInternal)value;
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(_value.Button);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.MeshSpriteItem>(_value.IconMesh);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.SpriteItem>(_value.Check);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_value.Amount);
        }

        /// <summary>
        /// The type arguments follow Serialize one for one. The third ReadRef is for SpriteItem
        /// because the third WriteRef wrote Check. Reordering only one of the two methods sends
        /// references into the wrong members.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.GridViewTileInternal)value;
            _value.Button = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
            _value.IconMesh = e.ReadRef<global::RenriNex.Objects.Models.Entities.MeshSpriteItem>();
            _value.Check = e.ReadRef<global::RenriNex.Objects.Models.Entities.SpriteItem>();
            _value.Amount = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
        }
    }

}
