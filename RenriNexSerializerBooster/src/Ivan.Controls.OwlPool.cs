/*
 * Treats OwlPool as having no serializable properties: the header is empty, Serialize and
 * Deserialize do nothing, and Clone returns a new OwlPool with only the source-to-clone pair
 * registered in CloneArgs.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsOwlPool : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new OwlPool(); }
public void SerializeHeader(SerializeHeaderArgs e) {
}
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new OwlPool();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as OwlPool;
var targetValue = target as OwlPool;
// Either object not being an OwlPool ends the call without registering anything.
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
