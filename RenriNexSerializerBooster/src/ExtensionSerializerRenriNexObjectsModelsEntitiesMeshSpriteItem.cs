/*
 * Handles MeshSpriteItem objects for the RenriNex static serialization layer by creating blank
 * instances, describing their properties, deep-cloning them, and writing and reading them as a
 * flat sequence of values. SerializeHeader, Serialize and Deserialize all walk the same property
 * list in the same order, from TilesCountX to ComponentsGroups, and the stream depends on that
 * shared order. Clone builds a fresh instance and hands the copying to CloneMembers. CloneMembers
 * and Deserialize both go through the args object for nested objects, lists and dictionaries, and
 * copy plain values directly.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;












namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements the serializer, cloner and instanciator roles for a single concrete type. It
	/// keeps no fields, so one instance holds no state between calls and everything a call needs
	/// comes in through its arguments.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesMeshSpriteItem : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		/// <summary>
		/// Returns a new, empty MeshSpriteItem made with its parameterless constructor. Nothing is
		/// read or copied here, so every property keeps whatever value the constructor gives it.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.MeshSpriteItem();
		}
		
		/// <summary>
		/// Declares every serialized property as a name, a type-name string, a runtime Type and an
		/// optional default factory. Keep this list in the same order as Serialize and Deserialize
		/// whenever a property is added, removed or moved.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The fourth argument is null here and on most other entries, so these entries supply
			// no default factory.
			e.AddProperty("TilesCountX", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("TilesCountY", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("TilesOffsetX", "System.Single", typeof(System.Single), null);
			e.AddProperty("TilesOffsetY", "System.Single", typeof(System.Single), null);
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage", typeof(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage), null);
			e.AddProperty("IgnoreLighting", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode), null);
			e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("DragRestriction", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DragFromX", "System.Single", typeof(System.Single), null);
			e.AddProperty("DragFromY", "System.Single", typeof(System.Single), null);
			e.AddProperty("DragToX", "System.Single", typeof(System.Single), null);
			e.AddProperty("DragToY", "System.Single", typeof(System.Single), null);
			e.AddProperty("Draggable", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AllowDragRotation", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AllowDragScale", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("MinDragScale", "System.Single", typeof(System.Single), null);
			e.AddProperty("MaxDragScale", "System.Single", typeof(System.Single), null);
			e.AddProperty("BackAfterDrag", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("PassThrough", "System.Boolean", typeof(System.Boolean), null);
			// Tags is one of the few entries with a factory, and that factory builds a new empty
			// string array on each call rather than sharing one.
			e.AddProperty("Tags", "System.String[]", typeof(System.String[]), new Func<object>(() => new System.String[]{}));
			e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorLeft", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorTop", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorRight", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorBottom", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AdditiveBlend", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("OptimizeTransform", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("UserInteractions", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
			e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("StaticRendering", "System.Boolean", typeof(System.Boolean), null);
			// The Transform default is a freshly constructed ObjectTransform, made by the factory
			// each time it is invoked.
			e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => new RenriNex.Objects.Models.ObjectTransform()));
			e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("HighLighted", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("DynamicBody", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("FixedRotation", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Behavior", "System.String", typeof(System.String), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(System.String), null);
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// Childs and Components are the two list entries with factories, and each factory
			// returns a new empty list. DragReceiversData and ComponentsGroups pass null instead.
			e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>()));
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
		}
		
		/// <summary>
		/// Produces a deep copy by creating a new MeshSpriteItem and filling it through
		/// CloneMembers, so both paths share one copy routine.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			// A null source gives a null result, and no instance is created.
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Models.Entities.MeshSpriteItem newValue = new RenriNex.Objects.Models.Entities.MeshSpriteItem();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		
		/// <summary>
		/// Copies every member from source to target. Value-typed members and strings are assigned
		/// directly, and nested objects, lists, arrays and dictionaries each go through the
		/// matching helper on e.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Entities.MeshSpriteItem srcValue = source as RenriNex.Objects.Models.Entities.MeshSpriteItem;
			RenriNex.Objects.Models.Entities.MeshSpriteItem trgValue = target as RenriNex.Objects.Models.Entities.MeshSpriteItem;
			// The as casts yield null for a null argument or a different type. Either case ends
			// the method quietly, with no exception and nothing copied.
			if (srcValue == null)
			{
				return;
			}
			if (trgValue == null)
			{
				return;
			}
			// The source-to-target pair is recorded on e before any member is copied. This means
			// the pairing already exists when the CloneRef and CloneRefList calls below run for
			// Parent, Childs and the other nested references.
			e.RegisterClone(source, trgValue);
			// Ints, floats, bools and enums are value types, so a plain assignment gives the
			// target its own copy.
			trgValue.TilesCountX = srcValue.TilesCountX;
			trgValue.TilesCountY = srcValue.TilesCountY;
			trgValue.TilesOffsetX = srcValue.TilesOffsetX;
			trgValue.TilesOffsetY = srcValue.TilesOffsetY;
			// The image and all eight Event members are copied through CloneUrl rather than
			// CloneRef, matching the WriteUrl and ReadUrl pairing used for them in Serialize and
			// Deserialize.
			trgValue.Image = e.CloneUrl<RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage>(srcValue.Image);
			trgValue.IgnoreLighting = srcValue.IgnoreLighting;
			trgValue.DragMode = srcValue.DragMode;
			trgValue.Move = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.Move);
			trgValue.Down = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.Down);
			trgValue.Up = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.Up);
			trgValue.Drag = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.Drag);
			trgValue.DragStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.DragStart);
			trgValue.DragEnd = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.DragEnd);
			trgValue.EnterReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.EnterReceiver);
			trgValue.LeaveReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(srcValue.LeaveReceiver);
			trgValue.DragRestriction = srcValue.DragRestriction;
			trgValue.DragFromX = srcValue.DragFromX;
			trgValue.DragFromY = srcValue.DragFromY;
			trgValue.DragToX = srcValue.DragToX;
			trgValue.DragToY = srcValue.DragToY;
			trgValue.Draggable = srcValue.Draggable;
			trgValue.AllowDragRotation = srcValue.AllowDragRotation;
			trgValue.AllowDragScale = srcValue.AllowDragScale;
			trgValue.MinDragScale = srcValue.MinDragScale;
			trgValue.MaxDragScale = srcValue.MaxDragScale;
			trgValue.BackAfterDrag = srcValue.BackAfterDrag;
			trgValue.PassThrough = srcValue.PassThrough;
			// Tags goes through CloneStringArray, so the target receives whatever array that
			// helper returns instead of a reference to the source's array.
			trgValue.Tags = e.CloneStringArray(srcValue.Tags);
			trgValue.Expanded = srcValue.Expanded;
			trgValue.AnchorLeft = srcValue.AnchorLeft;
			trgValue.AnchorTop = srcValue.AnchorTop;
			trgValue.AnchorRight = srcValue.AnchorRight;
			trgValue.AnchorBottom = srcValue.AnchorBottom;
			trgValue.AdditiveBlend = srcValue.AdditiveBlend;
			trgValue.OptimizeTransform = srcValue.OptimizeTransform;
			trgValue.UserInteractions = srcValue.UserInteractions;
			trgValue.ChildsVisibility = srcValue.ChildsVisibility;
			// Layer, Transform, BehaviorOptions, NativeDataModel, MetaData and Parent all use
			// CloneRef, the same helper family that the nested references in Serialize use via
			// WriteRef.
			trgValue.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(srcValue.Layer);
			trgValue.Color = srcValue.Color;
			trgValue.Visible = srcValue.Visible;
			trgValue.Locked = srcValue.Locked;
			trgValue.StaticRendering = srcValue.StaticRendering;
			trgValue.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(srcValue.Transform);
			trgValue.Enabled = srcValue.Enabled;
			trgValue.HighLighted = srcValue.HighLighted;
			trgValue.HighLightColor = srcValue.HighLightColor;
			trgValue.DynamicBody = srcValue.DynamicBody;
			trgValue.FixedRotation = srcValue.FixedRotation;
			// Strings are immutable, so sharing Behavior, Id and Name between source and clone
			// cannot let a change to one object show up on the other.
			trgValue.Behavior = srcValue.Behavior;
			trgValue.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(srcValue.BehaviorOptions);
			trgValue.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(srcValue.NativeDataModel);
			trgValue.EnableBehavior = srcValue.EnableBehavior;
			trgValue.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(srcValue.MetaData);
			trgValue.Id = srcValue.Id;
			trgValue.Name = srcValue.Name;
			// List-valued members go through CloneRefList, so the target is not handed the
			// source's list instance. This applies to DragReceiversData, Childs and Components.
			trgValue.DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(srcValue.DragReceiversData);
			trgValue.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcValue.Parent);
			trgValue.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(srcValue.Childs);
			trgValue.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(srcValue.Components);
			// ComponentsGroups is a string-keyed dictionary and is copied by the dictionary helper
			// rather than by assignment.
			trgValue.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(srcValue.ComponentsGroups);
		}
		
		/// <summary>
		/// Writes each property to e, with no names or tags, in exactly the order that Deserialize
		/// reads them. For example, dropping the write of TilesOffsetY would make Deserialize take
		/// the Image entry's data as TilesOffsetY, and every later field would be misread.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			// This is a hard cast. A value of another type throws InvalidCastException, and a null
			// value passes the cast but throws NullReferenceException at the first property read.
			RenriNex.Objects.Models.Entities.MeshSpriteItem castedValue = (RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
			e.Write(castedValue.TilesCountX);
			e.Write(castedValue.TilesCountY);
			e.Write(castedValue.TilesOffsetX);
			e.Write(castedValue.TilesOffsetY);
			e.WriteUrl(castedValue.Image);
			e.Write(castedValue.IgnoreLighting);
			// Enums are written as their int value. For example, a DragMode whose underlying value
			// is 2 is stored as 2, so renumbering that enum's members changes what existing data
			// means.
			e.Write((int)castedValue.DragMode);
			e.WriteUrl(castedValue.Move);
			e.WriteUrl(castedValue.Down);
			e.WriteUrl(castedValue.Up);
			e.WriteUrl(castedValue.Drag);
			e.WriteUrl(castedValue.DragStart);
			e.WriteUrl(castedValue.DragEnd);
			e.WriteUrl(castedValue.EnterReceiver);
			e.WriteUrl(castedValue.LeaveReceiver);
			e.Write(castedValue.DragRestriction);
			e.Write(castedValue.DragFromX);
			e.Write(castedValue.DragFromY);
			e.Write(castedValue.DragToX);
			e.Write(castedValue.DragToY);
			e.Write(castedValue.Draggable);
			e.Write(castedValue.AllowDragRotation);
			e.Write(castedValue.AllowDragScale);
			e.Write(castedValue.MinDragScale);
			e.Write(castedValue.MaxDragScale);
			e.Write(castedValue.BackAfterDrag);
			e.Write(castedValue.PassThrough);
			// Tags is written with WriteStringArray, and Deserialize reads it back with
			// ReadStringArray1 at the same position.
			e.WriteStringArray(castedValue.Tags);
			e.Write(castedValue.Expanded);
			e.Write(castedValue.AnchorLeft);
			e.Write(castedValue.AnchorTop);
			e.Write(castedValue.AnchorRight);
			e.Write(castedValue.AnchorBottom);
			e.Write(castedValue.AdditiveBlend);
			e.Write(castedValue.OptimizeTransform);
			e.Write(castedValue.UserInteractions);
			// ChildsVisibility is stored as an int, just like DragMode, and is cast back on read.
			e.Write((int)castedValue.ChildsVisibility);
			e.WriteRef(castedValue.Layer);
			e.Write(castedValue.Color);
			e.Write(castedValue.Visible);
			e.Write(castedValue.Locked);
			e.Write(castedValue.StaticRendering);
			e.WriteRef(castedValue.Transform);
			e.Write(castedValue.Enabled);
			e.Write(castedValue.HighLighted);
			e.Write(castedValue.HighLightColor);
			e.Write(castedValue.DynamicBody);
			e.Write(castedValue.FixedRotation);
			e.Write(castedValue.Behavior);
			e.WriteRef(castedValue.BehaviorOptions);
			e.WriteRef(castedValue.NativeDataModel);
			e.Write(castedValue.EnableBehavior);
			e.WriteRef(castedValue.MetaData);
			e.Write(castedValue.Id);
			e.Write(castedValue.Name);
			e.WriteRefList(castedValue.DragReceiversData);
			e.WriteRef(castedValue.Parent);
			e.WriteRefList(castedValue.Childs);
			e.WriteRefList(castedValue.Components);
			// ComponentsGroups is the last value written, and it is also the last value
			// Deserialize reads.
			e.WriteStringRefDictionary(castedValue.ComponentsGroups);
		}
		
		/// <summary>
		/// Fills an instance supplied by the caller instead of creating one, reading values in the
		/// same order that Serialize wrote them. Each read advances e, so skipping or reordering a
		/// read shifts every value after it.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			// The same hard cast as in Serialize applies, so a wrong type or a null value throws
			// before anything is read.
			RenriNex.Objects.Models.Entities.MeshSpriteItem castedValue = (RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
			castedValue.TilesCountX = e.Read<System.Int32>();
			castedValue.TilesCountY = e.Read<System.Int32>();
			castedValue.TilesOffsetX = e.Read<System.Single>();
			castedValue.TilesOffsetY = e.Read<System.Single>();
			castedValue.Image = e.ReadUrl<RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage>();
			castedValue.IgnoreLighting = e.Read<System.Boolean>();
			// The stored int is cast straight back to DragMode. A number with no named member
			// still becomes a DragMode value, because the cast does not check it.
			castedValue.DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)e.Read<System.Int32>();
			castedValue.Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			castedValue.DragRestriction = e.Read<System.Boolean>();
			castedValue.DragFromX = e.Read<System.Single>();
			castedValue.DragFromY = e.Read<System.Single>();
			castedValue.DragToX = e.Read<System.Single>();
			castedValue.DragToY = e.Read<System.Single>();
			castedValue.Draggable = e.Read<System.Boolean>();
			castedValue.AllowDragRotation = e.Read<System.Boolean>();
			castedValue.AllowDragScale = e.Read<System.Boolean>();
			castedValue.MinDragScale = e.Read<System.Single>();
			castedValue.MaxDragScale = e.Read<System.Single>();
			castedValue.BackAfterDrag = e.Read<System.Boolean>();
			castedValue.PassThrough = e.Read<System.Boolean>();
			// Reads the array that Serialize wrote with WriteStringArray.
			castedValue.Tags = e.ReadStringArray1();
			castedValue.Expanded = e.Read<System.Boolean>();
			castedValue.AnchorLeft = e.Read<System.Boolean>();
			castedValue.AnchorTop = e.Read<System.Boolean>();
			castedValue.AnchorRight = e.Read<System.Boolean>();
			castedValue.AnchorBottom = e.Read<System.Boolean>();
			castedValue.AdditiveBlend = e.Read<System.Boolean>();
			castedValue.OptimizeTransform = e.Read<System.Boolean>();
			castedValue.UserInteractions = e.Read<System.Boolean>();
			castedValue.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)e.Read<System.Int32>();
			castedValue.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
			castedValue.Color = e.Read<RenriNex.Mathematics.Color>();
			castedValue.Visible = e.Read<System.Boolean>();
			castedValue.Locked = e.Read<System.Boolean>();
			castedValue.StaticRendering = e.Read<System.Boolean>();
			castedValue.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			castedValue.Enabled = e.Read<System.Boolean>();
			castedValue.HighLighted = e.Read<System.Boolean>();
			castedValue.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
			castedValue.DynamicBody = e.Read<System.Boolean>();
			castedValue.FixedRotation = e.Read<System.Boolean>();
			// String members use ReadString rather than Read<T>, matching the Write overload that
			// Serialize uses for Behavior, Id and Name.
			castedValue.Behavior = e.ReadString();
			castedValue.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			castedValue.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			castedValue.EnableBehavior = e.Read<System.Boolean>();
			castedValue.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			castedValue.Id = e.ReadString();
			castedValue.Name = e.ReadString();
			castedValue.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
			castedValue.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			castedValue.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
			castedValue.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			// ComponentsGroups is read last, mirroring its position in Serialize and in the header
			// list.
			castedValue.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
