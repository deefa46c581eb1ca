/*
 * Maps BoxInternalOptions onto the static serializer as three object references (a VisualObject, a
 * TextItem and a Dummy) followed by two float distances. Clone, Serialize and Deserialize all
 * handle the references first and the floats last, in the order SerializeHeader declares them.
 * References go through CloneRef, WriteRef and ReadRef with their declared type, while the floats
 * are copied or written by value.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsBoxInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new BoxInternalOptions(); }
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
e.AddProperty("NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem));
e.AddProperty("SoundPut", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy));
e.AddProperty("PickupDistance", "System.Single", typeof(System.Single));
e.AddProperty("ActivationRadius", "System.Single", typeof(System.Single));
}
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new BoxInternalOptions();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as BoxInternalOptions;
var targetValue = target as BoxInternalOptions;
if (sourceValue == null) return;
if (targetValue == null) return;
// Registration comes before the three CloneRef calls, so this target is known to CloneArgs before
// any referenced object is cloned.
e.RegisterClone(source, targetValue);
targetValue.Animator = e.CloneRef<VisualObject>(sourceValue.Animator);
targetValue.NumberText = e.CloneRef<TextItem>(sourceValue.NumberText);
targetValue.SoundPut = e.CloneRef<Dummy>(sourceValue.SoundPut);
targetValue.PickupDistance = sourceValue.PickupDistance;
targetValue.ActivationRadius = sourceValue.ActivationRadius;
}
public void Serialize(object value, SerializeWriter e) {
var sourceValue = (BoxInternalOptions)value;
e.WriteRef<VisualObject>(sourceValue.Animator);
e.WriteRef<TextItem>(sourceValue.NumberText);
e.WriteRef<Dummy>(sourceValue.SoundPut);
// PickupDistance and ActivationRadius are System.Single values written after the references;
// Deserialize reads them as System.Single in this same order, so swapping either side alone would
// swap the two distances.
e.Write(sourceValue.PickupDistance);
e.Write(sourceValue.ActivationRadius);
}
public void Deserialize(object value, SerializeReader e) {
var targetValue = (BoxInternalOptions)value;
targetValue.Animator = e.ReadRef<VisualObject>();
targetValue.NumberText = e.ReadRef<TextItem>();
targetValue.SoundPut = e.ReadRef<Dummy>();
targetValue.PickupDistance = e.Read<System.Single>();
targetValue.ActivationRadius = e.Read<System.Single>();
}
}
}
