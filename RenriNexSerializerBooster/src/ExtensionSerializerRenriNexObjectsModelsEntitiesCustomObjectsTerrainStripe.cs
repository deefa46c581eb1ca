/*
 * Describes, copies, writes and reads the listed members of a TerrainStripe, so the serializer can
 * handle the type through the three interfaces it implements. SerializeHeader names each member
 * with its type. Serialize and Deserialize stream those members in the same sequence, and
 * CloneMembers copies them into a second instance. Instanciate and Clone produce new TerrainStripe
 * objects, while Deserialize fills an instance it is handed. The header, writer and reader share
 * one member sequence, so adding, removing or reordering a member in one of them without the
 * others shifts every later value in the stream.
 */
using System;
using System.Collections.Generic;

using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The class keeps no fields, so one instance can serve any number of TerrainStripe objects and
    /// calls do not affect each other.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainStripe : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a TerrainStripe built with its parameterless constructor. Its members hold
        /// whatever that constructor sets until Deserialize or CloneMembers fills them.
        /// </summary>
        public object Instanciate()
        {
            return new TerrainStripe();
        }

        /// <summary>
        /// Registers each member's name, its full type name as text and its runtime Type. The order
        /// runs from Closed to ComponentsGroups and must stay identical to the order in Serialize
        /// and Deserialize. Names are written exactly as the model's members are spelled, including
        /// Tranfsorms and RendererTranfsorms.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {

            e.AddProperty("Closed", "System.Boolean", typeof(bool));

            e.AddProperty("FillingStep", "System.Single", typeof(float));

            e.AddProperty("Tension", "System.Single", typeof(float));

            e.AddProperty("Tranfsorms", "RenriNex.Mathematics.Matrix[]", typeof(RenriNex.Mathematics.Matrix[]));

            e.AddProperty("RendererTranfsorms", "RenriNex.Mathematics.Matrix[]", typeof(RenriNex.Mathematics.Matrix[]));

            e.AddProperty("FrameId", "System.Int32", typeof(int));

            e.AddProperty("Updated", "System.Boolean", typeof(bool));

            e.AddProperty("StaticRenderingIndex", "System.Int32", typeof(int));

            e.AddProperty("ZOrder", "System.Single", typeof(float));


            // DragMode is an enum. The stream stores it as an int, and Deserialize casts it back.
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode));



            // The eight Event members are objects, so Serialize and Deserialize pass them through
            // the Ref calls rather than writing them as plain values.
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));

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

            // ChildsVisibility is the second enum member, and it is stored as an int like
            // DragMode.
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility));

            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer));

            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));

            e.AddProperty("Visible", "System.Boolean", typeof(bool));

            e.AddProperty("Locked", "System.Boolean", typeof(bool));

            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool));

            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform));

            e.AddProperty("Enabled", "System.Boolean", typeof(bool));

            e.AddProperty("HighLighted", "System.Boolean", typeof(bool));

            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool));

            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool));

            e.AddProperty("Behavior", "System.String", typeof(string));

            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));

            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));

            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool));

            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));

            e.AddProperty("Id", "System.String", typeof(string));

            e.AddProperty("Name", "System.String", typeof(string));

            e.AddProperty("Triangles", "RenriNex.Mathematics.Geometry.Triangle[]", typeof(RenriNex.Mathematics.Geometry.Triangle[]));

            // Points holds Vector elements, which the writer and reader handle through the Values
            // list calls rather than the Ref ones.
            e.AddProperty("Points", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>", typeof(System.Collections.Generic.List<RenriNex.Mathematics.Vector>));

            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>));

            // Parent and Childs both refer to VisualObject instances, which link this stripe into
            // an object hierarchy.
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));

            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>));

            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>));

            // ComponentsGroups is keyed by strings, matching the StringRefDictionary calls used to
            // write, read and clone it.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
        }

        /// <summary>
        /// A null source returns null without creating anything. For any other value, a new
        /// TerrainStripe is created and CloneMembers fills it. If the value is not a TerrainStripe,
        /// CloneMembers returns early, and the caller gets a stripe with constructor defaults
        /// instead of an exception.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }
            TerrainStripe target = new TerrainStripe();

            CloneMembers(value, target, e);

            return target;
        }

        /// <summary>
        /// The as-casts mean that a source or target of the wrong type makes the method return
        /// before registering or copying anything, rather than throwing.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            TerrainStripe s = source as TerrainStripe;
            TerrainStripe t = target as TerrainStripe;

            if(s == null)
            {
                return;
            }
            if(t == null)
            {
                return;
            }
            // The source-to-target pair is recorded before any CloneRef call below runs. As a
            // result, it is already known when Parent, Childs and the other referenced objects are
            // cloned, including in graphs where those objects point back at this stripe.
            e.RegisterClone(source, t);

            // Booleans, numbers, enums and Color are assigned directly from the source.
            t.Closed = s.Closed;

            t.FillingStep = s.FillingStep;

            t.Tension = s.Tension;

            // The matrix arrays go through CloneValuesArray rather than plain assignment, because
            // plain assignment would leave both stripes holding the same array object.
            t.Tranfsorms = e.CloneValuesArray(s.Tranfsorms);

            t.RendererTranfsorms = e.CloneValuesArray(s.RendererTranfsorms);

            t.FrameId = s.FrameId;

            t.Updated = s.Updated;

            t.StaticRenderingIndex = s.StaticRenderingIndex;

            t.ZOrder = s.ZOrder;


            t.DragMode = s.DragMode;



            // Each reference member goes through CloneRef with its declared type, so the clone
            // args decide how every referenced object is mapped into the copy.
            t.Move = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.Move);

            t.Down = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.Down);

            t.Up = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.Up);

            t.Drag = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.Drag);

            t.DragStart = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.DragStart);

            t.DragEnd = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.DragEnd);

            t.EnterReceiver = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.EnterReceiver);

            t.LeaveReceiver = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.LeaveReceiver);

            t.DragRestriction = s.DragRestriction;

            t.DragFromX = s.DragFromX;

            t.DragFromY = s.DragFromY;

            t.DragToX = s.DragToX;

            t.DragToY = s.DragToY;

            t.Draggable = s.Draggable;

            t.AllowDragRotation = s.AllowDragRotation;

            t.AllowDragScale = s.AllowDragScale;

            t.MinDragScale = s.MinDragScale;

            t.MaxDragScale = s.MaxDragScale;

            t.BackAfterDrag = s.BackAfterDrag;

            t.PassThrough = s.PassThrough;

            // Tags uses the string-array helper rather than assignment, so the target does not
            // simply receive the source's array reference.
            t.Tags = e.CloneStringArray(s.Tags);

            t.Expanded = s.Expanded;

            t.AnchorLeft = s.AnchorLeft;

            t.AnchorTop = s.AnchorTop;

            t.AnchorRight = s.AnchorRight;

            t.AnchorBottom = s.AnchorBottom;

            t.AdditiveBlend = s.AdditiveBlend;

            t.OptimizeTransform = s.OptimizeTransform;

            t.UserInteractions = s.UserInteractions;

            t.ChildsVisibility = s.ChildsVisibility;

            // Layer and Transform are objects and go through CloneRef, while Color below is
            // assigned like the other plain values.
            t.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(s.Layer);

            t.Color = s.Color;

            t.Visible = s.Visible;

            t.Locked = s.Locked;

            t.StaticRendering = s.StaticRendering;

            t.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(s.Transform);

            t.Enabled = s.Enabled;

            t.HighLighted = s.HighLighted;

            t.DynamicBody = s.DynamicBody;

            t.FixedRotation = s.FixedRotation;

            // Strings are assigned directly. .NET strings are immutable, so the source and target
            // sharing one instance cannot let a change in one show in the other.
            t.Behavior = s.Behavior;

            t.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);

            t.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);

            t.EnableBehavior = s.EnableBehavior;

            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);

            t.Id = s.Id;

            t.Name = s.Name;

            // The helpers are chosen by element kind: Triangle elements go through the Ref array
            // helper, while Vector elements in Points go through the Values list helper.
            t.Triangles = e.CloneRefArray(s.Triangles);

            t.Points = e.CloneValuesList(s.Points);

            t.DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(s.DragReceiversData);

            // Parent and Childs are cloned after RegisterClone, so the mapping for this stripe
            // already exists when those objects are reached.
            t.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Parent);

            t.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Childs);

            t.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);

            // This is the last member copied and matches the end of the header list.
            t.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for a value of another type, and a null
        /// value fails at the first member access. Values are written by position alone, in header
        /// order, with no member names in the stream.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            TerrainStripe s = (RenriNex.Objects.Models.Entities.CustomObjects.TerrainStripe)value;

            e.Write(s.Closed);

            e.Write(s.FillingStep);

            e.Write(s.Tension);

            e.WriteValuesArray(s.Tranfsorms);

            e.WriteValuesArray(s.RendererTranfsorms);

            e.Write(s.FrameId);

            e.Write(s.Updated);

            e.Write(s.StaticRenderingIndex);

            e.Write(s.ZOrder);


            // The enum is written as its underlying int. For example, a DragMode whose underlying
            // value is 2 is stored as the int 2.
            e.Write((int)s.DragMode);



            // The event objects are written through WriteRef, in the same order the reader assigns
            // them: Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver, LeaveReceiver.
            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.Move);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.Down);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.Up);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.Drag);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.DragStart);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.DragEnd);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.EnterReceiver);

            e.WriteRef<RenriNex.Objects.Models.Events.Event>(s.LeaveReceiver);

            e.Write(s.DragRestriction);

            e.Write(s.DragFromX);

            e.Write(s.DragFromY);

            e.Write(s.DragToX);

            e.Write(s.DragToY);

            e.Write(s.Draggable);

            e.Write(s.AllowDragRotation);

            e.Write(s.AllowDragScale);

            e.Write(s.MinDragScale);

            e.Write(s.MaxDragScale);

            e.Write(s.BackAfterDrag);

            e.Write(s.PassThrough);

            // Tags uses the string-array writer, and Deserialize pairs it with ReadStringArray1.
            e.WriteStringArray(s.Tags);

            e.Write(s.Expanded);

            e.Write(s.AnchorLeft);

            e.Write(s.AnchorTop);

            e.Write(s.AnchorRight);

            e.Write(s.AnchorBottom);

            e.Write(s.AdditiveBlend);

            e.Write(s.OptimizeTransform);

            e.Write(s.UserInteractions);

            // ChildsVisibility is cast to int just like DragMode, and the reader casts it back.
            e.Write((int)s.ChildsVisibility);

            e.WriteRef<RenriNex.Objects.Models.Layer>(s.Layer);

            // Color goes through the generic Write, and Deserialize reads it back with Read of the
            // same type.
            e.Write<RenriNex.Mathematics.Color>(s.Color);

            e.Write(s.Visible);

            e.Write(s.Locked);

            e.Write(s.StaticRendering);

            e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(s.Transform);

            e.Write(s.Enabled);

            e.Write(s.HighLighted);

            e.Write(s.DynamicBody);

            e.Write(s.FixedRotation);

            // Behavior, Id and Name are strings written with Write and read with ReadString.
            e.Write(s.Behavior);

            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);

            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);

            e.Write(s.EnableBehavior);

            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);

            e.Write(s.Id);

            e.Write(s.Name);

            // Triangles is written as a Ref array and Points as a Values list, matching
            // ReadRefArray1 and ReadValuesList in Deserialize.
            e.WriteRefArray(s.Triangles);

            e.WriteValuesList(s.Points);

            e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(s.DragReceiversData);

            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Parent);

            e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Childs);

            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);

            // This last write must stay last so that it lines up with the final read in
            // Deserialize.
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
        }

        /// <summary>
        /// Fills the object passed in, such as one from Instanciate, rather than creating one. Each
        /// read consumes the next value in the order Serialize wrote them, so one read of the wrong
        /// kind misaligns every member after it.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            TerrainStripe s = (RenriNex.Objects.Models.Entities.CustomObjects.TerrainStripe)value;

            s.Closed = e.Read<bool>();

            s.FillingStep = e.Read<float>();

            s.Tension = e.Read<float>();

            // ReadValuesArray1 is the counterpart of WriteValuesArray for both matrix arrays,
            // Tranfsorms and RendererTranfsorms.
            s.Tranfsorms = e.ReadValuesArray1<RenriNex.Mathematics.Matrix>();

            s.RendererTranfsorms = e.ReadValuesArray1<RenriNex.Mathematics.Matrix>();

            s.FrameId = e.Read<int>();

            s.Updated = e.Read<bool>();

            s.StaticRenderingIndex = e.Read<int>();

            s.ZOrder = e.Read<float>();


            // The int read is cast back without a range check. A stored 2 becomes DragMode value 2
            // even if the enum defines no member with that value.
            s.DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)e.Read<int>();



            // The event members are read with ReadRef in exactly the order Serialize wrote them.
            s.Move = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.Down = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.Up = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.Drag = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.DragStart = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.DragEnd = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.EnterReceiver = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.LeaveReceiver = e.ReadRef<RenriNex.Objects.Models.Events.Event>();

            s.DragRestriction = e.Read<bool>();

            s.DragFromX = e.Read<float>();

            s.DragFromY = e.Read<float>();

            s.DragToX = e.Read<float>();

            s.DragToY = e.Read<float>();

            s.Draggable = e.Read<bool>();

            s.AllowDragRotation = e.Read<bool>();

            s.AllowDragScale = e.Read<bool>();

            s.MinDragScale = e.Read<float>();

            s.MaxDragScale = e.Read<float>();

            s.BackAfterDrag = e.Read<bool>();

            s.PassThrough = e.Read<bool>();

            // ReadStringArray1 pairs with WriteStringArray for Tags.
            s.Tags = e.ReadStringArray1();

            s.Expanded = e.Read<bool>();

            s.AnchorLeft = e.Read<bool>();

            s.AnchorTop = e.Read<bool>();

            s.AnchorRight = e.Read<bool>();

            s.AnchorBottom = e.Read<bool>();

            s.AdditiveBlend = e.Read<bool>();

            s.OptimizeTransform = e.Read<bool>();

            s.UserInteractions = e.Read<bool>();

            // This is the same unchecked int-to-enum cast as DragMode, applied to
            // ChildsVisibility.
            s.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)e.Read<int>();

            s.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();

            s.Color = e.Read<RenriNex.Mathematics.Color>();

            s.Visible = e.Read<bool>();

            s.Locked = e.Read<bool>();

            s.StaticRendering = e.Read<bool>();

            s.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();

            s.Enabled = e.Read<bool>();

            s.HighLighted = e.Read<bool>();

            s.DynamicBody = e.Read<bool>();

            s.FixedRotation = e.Read<bool>();

            // The string members use ReadString, which pairs with the plain Write used for them in
            // Serialize.
            s.Behavior = e.ReadString();

            s.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();

            s.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();

            s.EnableBehavior = e.Read<bool>();

            s.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();

            s.Id = e.ReadString();

            s.Name = e.ReadString();

            // Triangles comes back through ReadRefArray1 and Points through ReadValuesList,
            // mirroring the write calls.
            s.Triangles = e.ReadRefArray1<RenriNex.Mathematics.Geometry.Triangle>();

            s.Points = e.ReadValuesList<RenriNex.Mathematics.Vector>();

            s.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();

            s.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();

            s.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();

            s.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();

            // This is the final read, and it must match the last write in Serialize and the last
            // entry in SerializeHeader.
            s.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    } 
}
