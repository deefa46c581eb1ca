/*
 * Serializes and clones OvlGunInternalOptions as ten object references (four VisualObject, three
 * Mesh2D and three Dummy, interleaved as declared) followed by two float distances, LeftDistance
 * and RightDistance. SerializeHeader declares the twelve properties, and CloneMembers, Serialize
 * and Deserialize each handle them in that exact order. Deserialize reads values in sequence with
 * no names, so the lists must be changed together; inserting a property in one list alone
 * misaligns every value after it. Instanciate provides the blank target that Deserialize fills.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Controls;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerIvanControlsOvlGunInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public object Instanciate() { return new OvlGunInternalOptions(); }
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
e.AddProperty("Box", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
e.AddProperty("Owl", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
e.AddProperty("Trajectory", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(Mesh2D));
e.AddProperty("TrajectoryArrow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(Mesh2D));
e.AddProperty("Stick", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(Mesh2D));
e.AddProperty("CrashEgg", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
e.AddProperty("SoundShot", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy));
e.AddProperty("SoundCollision", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy));
e.AddProperty("SoundCrashEgg", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy));
e.AddProperty("LeftDistance", "System.Single", typeof(System.Single));
e.AddProperty("RightDistance", "System.Single", typeof(System.Single));
}
/// <summary>
/// Returns null for a null value instead of an empty OvlGunInternalOptions.
/// </summary>
public object Clone(object value, CloneArgs e) {
if (value == null) return null;
var p = new OvlGunInternalOptions();
CloneMembers(value, p, e);
return p;
}
public void CloneMembers(object source, object target, CloneArgs e) {
var sourceValue = source as OvlGunInternalOptions;
var targetValue = target as OvlGunInternalOptions;
if (sourceValue == null) return;
if (targetValue == null) return;
// Registration precedes the ten CloneRef calls, so the target is already paired with the source
// when the referenced visuals, meshes and sounds are cloned.
e.RegisterClone(source, targetValue);
targetValue.Animator = e.CloneRef<VisualObject>(sourceValue.Animator);
targetValue.Box = e.CloneRef<VisualObject>(sourceValue.Box);
targetValue.Owl = e.CloneRef<VisualObject>(sourceValue.Owl);
targetValue.Trajectory = e.CloneRef<Mesh2D>(sourceValue.Trajectory);
targetValue.TrajectoryArrow = e.CloneRef<Mesh2D>(sourceValue.TrajectoryArrow);
targetValue.Stick = e.CloneRef<Mesh2D>(sourceValue.Stick);
// CrashEgg is a VisualObject placed after the three Mesh2D members; its position here matches the
// header, Serialize and Deserialize.
targetValue.CrashEgg = e.CloneRef<VisualObject>(sourceValue.CrashEgg);
targetValue.SoundShot = e.CloneRef<Dummy>(sourceValue.SoundShot);
targetValue.SoundCollision = e.CloneRef<Dummy>(sourceValue.SoundCollision);
targetValue.SoundCrashEgg = e.CloneRef<Dummy>(sourceValue.SoundCrashEgg);
targetValue.LeftDistance = sourceValue.LeftDistance;
targetValue.RightDistance = sourceValue.RightDistance;
}
public void Serialize(object value, SerializeWriter e) {
// A hard cast: a value of another type throws InvalidCastException here, unlike CloneMembers,
// which returns quietly.
var sourceValue = (OvlGunInternalOptions)value;
e.WriteRef<VisualObject>(sourceValue.Animator);
e.WriteRef<VisualObject>(sourceValue.Box);
e.WriteRef<VisualObject>(sourceValue.Owl);
e.WriteRef<Mesh2D>(sourceValue.Trajectory);
e.WriteRef<Mesh2D>(sourceValue.TrajectoryArrow);
e.WriteRef<Mesh2D>(sourceValue.Stick);
e.WriteRef<VisualObject>(sourceValue.CrashEgg);
e.WriteRef<Dummy>(sourceValue.SoundShot);
e.WriteRef<Dummy>(sourceValue.SoundCollision);
e.WriteRef<Dummy>(sourceValue.SoundCrashEgg);
// Both distances follow all ten references and are read back as System.Single in the same order,
// LeftDistance first.
e.Write(sourceValue.LeftDistance);
e.Write(sourceValue.RightDistance);
}
public void Deserialize(object value, SerializeReader e) {
var targetValue = (OvlGunInternalOptions)value;
targetValue.Animator = e.ReadRef<VisualObject>();
targetValue.Box = e.ReadRef<VisualObject>();
targetValue.Owl = e.ReadRef<VisualObject>();
targetValue.Trajectory = e.ReadRef<Mesh2D>();
targetValue.TrajectoryArrow = e.ReadRef<Mesh2D>();
targetValue.Stick = e.ReadRef<Mesh2D>();
targetValue.CrashEgg = e.ReadRef<VisualObject>();
targetValue.SoundShot = e.ReadRef<Dummy>();
targetValue.SoundCollision = e.ReadRef<Dummy>();
targetValue.SoundCrashEgg = e.ReadRef<Dummy>();
targetValue.LeftDistance = e.Read<System.Single>();
targetValue.RightDistance = e.Read<System.Single>();
}
}
}
