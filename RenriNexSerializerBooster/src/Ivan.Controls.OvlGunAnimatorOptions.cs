/*
 * Handles OvlGunAnimatorOptions as a type with no declared properties: the header is empty and
 * Serialize and Deserialize neither write nor read anything, so a loaded value is whatever
 * Instanciate's constructor produces.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsOvlGunAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new OvlGunAnimatorOptions(); }
public void SerializeHeader(SerializeHeaderArgs e) {
}
/// <summary>
/// A null value clones to null; otherwise the copy is a new instance with only its registration
/// recorded.
/// </summary>
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new OvlGunAnimatorOptions();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as OvlGunAnimatorOptions;
var targetValue = target as OvlGunAnimatorOptions;
if (sourceValue == null) return;
if (targetValue == null) return;
e.RegisterClone(source, targetValue);
}
public void Serialize(object value, SerializeWriter e) {
}
public void Deserialize(object value, SerializeReader e) {
}
}
}
