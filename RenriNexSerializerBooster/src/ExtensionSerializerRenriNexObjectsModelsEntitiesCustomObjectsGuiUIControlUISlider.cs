/*
 * Describes a UISlider to the RenriNex static serialization engine, and creates, deep-copies,
 * writes and reads slider instances. SerializeHeader declares each persisted member by name and
 * type in the same sequence in which Serialize writes values and Deserialize reads them back, so
 * the three lists must stay aligned entry for entry. Adding, removing or reordering a member in
 * one of them means doing the same in the other two. Clone creates a fresh slider and hands it to
 * CloneMembers, which registers the source and target pair with the CloneArgs before copying
 * anything. Inherited members are reached through casts to UIControl, ImmediateRenderItem,
 * VisualControl, VisualObject, BasicSceneObject and BasicObject.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// One object implements all three engine interfaces for a single concrete type, and its
    /// methods touch only the members listed here. A subclass of UISlider passed to CloneMembers or
    /// Serialize would have just these members copied or written.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUISlider : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a slider from its parameterless constructor, carrying whatever defaults that
        /// constructor sets. Nothing is read or copied here, so stored data has to be applied
        /// afterwards through Deserialize or CloneMembers.
        /// </summary>
        public object Instanciate()
        {
            return new UISlider();
        }
        
        /// <summary>
        /// Each AddProperty call passes the member name, its full type name as text, the runtime
        /// Type and an optional factory. The order of the calls is the order of the values in the
        /// stream.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Orientation is declared with its enum type here, but Serialize stores it as an
            // Int32. ShapeType, DragMode and ChildsVisibility are handled the same way.
            e.AddProperty("Orientation", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControlOerientation", typeof(UIControlOerientation), null);
            // Value, Min, Max and Step are plain floats. Nothing in this file clamps Value into
            // the Min to Max range or snaps it to Step on any path.
            e.AddProperty("Value", "System.Single", typeof(Single), null);
            e.AddProperty("Min", "System.Single", typeof(Single), null);
            e.AddProperty("Max", "System.Single", typeof(Single), null);
            e.AddProperty("Step", "System.Single", typeof(Single), null);
            // Changed and Style are object types that Serialize writes with WriteUrl, unlike
            // Layer, Transform and the other nested objects further down, which go through
            // WriteRef.
            e.AddProperty("Changed", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Style", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider", typeof(UIStyleSlider), null);
            e.AddProperty("ShapeType", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType", typeof(UIShapeType), null);
            // These four corner coordinates stand in for Width and Height in the persisted form.
            // CloneMembers copies Width and Height directly instead.
            e.AddProperty("LeftTopX", "System.Single", typeof(Single), null);
            e.AddProperty("LeftTopY", "System.Single", typeof(Single), null);
            e.AddProperty("RightBottomX", "System.Single", typeof(Single), null);
            e.AddProperty("RightBottomY", "System.Single", typeof(Single), null);
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(DragMode), null);
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
            // DragRestriction and the four DragFrom and DragTo floats are stored as independent
            // values. Nothing here checks that the From coordinates lie below the To coordinates.
            e.AddProperty("DragRestriction", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DragFromX", "System.Single", typeof(Single), null);
            e.AddProperty("DragFromY", "System.Single", typeof(Single), null);
            e.AddProperty("DragToX", "System.Single", typeof(Single), null);
            e.AddProperty("DragToY", "System.Single", typeof(Single), null);
            e.AddProperty("Draggable", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AllowDragRotation", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AllowDragScale", "System.Boolean", typeof(Boolean), null);
            // MinDragScale and MaxDragScale are written and read as separate floats, with no
            // ordering check between them.
            e.AddProperty("MinDragScale", "System.Single", typeof(Single), null);
            e.AddProperty("MaxDragScale", "System.Single", typeof(Single), null);
            e.AddProperty("BackAfterDrag", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("PassThrough", "System.Boolean", typeof(Boolean), null);
            // Tags is the first entry with a non-null fourth argument: a lambda returning a new
            // empty string array. Only Tags, Transform, Childs and Components supply such a
            // factory, and each invocation builds a fresh instance rather than returning one
            // shared value.
            e.AddProperty("Tags", "System.String[]", typeof(String[]), new Func<object>(() => new String[0]));
            e.AddProperty("Expanded", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(ChildsVisibility), null);
            // Layer is a reference to another model object. It is written with WriteRef and cloned
            // with CloneRef rather than being copied field by field here.
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Locked", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(Boolean), null);
            // The Transform factory returns a new ObjectTransform from its parameterless
            // constructor.
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(ObjectTransform), new Func<object>(() => new ObjectTransform()));
            e.AddProperty("Enabled", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(Boolean), null);
            // Behavior is a plain string, while BehaviorOptions next to it is a nested object that
            // is written by reference.
            e.AddProperty("Behavior", "System.String", typeof(String), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
            // Id and Name are stored and cloned as given. The clone therefore keeps the same Id as
            // its source, since CloneMembers assigns it unchanged.
            e.AddProperty("Id", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            // LeftTop and RightBottom appear as Vector entries after the scalar corner floats, so
            // the corner positions are present twice in the stream.
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            // Shapes is declared as an array of UIShape references. Serialize writes it with
            // WriteRefArray and Deserialize reads it back with ReadRefArray1.
            e.AddProperty("Shapes", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]", typeof(UIShape[]), null);
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(List<DragReceiver>), null);
            // Parent points upward and Childs points downward in the object graph. Both are
            // written through reference methods rather than inline.
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            // Childs and Components get factories returning new empty lists. DragReceiversData and
            // ComponentsGroups pass null instead.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<VisualObject>), new Func<object>(() => new List<VisualObject>()));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => new List<ObjectComponent>()));
            // ComponentsGroups is the last entry, matching the last value Serialize writes and the
            // last one Deserialize reads.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<String, ComponentsGroup>), null);
        }
        
        /// <summary>
        /// Returns null for null input, and otherwise a new UISlider filled by CloneMembers. If
        /// value is not a UISlider, CloneMembers returns at once and the caller receives an
        /// untouched default slider rather than an exception.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            UISlider target = new UISlider();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts yield null instead of throwing when an argument is not a UISlider, so
            // the checks below turn a wrong type into a silent no-op.
            UISlider typedSource = source as UISlider;
            UISlider typedTarget = target as UISlider;
            
            // Casting to object forces a plain reference comparison with null, bypassing any ==
            // operator the model types might overload.
            if ((object)typedSource == null) return;
            if ((object)typedTarget == null) return;
            
            // The pairing is registered before any member is copied, so it already exists when the
            // CloneUrl, CloneRef and CloneRefList calls below run. Moving this call after them
            // would leave the pair unregistered during those calls.
            e.RegisterClone(source, typedTarget);
            
            // Enum and float members are value types, so direct assignment gives the target its
            // own copies, and later changes to the source do not reach it.
            typedTarget.Orientation = typedSource.Orientation;
            // Value is copied before Min and Max, with no clamping here. A source Value outside
            // its range stays outside in the clone.
            typedTarget.Value = typedSource.Value;
            typedTarget.Min = typedSource.Min;
            typedTarget.Max = typedSource.Max;
            typedTarget.Step = typedSource.Step;
            // Events and the style go through CloneUrl, nested objects through CloneRef,
            // CloneRefList, CloneRefArray or CloneStringRefDictionary, and Tags through
            // CloneStringArray. The method used for each member mirrors the WriteUrl, WriteRef and
            // related call Serialize uses for it.
            typedTarget.Changed = e.CloneUrl<Event>(typedSource.Changed);
            // Style is cloned with its concrete type UIStyleSlider as the type argument, matching
            // the WriteUrl<UIStyleSlider> call in Serialize.
            typedTarget.Style = e.CloneUrl<UIStyleSlider>(typedSource.Style);
            ((UIControl)typedTarget).ShapeType = ((UIControl)typedSource).ShapeType;
            ((UIControl)typedTarget).Width = ((UIControl)typedSource).Width;
            ((UIControl)typedTarget).Height = ((UIControl)typedSource).Height;
            ((ImmediateRenderItem)typedTarget).IgnoreLighting = ((ImmediateRenderItem)typedSource).IgnoreLighting;
            ((VisualControl)typedTarget).DragMode = ((VisualControl)typedSource).DragMode;
            ((VisualControl)typedTarget).Move = e.CloneUrl<Event>(((VisualControl)typedSource).Move);
            ((VisualControl)typedTarget).Down = e.CloneUrl<Event>(((VisualControl)typedSource).Down);
            ((VisualControl)typedTarget).Up = e.CloneUrl<Event>(((VisualControl)typedSource).Up);
            ((VisualControl)typedTarget).Drag = e.CloneUrl<Event>(((VisualControl)typedSource).Drag);
            ((VisualControl)typedTarget).DragStart = e.CloneUrl<Event>(((VisualControl)typedSource).DragStart);
            ((VisualControl)typedTarget).DragEnd = e.CloneUrl<Event>(((VisualControl)typedSource).DragEnd);
            ((VisualControl)typedTarget).EnterReceiver = e.CloneUrl<Event>(((VisualControl)typedSource).EnterReceiver);
            ((VisualControl)typedTarget).LeaveReceiver = e.CloneUrl<Event>(((VisualControl)typedSource).LeaveReceiver);
            ((VisualControl)typedTarget).DragRestriction = ((VisualControl)typedSource).DragRestriction;
            ((VisualControl)typedTarget).DragFromX = ((VisualControl)typedSource).DragFromX;
            ((VisualControl)typedTarget).DragFromY = ((VisualControl)typedSource).DragFromY;
            ((VisualControl)typedTarget).DragToX = ((VisualControl)typedSource).DragToX;
            ((VisualControl)typedTarget).DragToY = ((VisualControl)typedSource).DragToY;
            ((VisualControl)typedTarget).Draggable = ((VisualControl)typedSource).Draggable;
            ((VisualControl)typedTarget).AllowDragRotation = ((VisualControl)typedSource).AllowDragRotation;
            ((VisualControl)typedTarget).AllowDragScale = ((VisualControl)typedSource).AllowDragScale;
            ((VisualControl)typedTarget).MinDragScale = ((VisualControl)typedSource).MinDragScale;
            ((VisualControl)typedTarget).MaxDragScale = ((VisualControl)typedSource).MaxDragScale;
            ((VisualControl)typedTarget).BackAfterDrag = ((VisualControl)typedSource).BackAfterDrag;
            ((VisualControl)typedTarget).PassThrough = ((VisualControl)typedSource).PassThrough;
            ((VisualObject)typedTarget).Tags = e.CloneStringArray(((VisualObject)typedSource).Tags);
            ((VisualObject)typedTarget).Expanded = ((VisualObject)typedSource).Expanded;
            ((VisualObject)typedTarget).AnchorLeft = ((VisualObject)typedSource).AnchorLeft;
            ((VisualObject)typedTarget).AnchorTop = ((VisualObject)typedSource).AnchorTop;
            ((VisualObject)typedTarget).AnchorRight = ((VisualObject)typedSource).AnchorRight;
            ((VisualObject)typedTarget).AnchorBottom = ((VisualObject)typedSource).AnchorBottom;
            ((VisualObject)typedTarget).AdditiveBlend = ((VisualObject)typedSource).AdditiveBlend;
            ((VisualObject)typedTarget).OptimizeTransform = ((VisualObject)typedSource).OptimizeTransform;
            ((VisualObject)typedTarget).UserInteractions = ((VisualObject)typedSource).UserInteractions;
            ((VisualObject)typedTarget).ChildsVisibility = ((VisualObject)typedSource).ChildsVisibility;
            ((VisualObject)typedTarget).Layer = e.CloneRef<Layer>(((VisualObject)typedSource).Layer);
            ((VisualObject)typedTarget).Color = ((VisualObject)typedSource).Color;
            ((VisualObject)typedTarget).Visible = ((VisualObject)typedSource).Visible;
            ((VisualObject)typedTarget).Locked = ((VisualObject)typedSource).Locked;
            ((VisualObject)typedTarget).StaticRendering = ((VisualObject)typedSource).StaticRendering;
            ((VisualObject)typedTarget).Transform = e.CloneRef<ObjectTransform>(((VisualObject)typedSource).Transform);
            ((VisualObject)typedTarget).Enabled = ((VisualObject)typedSource).Enabled;
            ((VisualObject)typedTarget).HighLighted = ((VisualObject)typedSource).HighLighted;
            ((VisualObject)typedTarget).HighLightColor = ((VisualObject)typedSource).HighLightColor;
            ((VisualObject)typedTarget).DynamicBody = ((VisualObject)typedSource).DynamicBody;
            ((VisualObject)typedTarget).FixedRotation = ((VisualObject)typedSource).FixedRotation;
            ((BasicSceneObject)typedTarget).Behavior = ((BasicSceneObject)typedSource).Behavior;
            ((BasicSceneObject)typedTarget).BehaviorOptions = e.CloneRef<BehaviorOptions>(((BasicSceneObject)typedSource).BehaviorOptions);
            ((BasicSceneObject)typedTarget).NativeDataModel = e.CloneRef<ObjectNativeDataModel>(((BasicSceneObject)typedSource).NativeDataModel);
            ((BasicSceneObject)typedTarget).EnableBehavior = ((BasicSceneObject)typedSource).EnableBehavior;
            ((BasicObject)typedTarget).MetaData = e.CloneRef<ObjectsMetaData>(((BasicObject)typedSource).MetaData);
            ((BasicObject)typedTarget).Id = ((BasicObject)typedSource).Id;
            ((BasicObject)typedTarget).Name = ((BasicObject)typedSource).Name;
            ((UIControl)typedTarget).LeftTop = ((UIControl)typedSource).LeftTop;
            ((UIControl)typedTarget).RightBottom = ((UIControl)typedSource).RightBottom;
            ((UIControl)typedTarget).Shapes = e.CloneRefArray<UIShape>(((UIControl)typedSource).Shapes);
            ((VisualControl)typedTarget).DragReceiversData = e.CloneRefList<DragReceiver>(((VisualControl)typedSource).DragReceiversData);
            ((VisualObject)typedTarget).Parent = e.CloneRef<VisualObject>(((VisualObject)typedSource).Parent);
            ((VisualObject)typedTarget).Childs = e.CloneRefList<VisualObject>(((VisualObject)typedSource).Childs);
            ((BasicSceneObject)typedTarget).Components = e.CloneRefList<ObjectComponent>(((BasicSceneObject)typedSource).Components);
            ((BasicSceneObject)typedTarget).ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(((BasicSceneObject)typedSource).ComponentsGroups);
        }
        
        /// <summary>
        /// Each Write call passes only a value, so the reader recovers members purely by their
        /// position. The sequence below must match SerializeHeader and Deserialize exactly.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // A hard cast: a value that is not a UISlider throws InvalidCastException, and a null
            // value throws NullReferenceException at the first member access.
            UISlider typedValue = (UISlider)value;
            // Enums are converted to Int32 explicitly, so the stored form is the numeric enum
            // value. Renumbering enum members changes how existing data is read back.
            e.Write((Int32)typedValue.Orientation);
            // The explicit (Single) casts fix which Write overload is chosen for each member.
            e.Write((Single)typedValue.Value);
            e.Write((Single)typedValue.Min);
            e.Write((Single)typedValue.Max);
            e.Write((Single)typedValue.Step);
            // Event and UIStyleSlider members use WriteUrl, and Deserialize reads them back with
            // ReadUrl in the same positions.
            e.WriteUrl<Event>(typedValue.Changed);
            e.WriteUrl<UIStyleSlider>(typedValue.Style);
            e.Write((Int32)((UIControl)typedValue).ShapeType);
            // The four corner floats come from LeftTopX, LeftTopY, RightBottomX and RightBottomY,
            // not from Width and Height. Deserialize derives Width and Height from them.
            e.Write((Single)((UIControl)typedValue).LeftTopX);
            e.Write((Single)((UIControl)typedValue).LeftTopY);
            e.Write((Single)((UIControl)typedValue).RightBottomX);
            e.Write((Single)((UIControl)typedValue).RightBottomY);
            // IgnoreLighting belongs to ImmediateRenderItem, hence the cast. Casts like this only
            // select the member; the same object is being written.
            e.Write((Boolean)((ImmediateRenderItem)typedValue).IgnoreLighting);
            e.Write((Int32)((VisualControl)typedValue).DragMode);
            e.WriteUrl<Event>(((VisualControl)typedValue).Move);
            e.WriteUrl<Event>(((VisualControl)typedValue).Down);
            e.WriteUrl<Event>(((VisualControl)typedValue).Up);
            e.WriteUrl<Event>(((VisualControl)typedValue).Drag);
            e.WriteUrl<Event>(((VisualControl)typedValue).DragStart);
            e.WriteUrl<Event>(((VisualControl)typedValue).DragEnd);
            e.WriteUrl<Event>(((VisualControl)typedValue).EnterReceiver);
            e.WriteUrl<Event>(((VisualControl)typedValue).LeaveReceiver);
            e.Write((Boolean)((VisualControl)typedValue).DragRestriction);
            e.Write((Single)((VisualControl)typedValue).DragFromX);
            e.Write((Single)((VisualControl)typedValue).DragFromY);
            e.Write((Single)((VisualControl)typedValue).DragToX);
            e.Write((Single)((VisualControl)typedValue).DragToY);
            e.Write((Boolean)((VisualControl)typedValue).Draggable);
            e.Write((Boolean)((VisualControl)typedValue).AllowDragRotation);
            e.Write((Boolean)((VisualControl)typedValue).AllowDragScale);
            e.Write((Single)((VisualControl)typedValue).MinDragScale);
            e.Write((Single)((VisualControl)typedValue).MaxDragScale);
            e.Write((Boolean)((VisualControl)typedValue).BackAfterDrag);
            e.Write((Boolean)((VisualControl)typedValue).PassThrough);
            // Tags goes through WriteStringArray, the counterpart of ReadStringArray1 in
            // Deserialize.
            e.WriteStringArray(((VisualObject)typedValue).Tags);
            e.Write((Boolean)((VisualObject)typedValue).Expanded);
            e.Write((Boolean)((VisualObject)typedValue).AnchorLeft);
            e.Write((Boolean)((VisualObject)typedValue).AnchorTop);
            e.Write((Boolean)((VisualObject)typedValue).AnchorRight);
            e.Write((Boolean)((VisualObject)typedValue).AnchorBottom);
            e.Write((Boolean)((VisualObject)typedValue).AdditiveBlend);
            e.Write((Boolean)((VisualObject)typedValue).OptimizeTransform);
            e.Write((Boolean)((VisualObject)typedValue).UserInteractions);
            e.Write((Int32)((VisualObject)typedValue).ChildsVisibility);
            // Layer is written as a reference, whereas Color just below is stored as a value
            // through the generic Write<Color>.
            e.WriteRef<Layer>(((VisualObject)typedValue).Layer);
            // Color and HighLightColor use Write<Color> and are read back with Read<Color>.
            e.Write<Color>(((VisualObject)typedValue).Color);
            e.Write((Boolean)((VisualObject)typedValue).Visible);
            e.Write((Boolean)((VisualObject)typedValue).Locked);
            e.Write((Boolean)((VisualObject)typedValue).StaticRendering);
            e.WriteRef<ObjectTransform>(((VisualObject)typedValue).Transform);
            e.Write((Boolean)((VisualObject)typedValue).Enabled);
            e.Write((Boolean)((VisualObject)typedValue).HighLighted);
            e.Write<Color>(((VisualObject)typedValue).HighLightColor);
            e.Write((Boolean)((VisualObject)typedValue).DynamicBody);
            e.Write((Boolean)((VisualObject)typedValue).FixedRotation);
            // Behavior, Id and Name use the String overload and come back through ReadString.
            e.Write((String)((BasicSceneObject)typedValue).Behavior);
            e.WriteRef<BehaviorOptions>(((BasicSceneObject)typedValue).BehaviorOptions);
            e.WriteRef<ObjectNativeDataModel>(((BasicSceneObject)typedValue).NativeDataModel);
            e.Write((Boolean)((BasicSceneObject)typedValue).EnableBehavior);
            e.WriteRef<ObjectsMetaData>(((BasicObject)typedValue).MetaData);
            e.Write((String)((BasicObject)typedValue).Id);
            e.Write((String)((BasicObject)typedValue).Name);
            // The corners are written a second time as Vector values. Deserialize assigns these
            // after it has already set Width and Height from the scalar corners.
            e.Write<Vector>(((UIControl)typedValue).LeftTop);
            e.Write<Vector>(((UIControl)typedValue).RightBottom);
            // Shapes, DragReceiversData, Childs and Components are collections whose elements are
            // written through the array or list variant of WriteRef.
            e.WriteRefArray<UIShape>(((UIControl)typedValue).Shapes);
            e.WriteRefList<DragReceiver>(((VisualControl)typedValue).DragReceiversData);
            // Parent is written by reference, and together with Childs it ties this slider into
            // the parent and child structure stored in the stream.
            e.WriteRef<VisualObject>(((VisualObject)typedValue).Parent);
            e.WriteRefList<VisualObject>(((VisualObject)typedValue).Childs);
            e.WriteRefList<ObjectComponent>(((BasicSceneObject)typedValue).Components);
            // This is the last value written. Anything appended after it must also be read at the
            // end of Deserialize.
            e.WriteStringRefDictionary<ComponentsGroup>(((BasicSceneObject)typedValue).ComponentsGroups);
        }
        
        /// <summary>
        /// Fills an existing slider in place, reading values in exactly the order Serialize wrote
        /// them. No read value is checked here, so a stream written with a different member list
        /// misreads every field after the first difference.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // The same hard cast as in Serialize: a null value or one that is not a UISlider
            // throws before anything is read.
            UISlider typedValue = (UISlider)value;
            // The integer is read first and then cast to the enum. C# enum casts do no range
            // check, so a number with no matching member is still accepted.
            typedValue.Orientation = (UIControlOerientation)(Int32)e.Read<Int32>();
            // Value, Min and Max are assigned in read order with no clamping, so a stored Value
            // outside Min to Max stays outside.
            typedValue.Value = e.Read<Single>();
            typedValue.Min = e.Read<Single>();
            typedValue.Max = e.Read<Single>();
            typedValue.Step = e.Read<Single>();
            // Changed and Style come back through ReadUrl, pairing with the WriteUrl calls in
            // Serialize.
            typedValue.Changed = e.ReadUrl<Event>();
            typedValue.Style = e.ReadUrl<UIStyleSlider>();
            ((UIControl)typedValue).ShapeType = (UIShapeType)(Int32)e.Read<Int32>();
            // Width and Height are stored as the LeftTopX, LeftTopY, RightBottomX and RightBottomY corners.
            var leftTopX = e.Read<Single>();
            // For example, with stored corners leftTopX 10, leftTopY 50, RightBottomX 110 and
            // RightBottomY 20, Width becomes 110 minus 10, which is 100, and Height becomes 50
            // minus 20, which is 30. The Y subtraction runs top minus bottom, opposite to the X
            // one.
            var leftTopY = e.Read<Single>();
            ((UIControl)typedValue).Width = e.Read<Single>() - leftTopX;
            ((UIControl)typedValue).Height = leftTopY - e.Read<Single>();
            ((ImmediateRenderItem)typedValue).IgnoreLighting = e.Read<Boolean>();
            ((VisualControl)typedValue).DragMode = (DragMode)(Int32)e.Read<Int32>();
            ((VisualControl)typedValue).Move = e.ReadUrl<Event>();
            ((VisualControl)typedValue).Down = e.ReadUrl<Event>();
            ((VisualControl)typedValue).Up = e.ReadUrl<Event>();
            ((VisualControl)typedValue).Drag = e.ReadUrl<Event>();
            ((VisualControl)typedValue).DragStart = e.ReadUrl<Event>();
            ((VisualControl)typedValue).DragEnd = e.ReadUrl<Event>();
            ((VisualControl)typedValue).EnterReceiver = e.ReadUrl<Event>();
            ((VisualControl)typedValue).LeaveReceiver = e.ReadUrl<Event>();
            ((VisualControl)typedValue).DragRestriction = e.Read<Boolean>();
            ((VisualControl)typedValue).DragFromX = e.Read<Single>();
            ((VisualControl)typedValue).DragFromY = e.Read<Single>();
            ((VisualControl)typedValue).DragToX = e.Read<Single>();
            ((VisualControl)typedValue).DragToY = e.Read<Single>();
            ((VisualControl)typedValue).Draggable = e.Read<Boolean>();
            ((VisualControl)typedValue).AllowDragRotation = e.Read<Boolean>();
            ((VisualControl)typedValue).AllowDragScale = e.Read<Boolean>();
            ((VisualControl)typedValue).MinDragScale = e.Read<Single>();
            ((VisualControl)typedValue).MaxDragScale = e.Read<Single>();
            ((VisualControl)typedValue).BackAfterDrag = e.Read<Boolean>();
            ((VisualControl)typedValue).PassThrough = e.Read<Boolean>();
            ((VisualObject)typedValue).Tags = e.ReadStringArray1();
            ((VisualObject)typedValue).Expanded = e.Read<Boolean>();
            ((VisualObject)typedValue).AnchorLeft = e.Read<Boolean>();
            ((VisualObject)typedValue).AnchorTop = e.Read<Boolean>();
            ((VisualObject)typedValue).AnchorRight = e.Read<Boolean>();
            ((VisualObject)typedValue).AnchorBottom = e.Read<Boolean>();
            ((VisualObject)typedValue).AdditiveBlend = e.Read<Boolean>();
            ((VisualObject)typedValue).OptimizeTransform = e.Read<Boolean>();
            ((VisualObject)typedValue).UserInteractions = e.Read<Boolean>();
            ((VisualObject)typedValue).ChildsVisibility = (ChildsVisibility)(Int32)e.Read<Int32>();
            ((VisualObject)typedValue).Layer = e.ReadRef<Layer>();
            ((VisualObject)typedValue).Color = e.Read<Color>();
            ((VisualObject)typedValue).Visible = e.Read<Boolean>();
            ((VisualObject)typedValue).Locked = e.Read<Boolean>();
            ((VisualObject)typedValue).StaticRendering = e.Read<Boolean>();
            ((VisualObject)typedValue).Transform = e.ReadRef<ObjectTransform>();
            ((VisualObject)typedValue).Enabled = e.Read<Boolean>();
            ((VisualObject)typedValue).HighLighted = e.Read<Boolean>();
            ((VisualObject)typedValue).HighLightColor = e.Read<Color>();
            ((VisualObject)typedValue).DynamicBody = e.Read<Boolean>();
            ((VisualObject)typedValue).FixedRotation = e.Read<Boolean>();
            ((BasicSceneObject)typedValue).Behavior = e.ReadString();
            ((BasicSceneObject)typedValue).BehaviorOptions = e.ReadRef<BehaviorOptions>();
            ((BasicSceneObject)typedValue).NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            ((BasicSceneObject)typedValue).EnableBehavior = e.Read<Boolean>();
            ((BasicObject)typedValue).MetaData = e.ReadRef<ObjectsMetaData>();
            ((BasicObject)typedValue).Id = e.ReadString();
            ((BasicObject)typedValue).Name = e.ReadString();
            ((UIControl)typedValue).LeftTop = e.Read<Vector>();
            ((UIControl)typedValue).RightBottom = e.Read<Vector>();
            ((UIControl)typedValue).Shapes = e.ReadRefArray1<UIShape>();
            ((VisualControl)typedValue).DragReceiversData = e.ReadRefList<DragReceiver>();
            ((VisualObject)typedValue).Parent = e.ReadRef<VisualObject>();
            ((VisualObject)typedValue).Childs = e.ReadRefList<VisualObject>();
            ((BasicSceneObject)typedValue).Components = e.ReadRefList<ObjectComponent>();
            ((BasicSceneObject)typedValue).ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
