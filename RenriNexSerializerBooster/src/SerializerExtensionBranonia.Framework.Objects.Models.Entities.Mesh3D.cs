/*
 * Lets the static serialization engine create, describe, deep-copy, write and read Mesh3D objects
 * through one class that implements the instantiator, serializer and cloner interfaces.
 * SerializeHeader lists 57 members, each with its name, its full type name and its runtime type.
 * Serialize writes those same members, in that order, to a SerializeWriter, and Deserialize reads
 * them back in the same order onto an existing Mesh3D. Clone builds a fresh Mesh3D and hands it to
 * CloneMembers, which registers the source and target pair with CloneArgs. CloneMembers then
 * copies each member, sending references, arrays, lists and dictionaries through the matching
 * CloneArgs helper and assigning plain values directly. The header, the writer and the reader
 * share one member order, and it must stay identical across all three.
 */
using System;
using RenriNex.Platform.Rendering;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Mathematics;
using RenriNex.Platform;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds no fields, so everything a call needs comes from its arguments. The only state shared
	/// between calls is the member order repeated in SerializeHeader, CloneMembers, Serialize and
	/// Deserialize.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesMesh3D :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Each call builds a new Mesh3D through its parameterless constructor and returns it as
		/// object; nothing is cached between calls.
		/// </summary>
		public System.Object Instanciate()
		{
			return new Mesh3D();
		}
		/// <summary>
		/// Every AddProperty call passes the member name, the full type name as a string, and the
		/// matching Type. The list follows the exact order that Serialize writes and Deserialize
		/// reads. Adding or removing a member means changing this method, CloneMembers, Serialize
		/// and Deserialize together.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Image comes first because Serialize writes it first and Deserialize reads it first.
			e.AddProperty("Image", "RenriNex.Objects.Models.Components.SpriteImageComponent", typeof(global::RenriNex.Objects.Models.Components.SpriteImageComponent));
			// Arrays are described by their element type name followed by [], as in
			// System.UInt16[] for Indices.
			e.AddProperty("Indices", "System.UInt16[]", typeof(ushort[]));
			e.AddProperty("SourceVertices", "RenriNex.Platform.Rendering.MeshVertex[]", typeof(global::RenriNex.Platform.Rendering.MeshVertex[]));
			e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool));
			// DragMode is described by its enum type here, although Serialize puts it on the wire
			// as an Int32.
			e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(global::RenriNex.Objects.Models.Abstracts.DragMode));
			e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
			e.AddProperty("DragRestriction", "System.Boolean", typeof(bool));
			e.AddProperty("DragFromX", "System.Single", typeof(float));
			e.AddProperty("DragFromY", "System.Single", typeof(float));
			e.AddProperty("DragToX", "System.Single", typeof(float));
			e.AddProperty("DragToY", "System.Single", typeof(float));
			e.AddProperty("Draggable", "System.Boolean", typeof(bool));
			e.AddProperty("AllowDragRotation", "System.Boolean", typeof(bool));
			e.AddProperty("AllowDragScale", "System.Boolean", typeof(bool));
			e.AddProperty("MinDragScale", "System.Single", typeof(float));
			e.AddProperty("MaxDragScale", "System.Single", typeof(float));
			e.AddProperty("BackAfterDrag", "System.Boolean", typeof(bool));
			e.AddProperty("PassThrough", "System.Boolean", typeof(bool));
			e.AddProperty("Tags", "System.String[]", typeof(string[]));
			e.AddProperty("Expanded", "System.Boolean", typeof(bool));
			e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool));
			e.AddProperty("AnchorTop", "System.Boolean", typeof(bool));
			e.AddProperty("AnchorRight", "System.Boolean", typeof(bool));
			e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool));
			e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool));
			e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool));
			e.AddProperty("UserInteractions", "System.Boolean", typeof(bool));
			// ChildsVisibility is also an enum that travels as an Int32 in Serialize and
			// Deserialize.
			e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(global::RenriNex.Objects.Models.Abstracts.ChildsVisibility));
			e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(global::RenriNex.Objects.Models.Layer));
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color));
			e.AddProperty("Visible", "System.Boolean", typeof(bool));
			e.AddProperty("Locked", "System.Boolean", typeof(bool));
			e.AddProperty("StaticRendering", "System.Boolean", typeof(bool));
			e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(global::RenriNex.Objects.Models.ObjectTransform));
			e.AddProperty("Enabled", "System.Boolean", typeof(bool));
			e.AddProperty("HighLighted", "System.Boolean", typeof(bool));
			e.AddProperty("DynamicBody", "System.Boolean", typeof(bool));
			e.AddProperty("FixedRotation", "System.Boolean", typeof(bool));
			e.AddProperty("Behavior", "System.String", typeof(string));
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(global::RenriNex.Objects.Models.Abstracts.BehaviorOptions));
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool));
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData));
			e.AddProperty("Id", "System.String", typeof(string));
			e.AddProperty("Name", "System.String", typeof(string));
			// Generic collections spell their type names with angle brackets and fully qualified
			// type arguments, for example List<RenriNex.Objects.Models.Abstracts.DragReceiver>.
			e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.DragReceiver>));
			e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>));
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>));
			// ComponentsGroups is the last entry, matching the last write in Serialize and the
			// last read in Deserialize.
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
		}
		public object Clone(object value, CloneArgs e)
		{
			// A null input returns null before anything is created or registered with e.
			if (value is null)
			{
				return null;
			}
			// The copy is built with new directly rather than through Instanciate; both give a
			// default-constructed Mesh3D.
			var result = new global::RenriNex.Objects.Models.Entities.Mesh3D();
			// If value is not null but is not a Mesh3D, CloneMembers returns at once. Clone then
			// returns this default Mesh3D with no members copied. For example, Clone("text", e)
			// yields an empty Mesh3D.
			CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as casts give null rather than throwing when an argument is not a Mesh3D, and
			// the two checks below rely on that.
			var sourceObj = source as global::RenriNex.Objects.Models.Entities.Mesh3D;
			var targetObj = target as global::RenriNex.Objects.Models.Entities.Mesh3D;

			// A missing or mismatched source leaves target untouched and registers nothing with e.
			if (sourceObj is null)
			{
				return;
			}

			// A missing or mismatched target is handled the same way, by returning before any work
			// is done.
			if (targetObj is null)
			{
				return;
			}

			// The pair is registered before any member is copied. Any lookup e makes for this
			// source during the nested CloneRef, CloneRefList and CloneStringRefDictionary calls
			// below can then already find targetObj.
			e.RegisterClone(source, targetObj);
			// Members that hold single objects go through CloneRef, so the copy receives whatever
			// e returns for that reference instead of the source's own instance.
			targetObj.Image = e.CloneRef<global::RenriNex.Objects.Models.Components.SpriteImageComponent>(sourceObj.Image);
			// CloneValuesArray handles the element arrays for both Indices (ushort) and
			// SourceVertices (MeshVertex).
			targetObj.Indices = e.CloneValuesArray<System.UInt16>(sourceObj.Indices);
			targetObj.SourceVertices = e.CloneValuesArray<global::RenriNex.Platform.Rendering.MeshVertex>(sourceObj.SourceVertices);
			// Booleans, floats and enums such as DragMode are assigned directly, because
			// assignment already copies them.
			targetObj.IgnoreLighting = sourceObj.IgnoreLighting;
			targetObj.DragMode = sourceObj.DragMode;
			// Each of the eight event members goes through CloneRef separately, so each one is
			// mapped by e on its own.
			targetObj.Move = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.Move);
			targetObj.Down = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.Down);
			targetObj.Up = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.Up);
			targetObj.Drag = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.Drag);
			targetObj.DragStart = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.DragStart);
			targetObj.DragEnd = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.DragEnd);
			targetObj.EnterReceiver = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.EnterReceiver);
			targetObj.LeaveReceiver = e.CloneRef<global::RenriNex.Objects.Models.Events.Event>(sourceObj.LeaveReceiver);
			targetObj.DragRestriction = sourceObj.DragRestriction;
			targetObj.DragFromX = sourceObj.DragFromX;
			targetObj.DragFromY = sourceObj.DragFromY;
			targetObj.DragToX = sourceObj.DragToX;
			targetObj.DragToY = sourceObj.DragToY;
			targetObj.Draggable = sourceObj.Draggable;
			targetObj.AllowDragRotation = sourceObj.AllowDragRotation;
			targetObj.AllowDragScale = sourceObj.AllowDragScale;
			targetObj.MinDragScale = sourceObj.MinDragScale;
			targetObj.MaxDragScale = sourceObj.MaxDragScale;
			targetObj.BackAfterDrag = sourceObj.BackAfterDrag;
			targetObj.PassThrough = sourceObj.PassThrough;
			// Tags uses the dedicated string-array helper instead of CloneValuesArray.
			targetObj.Tags = e.CloneStringArray(sourceObj.Tags);
			targetObj.Expanded = sourceObj.Expanded;
			targetObj.AnchorLeft = sourceObj.AnchorLeft;
			targetObj.AnchorTop = sourceObj.AnchorTop;
			targetObj.AnchorRight = sourceObj.AnchorRight;
			targetObj.AnchorBottom = sourceObj.AnchorBottom;
			targetObj.AdditiveBlend = sourceObj.AdditiveBlend;
			targetObj.OptimizeTransform = sourceObj.OptimizeTransform;
			targetObj.UserInteractions = sourceObj.UserInteractions;
			targetObj.ChildsVisibility = sourceObj.ChildsVisibility;
			targetObj.Layer = e.CloneRef<global::RenriNex.Objects.Models.Layer>(sourceObj.Layer);
			// Color is assigned directly, without a CloneArgs helper, unlike the Layer and
			// Transform members around it.
			targetObj.Color = sourceObj.Color;
			targetObj.Visible = sourceObj.Visible;
			targetObj.Locked = sourceObj.Locked;
			targetObj.StaticRendering = sourceObj.StaticRendering;
			// Transform goes through CloneRef like the other reference members.
			targetObj.Transform = e.CloneRef<global::RenriNex.Objects.Models.ObjectTransform>(sourceObj.Transform);
			targetObj.Enabled = sourceObj.Enabled;
			targetObj.HighLighted = sourceObj.HighLighted;
			targetObj.DynamicBody = sourceObj.DynamicBody;
			targetObj.FixedRotation = sourceObj.FixedRotation;
			// Strings are immutable in .NET, so Behavior, Id and Name can share the same instance
			// while the two objects stay independent.
			targetObj.Behavior = sourceObj.Behavior;
			targetObj.BehaviorOptions = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(sourceObj.BehaviorOptions);
			targetObj.NativeDataModel = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(sourceObj.NativeDataModel);
			targetObj.EnableBehavior = sourceObj.EnableBehavior;
			targetObj.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(sourceObj.MetaData);
			targetObj.Id = sourceObj.Id;
			targetObj.Name = sourceObj.Name;
			// List members (DragReceiversData, Childs, Components) go through CloneRefList, which
			// returns the list the copy will hold.
			targetObj.DragReceiversData = e.CloneRefList<global::RenriNex.Objects.Models.Abstracts.DragReceiver>(sourceObj.DragReceiversData);
			// Parent is cloned through e like any other reference. Because the pair was registered
			// at the top, e can already find this Mesh3D while it walks Parent and Childs.
			targetObj.Parent = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourceObj.Parent);
			targetObj.Childs = e.CloneRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourceObj.Childs);
			targetObj.Components = e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(sourceObj.Components);
			// ComponentsGroups is a dictionary with string keys and reference values, so it uses
			// CloneStringRefDictionary.
			targetObj.ComponentsGroups = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(sourceObj.ComponentsGroups);
		}
		/// <summary>
		/// The direct cast throws InvalidCastException when value is not a Mesh3D. A null value
		/// passes the cast and then throws NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(System.Object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Entities.Mesh3D)value;
			// Reference members are written with WriteRef, and Deserialize reads them back with
			// ReadRef at the same position.
			e.WriteRef<global::RenriNex.Objects.Models.Components.SpriteImageComponent>(obj.Image);
			// WriteValuesArray here pairs with ReadValuesArray1 in Deserialize.
			e.WriteValuesArray<System.UInt16>(obj.Indices);
			e.WriteValuesArray<global::RenriNex.Platform.Rendering.MeshVertex>(obj.SourceVertices);
			e.Write(obj.IgnoreLighting);
			// Enums are widened to Int32 before writing, so each one takes an Int32 slot in the
			// stream whatever its underlying type.
			e.Write((System.Int32)obj.DragMode);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.Move);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.Down);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.Up);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.Drag);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.DragStart);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.DragEnd);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.EnterReceiver);
			e.WriteRef<global::RenriNex.Objects.Models.Events.Event>(obj.LeaveReceiver);
			e.Write(obj.DragRestriction);
			// The four drag bounds are written as floats in the order FromX, FromY, ToX, ToY, and
			// Deserialize reads them in that same order.
			e.Write(obj.DragFromX);
			e.Write(obj.DragFromY);
			e.Write(obj.DragToX);
			e.Write(obj.DragToY);
			e.Write(obj.Draggable);
			e.Write(obj.AllowDragRotation);
			e.Write(obj.AllowDragScale);
			e.Write(obj.MinDragScale);
			e.Write(obj.MaxDragScale);
			e.Write(obj.BackAfterDrag);
			e.Write(obj.PassThrough);
			// WriteStringArray pairs with ReadStringArray1 in Deserialize.
			e.WriteStringArray(obj.Tags);
			e.Write(obj.Expanded);
			e.Write(obj.AnchorLeft);
			e.Write(obj.AnchorTop);
			e.Write(obj.AnchorRight);
			e.Write(obj.AnchorBottom);
			e.Write(obj.AdditiveBlend);
			e.Write(obj.OptimizeTransform);
			e.Write(obj.UserInteractions);
			e.Write((System.Int32)obj.ChildsVisibility);
			e.WriteRef<global::RenriNex.Objects.Models.Layer>(obj.Layer);
			// Color is written through the generic Write, and Deserialize reads it back with
			// Read<Color>.
			e.Write<global::RenriNex.Mathematics.Color>(obj.Color);
			e.Write(obj.Visible);
			e.Write(obj.Locked);
			e.Write(obj.StaticRendering);
			e.WriteRef<global::RenriNex.Objects.Models.ObjectTransform>(obj.Transform);
			e.Write(obj.Enabled);
			e.Write(obj.HighLighted);
			e.Write(obj.DynamicBody);
			e.Write(obj.FixedRotation);
			// Behavior, Id and Name are strings written with Write and read back with ReadString.
			e.Write(obj.Behavior);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(obj.BehaviorOptions);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(obj.NativeDataModel);
			e.Write(obj.EnableBehavior);
			e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
			e.Write(obj.Id);
			e.Write(obj.Name);
			// WriteRefList, used for DragReceiversData, Childs and Components, pairs with
			// ReadRefList in Deserialize.
			e.WriteRefList<global::RenriNex.Objects.Models.Abstracts.DragReceiver>(obj.DragReceiversData);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Parent);
			e.WriteRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>(obj.Childs);
			e.WriteRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(obj.Components);
			// The dictionary is the final write. Anything added after it must also be read after
			// the dictionary in Deserialize.
			e.WriteStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(obj.ComponentsGroups);
		}
		/// <summary>
		/// Fills an existing Mesh3D instead of creating one. Each read must match the type and
		/// position of a write in Serialize; a read out of place leaves every later member holding
		/// data meant for another.
		/// </summary>
		public void Deserialize(System.Object value, SerializeReader e)
		{
			// As in Serialize, a value of another type throws InvalidCastException here, and a
			// null value fails at the first member assignment.
			var obj = (global::RenriNex.Objects.Models.Entities.Mesh3D)value;
			obj.Image = e.ReadRef<global::RenriNex.Objects.Models.Components.SpriteImageComponent>();
			// ReadValuesArray1 returns the arrays that WriteValuesArray wrote for Indices and
			// SourceVertices.
			obj.Indices = e.ReadValuesArray1<System.UInt16>();
			obj.SourceVertices = e.ReadValuesArray1<global::RenriNex.Platform.Rendering.MeshVertex>();
			obj.IgnoreLighting = e.Read<System.Boolean>();
			// The Int32 is narrowed to byte before the enum cast. In the default unchecked context
			// only the low 8 bits survive: a stored 3 reads back as 3, but a stored 258 would read
			// back as 2. Values from 0 to 255 are the ones that round-trip unchanged.
			obj.DragMode = (global::RenriNex.Objects.Models.Abstracts.DragMode)(byte)e.Read<System.Int32>();
			obj.Move = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.Down = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.Up = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.Drag = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.DragStart = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.DragEnd = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.EnterReceiver = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.LeaveReceiver = e.ReadRef<global::RenriNex.Objects.Models.Events.Event>();
			obj.DragRestriction = e.Read<System.Boolean>();
			// These four float reads mirror the DragFromX, DragFromY, DragToX and DragToY writes
			// one for one.
			obj.DragFromX = e.Read<System.Single>();
			obj.DragFromY = e.Read<System.Single>();
			obj.DragToX = e.Read<System.Single>();
			obj.DragToY = e.Read<System.Single>();
			obj.Draggable = e.Read<System.Boolean>();
			obj.AllowDragRotation = e.Read<System.Boolean>();
			obj.AllowDragScale = e.Read<System.Boolean>();
			obj.MinDragScale = e.Read<System.Single>();
			obj.MaxDragScale = e.Read<System.Single>();
			obj.BackAfterDrag = e.Read<System.Boolean>();
			obj.PassThrough = e.Read<System.Boolean>();
			// ReadStringArray1 mirrors WriteStringArray, and the two must stay paired.
			obj.Tags = e.ReadStringArray1();
			obj.Expanded = e.Read<System.Boolean>();
			obj.AnchorLeft = e.Read<System.Boolean>();
			obj.AnchorTop = e.Read<System.Boolean>();
			obj.AnchorRight = e.Read<System.Boolean>();
			obj.AnchorBottom = e.Read<System.Boolean>();
			obj.AdditiveBlend = e.Read<System.Boolean>();
			obj.OptimizeTransform = e.Read<System.Boolean>();
			obj.UserInteractions = e.Read<System.Boolean>();
			// ChildsVisibility follows the same Int32-to-byte-to-enum path as DragMode.
			obj.ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)(byte)e.Read<System.Int32>();
			obj.Layer = e.ReadRef<global::RenriNex.Objects.Models.Layer>();
			// Color is read with the generic Read, mirroring Write<Color>.
			obj.Color = e.Read<global::RenriNex.Mathematics.Color>();
			obj.Visible = e.Read<System.Boolean>();
			obj.Locked = e.Read<System.Boolean>();
			obj.StaticRendering = e.Read<System.Boolean>();
			obj.Transform = e.ReadRef<global::RenriNex.Objects.Models.ObjectTransform>();
			obj.Enabled = e.Read<System.Boolean>();
			obj.HighLighted = e.Read<System.Boolean>();
			obj.DynamicBody = e.Read<System.Boolean>();
			obj.FixedRotation = e.Read<System.Boolean>();
			// ReadString mirrors the Write(string) call used for Behavior.
			obj.Behavior = e.ReadString();
			obj.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			obj.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			obj.EnableBehavior = e.Read<System.Boolean>();
			obj.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
			// Id is read before Name, matching the write order in Serialize.
			obj.Id = e.ReadString();
			obj.Name = e.ReadString();
			// ReadRefList mirrors WriteRefList for each of the three list members.
			obj.DragReceiversData = e.ReadRefList<global::RenriNex.Objects.Models.Abstracts.DragReceiver>();
			obj.Parent = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.Childs = e.ReadRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
			// This is the last read, so the stream position after this call is the end of this
			// Mesh3D's data.
			obj.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
