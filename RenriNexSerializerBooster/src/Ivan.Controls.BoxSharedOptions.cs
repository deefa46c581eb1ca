/*
 * Serializes and clones BoxSharedOptions, whose only declared property is InternalOptions, a
 * reference to BoxInternalOptions. The reference is cloned with CloneRef and stored with WriteRef
 * and ReadRef typed as BoxInternalOptions, instead of being written field by field here.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsBoxSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new BoxSharedOptions(); }
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("InternalOptions", "Ivan.Controls.BoxInternalOptions", typeof(BoxInternalOptions));
}
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new BoxSharedOptions();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as BoxSharedOptions;
var targetValue = target as BoxSharedOptions;
if (sourceValue == null) return;
if (targetValue == null) return;
// Registering first lets CloneArgs know this target before InternalOptions is cloned.
e.RegisterClone(source, targetValue);
targetValue.InternalOptions = e.CloneRef<BoxInternalOptions>(sourceValue.InternalOptions);
}
public void Serialize(object value, SerializeWriter e) {
var sourceValue = (BoxSharedOptions)value;
e.WriteRef<BoxInternalOptions>(sourceValue.InternalOptions);
}
public void Deserialize(object value, SerializeReader e) {
var targetValue = (BoxSharedOptions)value;
targetValue.InternalOptions = e.ReadRef<BoxInternalOptions>();
}
}
}
