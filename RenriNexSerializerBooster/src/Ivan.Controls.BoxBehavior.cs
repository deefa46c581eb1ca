/*
 * Describes BoxBehavior to the static serializer as four properties: a flag, a reference to
 * BoxAnimatorOptions, and two more flags. SerializeHeader, Serialize, Deserialize and CloneMembers
 * all walk those properties in the same order, so the header names, the written values and the
 * read values line up position by position. Instanciate supplies the empty object that Deserialize
 * then fills.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsBoxBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new BoxBehavior(); }
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean));
e.AddProperty("AnimatorOptions", "Ivan.Controls.BoxAnimatorOptions", typeof(BoxAnimatorOptions));
e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean));
e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean));
}
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new BoxBehavior();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as BoxBehavior;
var targetValue = target as BoxBehavior;
if (sourceValue == null) return;
if (targetValue == null) return;
// The pair is registered before AnimatorOptions is cloned through CloneRef, so the target is
// already known to CloneArgs while its referenced member is processed.
e.RegisterClone(source, targetValue);
targetValue.PlayersMovement = sourceValue.PlayersMovement;
targetValue.AnimatorOptions = e.CloneRef<BoxAnimatorOptions>(sourceValue.AnimatorOptions);
targetValue.AnimationControllerEnabled = sourceValue.AnimationControllerEnabled;
targetValue.Loaded = sourceValue.Loaded;
}
public void Serialize(object value, SerializeWriter e) {
var sourceValue = (BoxBehavior)value;
e.Write(sourceValue.PlayersMovement);
// Read back with ReadRef in the same position; moving this line without moving the matching
// Deserialize line would shift every later flag.
e.WriteRef<BoxAnimatorOptions>(sourceValue.AnimatorOptions);
e.Write(sourceValue.AnimationControllerEnabled);
e.Write(sourceValue.Loaded);
}
public void Deserialize(object value, SerializeReader e) {
var targetValue = (BoxBehavior)value;
targetValue.PlayersMovement = e.Read<System.Boolean>();
targetValue.AnimatorOptions = e.ReadRef<BoxAnimatorOptions>();
targetValue.AnimationControllerEnabled = e.Read<System.Boolean>();
targetValue.Loaded = e.Read<System.Boolean>();
}
}
}
