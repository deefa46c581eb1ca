/*
 * Registers no properties for BoxAnimatorOptions, so serializing it writes nothing and reading it
 * back leaves the default instance made by Instanciate. Cloning creates a fresh BoxAnimatorOptions
 * and only registers the source-to-clone pair with CloneArgs, copying no members.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsBoxAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new BoxAnimatorOptions(); }
public void SerializeHeader(SerializeHeaderArgs e) {
}
public object Clone(object value, CloneArgs e) {
// A null source returns null rather than an empty instance.
if (value == null) return null;
var p = new BoxAnimatorOptions();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as BoxAnimatorOptions;
var targetValue = target as BoxAnimatorOptions;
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
