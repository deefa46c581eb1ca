/*
 * Describes SmartLiftBehavior to the static serializer as eight properties: a float VentilValue,
 * four flags, and references to LiftAnimatorOptions, LiftController and LiftPath. SerializeHeader
 * fixes the order, and CloneMembers, Serialize and Deserialize follow it; value types are copied
 * or written directly, while the three references pass through CloneRef, WriteRef and ReadRef with
 * their declared types. It shares the PlayersMovement, AnimatorOptions, AnimationControllerEnabled
 * and Loaded names with BoxBehavior, but its AnimatorOptions is typed LiftAnimatorOptions.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsSmartLiftBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new SmartLiftBehavior(); }
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("VentilValue", "System.Single", typeof(System.Single));
e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean));
e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean));
e.AddProperty("AnimatorOptions", "Ivan.Controls.LiftAnimatorOptions", typeof(LiftAnimatorOptions));
e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean));
e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean));
e.AddProperty("LiftController", "Ivan.Controls.LiftController", typeof(LiftController));
e.AddProperty("Path", "Ivan.Controls.LiftPath", typeof(LiftPath));
}
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new SmartLiftBehavior();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as SmartLiftBehavior;
var targetValue = target as SmartLiftBehavior;
if (sourceValue == null) return;
if (targetValue == null) return;
// The target is registered before the CloneRef calls for AnimatorOptions, LiftController and Path.
e.RegisterClone(source, targetValue);
targetValue.VentilValue = sourceValue.VentilValue;
targetValue.Enabled = sourceValue.Enabled;
targetValue.PlayersMovement = sourceValue.PlayersMovement;
targetValue.AnimatorOptions = e.CloneRef<LiftAnimatorOptions>(sourceValue.AnimatorOptions);
targetValue.AnimationControllerEnabled = sourceValue.AnimationControllerEnabled;
targetValue.Loaded = sourceValue.Loaded;
targetValue.LiftController = e.CloneRef<LiftController>(sourceValue.LiftController);
targetValue.Path = e.CloneRef<LiftPath>(sourceValue.Path);
}
public void Serialize(object value, SerializeWriter e) {
var sourceValue = (SmartLiftBehavior)value;
// VentilValue is a System.Single and is written first; Deserialize must read it first as
// System.Single, ahead of the Enabled and PlayersMovement flags.
e.Write(sourceValue.VentilValue);
e.Write(sourceValue.Enabled);
e.Write(sourceValue.PlayersMovement);
e.WriteRef<LiftAnimatorOptions>(sourceValue.AnimatorOptions);
e.Write(sourceValue.AnimationControllerEnabled);
e.Write(sourceValue.Loaded);
e.WriteRef<LiftController>(sourceValue.LiftController);
e.WriteRef<LiftPath>(sourceValue.Path);
}
public void Deserialize(object value, SerializeReader e) {
var targetValue = (SmartLiftBehavior)value;
targetValue.VentilValue = e.Read<System.Single>();
targetValue.Enabled = e.Read<System.Boolean>();
targetValue.PlayersMovement = e.Read<System.Boolean>();
targetValue.AnimatorOptions = e.ReadRef<LiftAnimatorOptions>();
targetValue.AnimationControllerEnabled = e.Read<System.Boolean>();
targetValue.Loaded = e.Read<System.Boolean>();
// The last two reads are references in the order LiftController then Path, matching the final two
// WriteRef calls.
targetValue.LiftController = e.ReadRef<LiftController>();
targetValue.Path = e.ReadRef<LiftPath>();
}
}
}
