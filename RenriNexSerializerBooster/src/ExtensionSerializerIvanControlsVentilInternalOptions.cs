/*
 * Lets the serialization engine create, deep-copy, and write or read VentilInternalOptions
 * objects, whose three properties are references typed VisualObject, Dummy and TextItem. None of
 * them is copied by value: cloning goes through CloneRef and storage through WriteRef and ReadRef.
 * The header, the writes and the reads list Animator, SoundRotate and NumberText in one order,
 * which has to stay identical across the three methods.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilInternalOptions : IExtensionSerializer,
                                                                        IExtensionCloner,
                                                                        IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation

        public object Instanciate()
        {
            return new VentilInternalOptions();
        }

        #endregion

        #region IExtensionSerializer implementation

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
            e.AddProperty("SoundRotate", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy));
            e.AddProperty("NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem));
        }

        #endregion

        #region IExtensionCloner implementation

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone without calling CloneMembers.
            if (value == null) return null;
            var target = new VentilInternalOptions();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either object is not a VentilInternalOptions, the as casts yield null and the
            // method returns early, so no pair is passed to e and no property is copied.
            var sourceObject = source as VentilInternalOptions;
            var targetObject = target as VentilInternalOptions;
            if (sourceObject == null) return;
            if (targetObject == null) return;
            e.RegisterClone(source, targetObject);
            // The generic argument of each CloneRef call matches the property's declared type, so
            // it must change if that property's type changes.
            targetObject.Animator = e.CloneRef<VisualObject>(sourceObject.Animator);
            targetObject.SoundRotate = e.CloneRef<Dummy>(sourceObject.SoundRotate);
            targetObject.NumberText = e.CloneRef<TextItem>(sourceObject.NumberText);
        }

        #endregion

        #region IExtensionSerializer implementation

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws InvalidCastException for another type, and a null value throws on
            // the first property access.
            var valueObject = (VentilInternalOptions)value;
            e.WriteRef(valueObject.Animator);
            e.WriteRef(valueObject.SoundRotate);
            e.WriteRef(valueObject.NumberText);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var valueObject = (VentilInternalOptions)value;
            // Reads follow the write order of Serialize; swapping two of them would hand a
            // reference to the wrong property.
            valueObject.Animator = e.ReadRef<VisualObject>();
            valueObject.SoundRotate = e.ReadRef<Dummy>();
            valueObject.NumberText = e.ReadRef<TextItem>();
        }

        #endregion
    }
}
