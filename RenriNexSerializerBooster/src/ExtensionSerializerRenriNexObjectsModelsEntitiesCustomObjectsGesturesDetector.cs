/*
 * Handles one model type, GesturesDetector, for the RenriNex serialization engine. It creates
 * blank instances, describes the type's properties in a header, copies one instance into another
 * through a CloneArgs context, and writes or reads those properties on a stream. The header, the
 * member copy, the writer and the reader all walk the same property list in the same order, from
 * ColliderValue to ComponentsGroups. Serialize and Deserialize pass no property names, only
 * positional calls, so adding, removing or moving a property means changing all four lists
 * together.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects;

namespace RenriNex.SerializerBooster {

/// <summary>
/// Holds no fields; every method works only on its arguments and on the args, writer or reader it
/// is handed, so instances of this class carry no state between calls.
/// </summary>
public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGesturesDetector : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {

	/// <summary>
	/// Retourne une nouvelle instance du type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
	/// </summary>
	public object Instanciate() {
		// Returns a new instance on each call. Deserialize never creates one itself: it only fills
		// in the properties of the object it is given, so an instance like this one must exist
		// before reading starts.
		return new RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector();
	}
	
	/// <summary>
	/// Génère la description header du type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
	/// </summary>
	public void SerializeHeader(SerializeHeaderArgs e) {
		// Each AddProperty call gives the property name, the type's full name as text, the
		// matching System.Type, and a fourth argument that is either null or a factory delegate.
		// Entries follow the exact order Serialize writes and Deserialize reads, so keep this list
		// aligned when a property changes.
		e.AddProperty("ColliderValue", "RenriNex.Objects.Models.Collider", typeof ( RenriNex.Objects.Models.Collider ), null);
		e.AddProperty("Sender", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof ( RenriNex.Objects.Models.Abstracts.VisualObject ), null);
		e.AddProperty("StartMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("HoldMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("EndMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("StartMoveTop", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("HoldMoveTop", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("EndMoveTop", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("StartMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("HoldMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("EndMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("StartMoveRight", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("HoldMoveRight", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		e.AddProperty("EndMoveRight", "RenriNex.Objects.Models.Events.Event", typeof ( RenriNex.Objects.Models.Events.Event ), null);
		// The Tags factory returns a new empty string array on each call, so no two callers share
		// one array. Only Tags, Transform, Childs and Components get a factory here; every other
		// entry passes null.
		e.AddProperty("Tags", "System.String[]",typeof ( System.String[] ), new System.Func<object>(() => {
			return new string[]{};
		}));
		e.AddProperty("Expanded", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("AnchorLeft", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("AnchorTop", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("AnchorRight", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("AnchorBottom", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("AdditiveBlend", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("OptimizeTransform", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("UserInteractions", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof ( RenriNex.Objects.Models.Abstracts.ChildsVisibility ), null);
		e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof ( RenriNex.Objects.Models.Layer ), null);
		e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof ( RenriNex.Mathematics.Color ), null);
		e.AddProperty("Visible", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("Locked", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("StaticRendering", "System.Boolean", typeof ( System.Boolean ), null);
		// Transform's factory builds a fresh ObjectTransform with its parameterless constructor
		// each time it is invoked.
		e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof ( RenriNex.Objects.Models.ObjectTransform ), new System.Func<object>(() => {
			return new RenriNex.Objects.Models.ObjectTransform();
		}));
		e.AddProperty("Enabled", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("HighLighted", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof ( RenriNex.Mathematics.Color ), null);
		e.AddProperty("DynamicBody", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("FixedRotation", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("Behavior", "System.String", typeof ( System.String ), null);
		e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof ( RenriNex.Objects.Models.Abstracts.BehaviorOptions ), null);
		e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof ( RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel ), null);
		e.AddProperty("EnableBehavior", "System.Boolean", typeof ( System.Boolean ), null);
		e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof ( RenriNex.Objects.Models.ObjectsMetaData ), null);
		e.AddProperty("Id", "System.String", typeof ( System.String ), null);
		e.AddProperty("Name", "System.String", typeof ( System.String ), null);
		e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof ( RenriNex.Objects.Models.Abstracts.VisualObject ), null);
		// Childs, like Components below it, gets a factory that returns a new empty list per call
		// rather than one shared list.
		e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",typeof ( System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject> ), new System.Func<object>(() => {
			return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}));
		e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof ( System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent> ), new System.Func<object>(() => {
			return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
		}));
		// ComponentsGroups is the only collection without a factory, so its entry passes null even
		// though the two lists above it have one.
		e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof ( System.Collections.Generic.Dictionary<System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup> ), null);
	}
	
	/// <summary>
	/// Clone le type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
	/// </summary>
	public object Clone(object value, CloneArgs e) {
		// A null source yields a null clone, and nothing is registered in e.
		if (value == null) return null;
		// The clone is always a plain GesturesDetector built with its parameterless constructor,
		// whatever the runtime type of value. If value is not a GesturesDetector at all,
		// CloneMembers returns without copying, and this blank instance is returned as it is.
		var cloned = new RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector();
		CloneMembers(value, cloned, e);
		return cloned;
	}
	
	/// <summary>
	/// Clone les membres du type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
	/// </summary>
	public void CloneMembers(object source, object target, CloneArgs e) {
		// Both sides use as-casts, so an argument of another type becomes null here instead of
		// throwing InvalidCastException as Serialize and Deserialize would.
		var typedSource = source as RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector;
		var typedTarget = target as RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector;
		// Either check failing returns silently, leaving target unchanged and nothing registered
		// in e.
		if (typedSource == null) return;
		// Once both pass, the source and target pair is registered in e before any member is
		// copied. Reference-typed members then go through e.CloneRef, CloneUrl, CloneRefList or
		// CloneStringRefDictionary. Booleans, the enum, both colors and the strings are assigned
		// directly; for strings that is enough, since .NET strings are immutable.
		if (typedTarget == null) return;
		// Clone propagation table on type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
		e.RegisterClone(source, typedTarget);
		// Clone de la propriété ColliderValue
		typedTarget.ColliderValue = e.CloneRef<RenriNex.Objects.Models.Collider>(typedSource.ColliderValue);
		// Clone de la propriété Sender
		typedTarget.Sender = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(typedSource.Sender);
		// Clone de la propriété StartMoveLeft
		typedTarget.StartMoveLeft = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.StartMoveLeft);
		// Clone de la propriété HoldMoveLeft
		typedTarget.HoldMoveLeft = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.HoldMoveLeft);
		// Clone de la propriété EndMoveLeft
		typedTarget.EndMoveLeft = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.EndMoveLeft);
		// Clone de la propriété StartMoveTop
		typedTarget.StartMoveTop = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.StartMoveTop);
		// Clone de la propriété HoldMoveTop
		typedTarget.HoldMoveTop = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.HoldMoveTop);
		// Clone de la propriété EndMoveTop
		typedTarget.EndMoveTop = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.EndMoveTop);
		// Clone de la propriété StartMoveBottom
		typedTarget.StartMoveBottom = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.StartMoveBottom);
		// Clone de la propriété HoldMoveBottom
		typedTarget.HoldMoveBottom = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.HoldMoveBottom);
		// Clone de la propriété EndMoveBottom
		typedTarget.EndMoveBottom = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.EndMoveBottom);
		// Clone de la propriété StartMoveRight
		typedTarget.StartMoveRight = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.StartMoveRight);
		// Clone de la propriété HoldMoveRight
		typedTarget.HoldMoveRight = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.HoldMoveRight);
		// Clone de la propriété EndMoveRight
		typedTarget.EndMoveRight = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(typedSource.EndMoveRight);
		// Clone de la propriété Tags
		typedTarget.Tags = e.CloneStringArray(typedSource.Tags);
		// Clone de la propriété Expanded
		typedTarget.Expanded = typedSource.Expanded;
		// Clone de la propriété AnchorLeft
		typedTarget.AnchorLeft = typedSource.AnchorLeft;
		// Clone de la propriété AnchorTop
		typedTarget.AnchorTop = typedSource.AnchorTop;
		// Clone de la propriété AnchorRight
		typedTarget.AnchorRight = typedSource.AnchorRight;
		// Clone de la propriété AnchorBottom
		typedTarget.AnchorBottom = typedSource.AnchorBottom;
		// Clone de la propriété AdditiveBlend
		typedTarget.AdditiveBlend = typedSource.AdditiveBlend;
		// Clone de la propriété OptimizeTransform
		typedTarget.OptimizeTransform = typedSource.OptimizeTransform;
		// Clone de la propriété UserInteractions
		typedTarget.UserInteractions = typedSource.UserInteractions;
		// Clone de la propriété ChildsVisibility
		typedTarget.ChildsVisibility = typedSource.ChildsVisibility;
		// Clone de la propriété Layer
		typedTarget.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(typedSource.Layer);
		// Clone de la propriété Color
		typedTarget.Color = typedSource.Color;
		// Clone de la propriété Visible
		typedTarget.Visible = typedSource.Visible;
		// Clone de la propriété Locked
		typedTarget.Locked = typedSource.Locked;
		// Clone de la propriété StaticRendering
		typedTarget.StaticRendering = typedSource.StaticRendering;
		// Clone de la propriété Transform
		typedTarget.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(typedSource.Transform);
		// Clone de la propriété Enabled
		typedTarget.Enabled = typedSource.Enabled;
		// Clone de la propriété HighLighted
		typedTarget.HighLighted = typedSource.HighLighted;
		// Clone de la propriété HighLightColor
		typedTarget.HighLightColor = typedSource.HighLightColor;
		// Clone de la propriété DynamicBody
		typedTarget.DynamicBody = typedSource.DynamicBody;
		// Clone de la propriété FixedRotation
		typedTarget.FixedRotation = typedSource.FixedRotation;
		// Clone de la propriété Behavior
		typedTarget.Behavior = typedSource.Behavior;
		// Clone de la propriété BehaviorOptions
		typedTarget.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(typedSource.BehaviorOptions);
		// Clone de la propriété NativeDataModel
		typedTarget.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(typedSource.NativeDataModel);
		// Clone de la propriété EnableBehavior
		typedTarget.EnableBehavior = typedSource.EnableBehavior;
		// Clone de la propriété MetaData
		typedTarget.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(typedSource.MetaData);
		// Clone de la propriété Id
		typedTarget.Id = typedSource.Id;
		// Clone de la propriété Name
		typedTarget.Name = typedSource.Name;
		// Clone de la propriété Parent
		typedTarget.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(typedSource.Parent);
		// Clone de la propriété Childs
		typedTarget.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(typedSource.Childs);
		// Clone de la propriété Components
		typedTarget.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(typedSource.Components);
		// Clone de la propriété ComponentsGroups
		typedTarget.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(typedSource.ComponentsGroups);
	}
	
	/// <summary>
	/// Sérialise le type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
	/// </summary>
	public void Serialize(object value, SerializeWriter e) {
		// A direct cast is used here, so a value of another type throws InvalidCastException. A
		// null value passes the cast but then fails with NullReferenceException at the first
		// property access.
		var typed = (RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector)value;
		// Reference members go through WriteRef, event members through WriteUrl, and the
		// collections through their own list and dictionary writers. Each call must be matched by
		// the same kind of read at the same position in Deserialize.
		e.WriteRef<RenriNex.Objects.Models.Collider>(typed.ColliderValue);
		e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(typed.Sender);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.StartMoveLeft);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.HoldMoveLeft);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.EndMoveLeft);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.StartMoveTop);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.HoldMoveTop);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.EndMoveTop);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.StartMoveBottom);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.HoldMoveBottom);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.EndMoveBottom);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.StartMoveRight);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.HoldMoveRight);
		e.WriteUrl<RenriNex.Objects.Models.Events.Event>(typed.EndMoveRight);
		// Tags is written with WriteStringArray and read back with ReadStringArray1.
		e.WriteStringArray(typed.Tags);
		// The plain booleans use the untyped Write overload, while Deserialize reads them back
		// with Read<System.Boolean>. The kind at each position must stay the same on both sides.
		e.Write(typed.Expanded);
		e.Write(typed.AnchorLeft);
		e.Write(typed.AnchorTop);
		e.Write(typed.AnchorRight);
		e.Write(typed.AnchorBottom);
		e.Write(typed.AdditiveBlend);
		e.Write(typed.OptimizeTransform);
		e.Write(typed.UserInteractions);
		// The enum is written as an int; Deserialize reads it back as Int32 and narrows it through
		// byte before casting to ChildsVisibility.
		e.Write((int)typed.ChildsVisibility);
		e.WriteRef<RenriNex.Objects.Models.Layer>(typed.Layer);
		// Color uses the generic Write<Color>, paired with Read<Color> in Deserialize;
		// HighLightColor below follows the same pattern.
		e.Write<RenriNex.Mathematics.Color>(typed.Color);
		e.Write(typed.Visible);
		e.Write(typed.Locked);
		e.Write(typed.StaticRendering);
		// Transform is written by reference like Layer, even though the header gives it a default
		// factory.
		e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(typed.Transform);
		e.Write(typed.Enabled);
		e.Write(typed.HighLighted);
		e.Write<RenriNex.Mathematics.Color>(typed.HighLightColor);
		e.Write(typed.DynamicBody);
		e.Write(typed.FixedRotation);
		// Behavior, and later Id and Name, are strings written with Write and read back with
		// ReadString.
		e.Write(typed.Behavior);
		e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(typed.BehaviorOptions);
		e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(typed.NativeDataModel);
		e.Write(typed.EnableBehavior);
		e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(typed.MetaData);
		e.Write(typed.Id);
		e.Write(typed.Name);
		// Parent is written as a reference of the same VisualObject type as Sender and as each
		// entry of Childs.
		e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(typed.Parent);
		e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(typed.Childs);
		e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(typed.Components);
		// ComponentsGroups, string keys to ComponentsGroup references, is the last value written.
		// Anything added after it must also be read after it in Deserialize.
		e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(typed.ComponentsGroups);
	}
	
	/// <summary>
	/// Désérialise le type RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector
	/// </summary>
	public void Deserialize(object value, SerializeReader e) {
		// The same cast rules as in Serialize apply: value must be an existing GesturesDetector,
		// and its properties are overwritten in the order they were written.
		var typed = (RenriNex.Objects.Models.Entities.CustomObjects.GesturesDetector)value;
		// Each read consumes the next value from the stream, so the assigned property decides only
		// where that value lands. Two swapped reads of the same kind would silently exchange
		// values rather than fail.
		typed.ColliderValue = e.ReadRef<RenriNex.Objects.Models.Collider>();
		typed.Sender = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		typed.StartMoveLeft = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.HoldMoveLeft = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.EndMoveLeft = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.StartMoveTop = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.HoldMoveTop = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.EndMoveTop = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.StartMoveBottom = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.HoldMoveBottom = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.EndMoveBottom = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.StartMoveRight = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.HoldMoveRight = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		typed.EndMoveRight = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		// ReadStringArray1 is the counterpart of WriteStringArray used for Tags in Serialize.
		typed.Tags = e.ReadStringArray1();
		// The seven booleans from Expanded to UserInteractions are read in the same order
		// Serialize wrote them.
		typed.Expanded = e.Read<System.Boolean>();
		typed.AnchorLeft = e.Read<System.Boolean>();
		typed.AnchorTop = e.Read<System.Boolean>();
		typed.AnchorRight = e.Read<System.Boolean>();
		typed.AnchorBottom = e.Read<System.Boolean>();
		typed.AdditiveBlend = e.Read<System.Boolean>();
		typed.OptimizeTransform = e.Read<System.Boolean>();
		typed.UserInteractions = e.Read<System.Boolean>();
		// The Int32 is cast to byte before the enum cast, and in C#'s default unchecked context
		// only its low eight bits survive. For example, a stored 2 comes back as 2, while a stored
		// 258 would come back as 2 as well.
		typed.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(byte)e.Read<System.Int32>();
		typed.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
		typed.Color = e.Read<RenriNex.Mathematics.Color>();
		typed.Visible = e.Read<System.Boolean>();
		typed.Locked = e.Read<System.Boolean>();
		typed.StaticRendering = e.Read<System.Boolean>();
		// Transform is replaced by whatever ReadRef returns, not merged into an existing
		// ObjectTransform.
		typed.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
		typed.Enabled = e.Read<System.Boolean>();
		typed.HighLighted = e.Read<System.Boolean>();
		typed.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
		typed.DynamicBody = e.Read<System.Boolean>();
		typed.FixedRotation = e.Read<System.Boolean>();
		// Behavior is read with ReadString, matching the Write(string) call at the same position
		// in Serialize.
		typed.Behavior = e.ReadString();
		typed.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
		typed.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
		typed.EnableBehavior = e.Read<System.Boolean>();
		// MetaData is read by reference between EnableBehavior and Id, the same slot it occupies
		// in the header and in Serialize.
		typed.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
		typed.Id = e.ReadString();
		typed.Name = e.ReadString();
		typed.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		// Childs and Components are assigned from what the reader returns, replacing any list the
		// instance held before, including one from a header factory.
		typed.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
		typed.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
		// The final read mirrors the final write. After it, every property listed in the header
		// has been assigned from the stream.
		typed.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
	}

}

}
