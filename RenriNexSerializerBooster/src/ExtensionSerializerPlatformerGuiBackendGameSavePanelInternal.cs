/*
 * Creates, deep-copies and streams a GameSavePanelInternal, whose state here is two VisualObject
 * references, LoactionDevice and LoactionCloud. SerializeHeader declares both properties. Clone
 * builds a fresh object and hands it to CloneMembers. Serialize and Deserialize move the same two
 * fields in the same order through WriteRef and ReadRef.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiBackendGameSavePanelInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    { 

        public object Instanciate()
        { 
            return new global::Platformer.Gui.Backend.GameSavePanelInternal();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("LoactionDevice", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("LoactionCloud", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
        }

        /// <summary>
        /// Returns null for null input. Otherwise the new object from the parameterless constructor
        /// gets its fields from CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new global::Platformer.Gui.Backend.GameSavePanelInternal();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _source = source as global::Platformer.Gui.Backend.GameSavePanelInternal;
            var _target = target as global::Platformer.Gui.Backend.GameSavePanelInternal;
            if (_source == null) return;
            if (_target == null) return;
            // The pair is registered before either CloneRef call, so both calls run with this
            // source already mapped to its target.
            e.RegisterClone(source, _target);
            _target.LoactionDevice = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(_source.LoactionDevice);
            _target.LoactionCloud = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(_source.LoactionCloud);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (global::Platformer.Gui.Backend.GameSavePanelInternal)value;
            // The order must match Deserialize. The first reference read goes to LoactionDevice
            // and the second to LoactionCloud, so swapping one side alone would cross the two
            // fields.
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(_value.LoactionDevice);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(_value.LoactionCloud);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (global::Platformer.Gui.Backend.GameSavePanelInternal)value;
            _value.LoactionDevice = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
            _value.LoactionCloud = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
        }
    }

}
