/*
 * Handles GridViewTileInfoShared, which holds seven plain strings: three label or button names and
 * four stat labels. No member goes through reference handling. Cloning assigns each string
 * directly, and streaming writes and reads them with Write and ReadString. SerializeHeader,
 * CloneMembers, Serialize and Deserialize all list the seven members in one order, and the
 * streaming pair depends on that order.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewGridViewTileInfoShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.GridViewTileInfoShared();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("TitleLabelName", "System.String", typeof(global::System.String), null);
            e.AddProperty("DescriptionLabelName", "System.String", typeof(global::System.String), null);
            e.AddProperty("ApplyButtonName", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelHealth", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelDamage", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelArmor", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelSpeed", "System.String", typeof(global::System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.GridViewTileInfoShared();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.GridViewTileInfoShared;
            var _target = target as global::Platformer.Gui.GridView.GridViewTileInfoShared;
            // If either cast fails, the method returns before RegisterClone, so nothing is
            // recorded for a mismatched pair.
            if (_source == null) return;
            if (_target == null) return;
            e.RegisterClone(source, _target);
            // Strings are assigned, not duplicated. Because System.String is immutable, the source
            // and the clone can share them.
            _target.TitleLabelName = _source.TitleLabelName;
            _target.DescriptionLabelName = _source.DescriptionLabelName;
            _target.ApplyButtonName = _source.ApplyButtonName;
            _target.LabelHealth = _source.LabelHealth;
            _target.LabelDamage = _source.LabelDamage;
            _target.LabelArmor = _source.LabelArmor;
            _target.LabelSpeed = _source.LabelSpeed;
        }

        /// <summary>
        /// The writer is given only values, no names, so position alone identifies each field in
        /// the output.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.GridViewTileInfoShared)value;
            e.Write(_value.TitleLabelName);
            e.Write(_value.DescriptionLabelName);
            e.Write(_value.ApplyButtonName);
            e.Write(_value.LabelHealth);
            e.Write(_value.LabelDamage);
            e.Write(_value.LabelArmor);
            e.Write(_value.LabelSpeed);
        }

        /// <summary>
        /// Reads in the order Serialize wrote. Of the seven ReadString calls, the fifth lands in
        /// LabelDamage. A new member has to go in at the same position in both methods.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.GridViewTileInfoShared)value;
            _value.TitleLabelName = e.ReadString();
            _value.DescriptionLabelName = e.ReadString();
            _value.ApplyButtonName = e.ReadString();
            _value.LabelHealth = e.ReadString();
            _value.LabelDamage = e.ReadString();
            _value.LabelArmor = e.ReadString();
            _value.LabelSpeed = e.ReadString();
        }
    }

}
