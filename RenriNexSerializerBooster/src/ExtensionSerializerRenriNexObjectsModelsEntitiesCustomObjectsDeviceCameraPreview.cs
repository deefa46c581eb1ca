/*
 * Converts DeviceCameraPreview objects to and from the RenriNex static serialization stream, makes
 * deep copies of them, and creates blank instances for the engine to fill. SerializeHeader
 * declares 61 properties, giving each a name, a type-name string, a Type and an optional default
 * factory. CloneMembers, Serialize and Deserialize then handle the same 61 properties in exactly
 * the same order. Serialize and Deserialize pass no names to the writer or reader, so only the
 * position of each call pairs a written value with the property it is read back into. The class
 * keeps no state, and everything shared during one clone, write or read lives in the argument
 * object passed in.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities.CustomObjects;
    using RenriNex.Objects.Models.Events;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One instance takes all three roles for a single model type. It has no fields, so calls made
    /// on the same instance share nothing except what their arguments carry.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsDeviceCameraPreview : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a newly constructed, empty DeviceCameraPreview typed as object. Deserialize
        /// below fills an existing DeviceCameraPreview instead of creating one, so an object made
        /// here can be its target. Whatever the parameterless constructor sets lasts only until
        /// Deserialize assigns all 61 properties.
        /// </summary>
        public object Instanciate()
        {
            return new DeviceCameraPreview();
        }

        /// <summary>
        /// Describes the property layout. Each AddProperty call passes the property name, the full
        /// type name as text, the runtime Type, and either null or a factory that yields a starting
        /// value. CloneMembers, Serialize and Deserialize use this same order, so a property added,
        /// removed or moved here has to change in the same place in all three.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The corner coordinates come first as four separate floats. LeftTop and RightBottom
            // are declared again near the end as Vector values, and both forms are stored and read
            // back.
            e.AddProperty("LeftTopX", "System.Single", typeof(float), null);
            e.AddProperty("LeftTopY", "System.Single", typeof(float), null);
            e.AddProperty("RightBottomX", "System.Single", typeof(float), null);
            e.AddProperty("RightBottomY", "System.Single", typeof(float), null);
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool), null);
            // Enum properties are declared with their enum type here, although Serialize writes
            // them as an int and Deserialize reads an int back.
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(DragMode), null);
            // The eight event properties, Move through LeaveReceiver, are declared as Event and
            // are handled by the Url helpers instead of the Ref helpers in the other methods.
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("DragRestriction", "System.Boolean", typeof(bool), null);
            e.AddProperty("DragFromX", "System.Single", typeof(float), null);
            e.AddProperty("DragFromY", "System.Single", typeof(float), null);
            e.AddProperty("DragToX", "System.Single", typeof(float), null);
            e.AddProperty("DragToY", "System.Single", typeof(float), null);
            e.AddProperty("Draggable", "System.Boolean", typeof(bool), null);
            e.AddProperty("AllowDragRotation", "System.Boolean", typeof(bool), null);
            e.AddProperty("AllowDragScale", "System.Boolean", typeof(bool), null);
            e.AddProperty("MinDragScale", "System.Single", typeof(float), null);
            e.AddProperty("MaxDragScale", "System.Single", typeof(float), null);
            e.AddProperty("BackAfterDrag", "System.Boolean", typeof(bool), null);
            e.AddProperty("PassThrough", "System.Boolean", typeof(bool), null);
            // Tags is one of four properties given a factory. This one builds a new empty string
            // array on every call, so no two calls hand out the same array instance.
            e.AddProperty("Tags", "System.String[]", typeof(string[]), () =>
            {
                return new string[0];
            });
            // The anchor flags and the other bool properties from Expanded to UserInteractions
            // have no factory.
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool), null);
            // The Transform factory builds a new ObjectTransform with its parameterless
            // constructor on every call.
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(ObjectTransform), () =>
            {
                return new ObjectTransform();
            });
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool), null);
            // Behavior is a plain string. BehaviorOptions and NativeDataModel on the next lines
            // are object types that the other methods handle with the Ref helpers.
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            // DragReceiversData has no factory, unlike Childs and Components below, which each get
            // a new empty list from theirs.
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(List<DragReceiver>), null);
            // Parent is a single VisualObject reference and Childs is a list of them, so the
            // object graph can lead from a child to its parent and back again.
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<VisualObject>), () =>
            {
                return new List<VisualObject>();
            });
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), () =>
            {
                return new List<ObjectComponent>();
            });
            // The dictionary comes last and has no factory. Its keys are strings and its values
            // are ComponentsGroup objects.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<System.String, ComponentsGroup>), null);
        }

        /// <summary>
        /// Makes a deep copy driven by CloneArgs. A null input returns null straight away without
        /// touching e. Otherwise a new DeviceCameraPreview is created and CloneMembers copies every
        /// property into it. If a non-null input is not a DeviceCameraPreview, CloneMembers returns
        /// early and the caller gets back a blank new object.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            // A null value stops here, so nothing is created or registered for it.
            if (value == null)
            {
                return null;
            }
            // The target exists before any member is read, so CloneMembers can register it against
            // the source before copying starts.
            var targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview = new DeviceCameraPreview();
            CloneMembers(value, targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview, e);
            // The returned object is the same instance that CloneMembers registered with e.
            return targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview;
        }

        /// <summary>
        /// Copies all 61 properties from source to target. Both are passed as object, so a caller
        /// that already holds a created target can have it filled. If either argument is not a
        /// DeviceCameraPreview, or is null, the method returns before anything is registered or
        /// assigned.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts yield null instead of throwing when the type does not match. That lets
            // the two checks below turn a wrong type into a silent return.
            var sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview = source as DeviceCameraPreview;
            var targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview = target as DeviceCameraPreview;
            // A null or wrong-typed source leaves the target exactly as it was.
            if (sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview == null)
            {
                return;
            }
            // A null or wrong-typed target also means nothing is copied, and the source is not
            // registered with e.
            if (targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview == null)
            {
                return;
            }
            // The source-to-target pair is recorded in e before the first property is copied. The
            // pairing is therefore already known to e while the nested helpers below run for
            // Parent, Childs and the other references. Moving this line below them would change
            // what those calls can find in e.
            e.RegisterClone(source, targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview);
            // Floats, bools, enums, strings and the Color and Vector values are assigned straight
            // across without going through e. .NET strings are immutable, so sharing Behavior, Id
            // and Name between source and copy cannot let a change through one show up in the
            // other.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopX = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopX;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopY = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopY;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomX = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomX;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomY = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomY;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.IgnoreLighting = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.IgnoreLighting;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragMode = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragMode;
            // Each event goes through CloneUrl instead of CloneRef. Serialize makes the same split
            // between WriteUrl and WriteRef.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Move = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Move);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Down = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Down);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Up = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Up);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Drag = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Drag);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragStart = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragStart);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragEnd = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragEnd);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnterReceiver = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnterReceiver);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeaveReceiver = e.CloneUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeaveReceiver);
            // The drag settings from DragRestriction through PassThrough are plain values copied
            // as they are. MinDragScale and MaxDragScale are copied without any check of how they
            // relate.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragRestriction = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragRestriction;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromX = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromX;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromY = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromY;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToX = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToX;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToY = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToY;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Draggable = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Draggable;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragRotation = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragRotation;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragScale = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragScale;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MinDragScale = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MinDragScale;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MaxDragScale = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MaxDragScale;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BackAfterDrag = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BackAfterDrag;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.PassThrough = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.PassThrough;
            // Tags is the only string array, and it is handed to CloneStringArray instead of being
            // assigned directly.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Tags = e.CloneStringArray(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Tags);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Expanded = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Expanded;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorLeft = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorLeft;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorTop = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorTop;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorRight = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorRight;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorBottom = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorBottom;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AdditiveBlend = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AdditiveBlend;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.OptimizeTransform = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.OptimizeTransform;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.UserInteractions = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.UserInteractions;
            // ChildsVisibility is an enum and is copied as a value, while Layer on the next line
            // is an object that goes through CloneRef.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ChildsVisibility = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ChildsVisibility;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Layer = e.CloneRef<Layer>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Layer);
            // Color is assigned directly here but is written through the generic Write<Color> in
            // Serialize.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Color = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Color;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Visible = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Visible;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Locked = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Locked;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.StaticRendering = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.StaticRendering;
            // Transform goes through CloneRef whatever its value. The default factory from
            // SerializeHeader plays no part in cloning.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Transform = e.CloneRef<ObjectTransform>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Transform);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Enabled = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Enabled;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLighted = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLighted;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLightColor = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLightColor;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DynamicBody = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DynamicBody;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.FixedRotation = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.FixedRotation;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Behavior = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Behavior;
            // BehaviorOptions, NativeDataModel and MetaData are object-typed and go through
            // CloneRef. EnableBehavior, which sits between them, is a plain bool.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BehaviorOptions = e.CloneRef<BehaviorOptions>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BehaviorOptions);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.NativeDataModel);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnableBehavior = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnableBehavior;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MetaData = e.CloneRef<ObjectsMetaData>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MetaData);
            // Id is copied unchanged, so the copy carries the same Id string as its source.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Id = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Id;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Name = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Name;
            // LeftTop and RightBottom are assigned after LeftTopX through RightBottomY, following
            // the header order.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTop = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTop;
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottom = sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottom;
            // Reference lists use CloneRefList with the element type as the generic argument:
            // DragReceiver here, then VisualObject and ObjectComponent below.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragReceiversData = e.CloneRefList<DragReceiver>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragReceiversData);
            // Parent goes through e like the other references. This object was registered at the
            // top of the method, so it is already known to e while Parent and Childs are handled.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Parent = e.CloneRef<VisualObject>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Parent);
            // Childs and Components are lists and go through CloneRefList. The factories that
            // SerializeHeader gives them are not used in cloning.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Childs = e.CloneRefList<VisualObject>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Childs);
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Components = e.CloneRefList<ObjectComponent>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Components);
            // The string-keyed dictionary is the last member, matching its last place in the
            // header and in the stream.
            targetBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ComponentsGroups);
        }

        /// <summary>
        /// Writes the 61 properties to the stream in header order. Numbers, bools, strings, Color
        /// and Vector use Write, and events use WriteUrl. Objects and lists of objects use WriteRef
        /// and WriteRefList, while the string array and the dictionary each have their own call.
        /// These calls write no property names, so Deserialize can only recover each value by
        /// reading in exactly this sequence.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException when value is some other type. A null
            // value casts without error, and the first property access below then throws
            // NullReferenceException.
            var sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview = (DeviceCameraPreview)value;
            // The four corner floats open the record, matching the first four header entries.
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopX);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopY);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomX);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomY);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.IgnoreLighting);
            // DragMode is widened to int before writing. For example, a member whose numeric value
            // is 2 goes out as the Int32 2, which Deserialize reads back as 2.
            e.Write((int)sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragMode);
            // Events are written with WriteUrl, the counterpart of ReadUrl in Deserialize and of
            // CloneUrl in CloneMembers.
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Move);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Down);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Up);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Drag);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragStart);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragEnd);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnterReceiver);
            e.WriteUrl<Event>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeaveReceiver);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragRestriction);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromX);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromY);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToX);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToY);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Draggable);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragRotation);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragScale);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MinDragScale);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MaxDragScale);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BackAfterDrag);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.PassThrough);
            // Tags uses WriteStringArray, and Deserialize must read this slot with
            // ReadStringArray1 at the same position.
            e.WriteStringArray(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Tags);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Expanded);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorLeft);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorTop);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorRight);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorBottom);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AdditiveBlend);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.OptimizeTransform);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.UserInteractions);
            // ChildsVisibility is written as an int, just like DragMode.
            e.Write((int)sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ChildsVisibility);
            // Layer is the first WriteRef call. Every WriteRef, WriteRefList and
            // WriteStringRefDictionary here pairs with the ReadRef, ReadRefList or
            // ReadStringRefDictionary that has the same type argument at the same place in
            // Deserialize.
            e.WriteRef<Layer>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Layer);
            // Color uses the generic Write with an explicit type argument, and Read<Color> reads
            // it back.
            e.Write<Color>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Color);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Visible);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Locked);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.StaticRendering);
            // Transform goes through WriteRef even though SerializeHeader gives it a factory. This
            // method never consults that factory.
            e.WriteRef<ObjectTransform>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Transform);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Enabled);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLighted);
            e.Write<Color>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLightColor);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DynamicBody);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.FixedRotation);
            // Behavior, Id and Name are strings written with the plain Write overload and read
            // back with ReadString.
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Behavior);
            e.WriteRef<BehaviorOptions>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BehaviorOptions);
            e.WriteRef<ObjectNativeDataModel>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.NativeDataModel);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnableBehavior);
            e.WriteRef<ObjectsMetaData>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MetaData);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Id);
            e.Write(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Name);
            // The Vector corners are written in addition to the four float corner values at the
            // start of the stream.
            e.Write<Vector>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTop);
            e.Write<Vector>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottom);
            // The lists and the Parent reference follow in header order: DragReceiversData,
            // Parent, Childs, Components.
            e.WriteRefList<DragReceiver>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragReceiversData);
            e.WriteRef<VisualObject>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Parent);
            e.WriteRefList<VisualObject>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Childs);
            e.WriteRefList<ObjectComponent>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Components);
            // The dictionary is the last value this object writes, so whatever the caller writes
            // next starts right after it.
            e.WriteStringRefDictionary<ComponentsGroup>(sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ComponentsGroups);
        }

        /// <summary>
        /// Fills an existing instance, such as one from Instanciate, by reading the 61 values back
        /// in the order Serialize wrote them. Every property is assigned, so no value set by the
        /// constructor or an earlier state survives. A read that is off by one slot shifts every
        /// later property, because the stream carries no names to realign on.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // This is the same cast as in Serialize. A different type throws InvalidCastException,
            // and a null value leads to NullReferenceException on the first assignment.
            var sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview = (DeviceCameraPreview)value;
            // Each Read<T> names the value type it expects, and the type at each position must
            // match what Serialize wrote there, for example System.Single for the four corners.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopX = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTopY = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomX = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottomY = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.IgnoreLighting = e.Read<System.Boolean>();
            // The enum comes back as an Int32, is narrowed to byte, and is then cast to DragMode.
            // The Int32 2 gives (byte)2 and the DragMode member numbered 2. Only values from 0
            // through 255 pass through the narrowing unchanged.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragMode = (DragMode)(byte)e.Read<System.Int32>();
            // Events are read with ReadUrl in the same eight slots where Serialize called
            // WriteUrl.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Move = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Down = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Up = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Drag = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragStart = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragEnd = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnterReceiver = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeaveReceiver = e.ReadUrl<Event>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragRestriction = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromX = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragFromY = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToX = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragToY = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Draggable = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragRotation = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AllowDragScale = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MinDragScale = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MaxDragScale = e.Read<System.Single>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BackAfterDrag = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.PassThrough = e.Read<System.Boolean>();
            // ReadStringArray1 is the reader paired with WriteStringArray for this slot.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Tags = e.ReadStringArray1();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Expanded = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorLeft = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorTop = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorRight = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AnchorBottom = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.AdditiveBlend = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.OptimizeTransform = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.UserInteractions = e.Read<System.Boolean>();
            // ChildsVisibility goes through the same int-to-byte-to-enum path as DragMode.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ChildsVisibility = (ChildsVisibility)(byte)e.Read<System.Int32>();
            // Layer is read through ReadRef with the same type argument that Serialize passed to
            // WriteRef.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Layer = e.ReadRef<Layer>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Color = e.Read<Color>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Visible = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Locked = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.StaticRendering = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Transform = e.ReadRef<ObjectTransform>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Enabled = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLighted = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.HighLightColor = e.Read<Color>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DynamicBody = e.Read<System.Boolean>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.FixedRotation = e.Read<System.Boolean>();
            // Strings are read with ReadString, the counterpart of the plain Write calls on
            // strings in Serialize.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Behavior = e.ReadString();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.EnableBehavior = e.Read<System.Boolean>();
            // MetaData comes back through ReadRef, like BehaviorOptions and NativeDataModel above.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.MetaData = e.ReadRef<ObjectsMetaData>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Id = e.ReadString();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Name = e.ReadString();
            // LeftTop and RightBottom are assigned here, after the four float corner values that
            // were set at the start of this method.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.LeftTop = e.Read<Vector>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.RightBottom = e.Read<Vector>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.DragReceiversData = e.ReadRefList<DragReceiver>();
            // Parent is read as a reference through ReadRef, and Childs through ReadRefList on the
            // next line.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Parent = e.ReadRef<VisualObject>();
            // Childs and Components are replaced by whatever lists ReadRefList returns, so any
            // list the instance held before is no longer referenced by these properties.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Childs = e.ReadRefList<VisualObject>();
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.Components = e.ReadRefList<ObjectComponent>();
            // The dictionary is the final read, mirroring the final write in Serialize.
            sourceBranonia_Framework_Objects_Models_Entities_CustomObjects_DeviceCameraPreview.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
