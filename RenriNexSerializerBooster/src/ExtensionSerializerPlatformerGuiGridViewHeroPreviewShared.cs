/*
 * Handles HeroPreviewShared, which has ten string members: three Skeleton names, three Button
 * names and four stat labels. Cloning copies all ten by plain assignment. Streaming writes them
 * with Write and reads them with ReadString, with no reference handling. SerializeHeader,
 * CloneMembers, Serialize and Deserialize all use the same member order.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGridViewHeroPreviewShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.GridView.HeroPreviewShared();
        }

        /// <summary>
        /// Declares the ten members in the order Serialize writes them, each with null as the last
        /// AddProperty argument.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SkeletonAlex", "System.String", typeof(global::System.String), null);
            e.AddProperty("SkeletonDobr", "System.String", typeof(global::System.String), null);
            e.AddProperty("SkeletonIlli", "System.String", typeof(global::System.String), null);
            e.AddProperty("ButtonAlex", "System.String", typeof(global::System.String), null);
            e.AddProperty("ButtonDobr", "System.String", typeof(global::System.String), null);
            e.AddProperty("ButtonIlli", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelHealth", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelDamage", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelArmor", "System.String", typeof(global::System.String), null);
            e.AddProperty("LabelSpeed", "System.String", typeof(global::System.String), null);
        }

        /// <summary>
        /// Null in gives null out. Otherwise CloneMembers fills a new HeroPreviewShared made by its
        /// parameterless constructor.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.GridView.HeroPreviewShared();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.GridView.HeroPreviewShared;
            var _target = target as global::Platformer.Gui.GridView.HeroPreviewShared;
            if (_source == null) return;
            if (_target == null) return;
            // The pair is recorded before the members are copied, even though none of the ten is
            // cloned as a reference.
            e.RegisterClone(source, _target);
            _target.SkeletonAlex = _source.SkeletonAlex;
            _target.SkeletonDobr = _source.SkeletonDobr;
            _target.SkeletonIlli = _source.SkeletonIlli;
            _target.ButtonAlex = _source.ButtonAlex;
            _target.ButtonDobr = _source.ButtonDobr;
            _target.ButtonIlli = _source.ButtonIlli;
            _target.LabelHealth = _source.LabelHealth;
            _target.LabelDamage = _source.LabelDamage;
            _target.LabelArmor = _source.LabelArmor;
            _target.LabelSpeed = _source.LabelSpeed;
        }

        /// <summary>
        /// Ten writes in member order. Each value's position in the output is its only link to a
        /// member.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.GridView.HeroPreviewShared)value;
            e.Write(_value.SkeletonAlex);
            e.Write(_value.SkeletonDobr);
            e.Write(_value.SkeletonIlli);
            e.Write(_value.ButtonAlex);
            e.Write(_value.ButtonDobr);
            e.Write(_value.ButtonIlli);
            e.Write(_value.LabelHealth);
            e.Write(_value.LabelDamage);
            e.Write(_value.LabelArmor);
            e.Write(_value.LabelSpeed);
        }

        /// <summary>
        /// Mirrors Serialize: the fourth ReadString fills ButtonAlex because ButtonAlex was the
        /// fourth value written. Removing or moving a member in only one of the two methods shifts
        /// every later value by one slot.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.GridView.HeroPreviewShared)value;
            _value.SkeletonAlex = e.ReadString();
            _value.SkeletonDobr = e.ReadString();
            _value.SkeletonIlli = e.ReadString();
            _value.ButtonAlex = e.ReadString();
            _value.ButtonDobr = e.ReadString();
            _value.ButtonIlli = e.ReadString();
            _value.LabelHealth = e.ReadString();
            _value.LabelDamage = e.ReadString();
            _value.LabelArmor = e.ReadString();
            _value.LabelSpeed = e.ReadString();
        }
    }

}
