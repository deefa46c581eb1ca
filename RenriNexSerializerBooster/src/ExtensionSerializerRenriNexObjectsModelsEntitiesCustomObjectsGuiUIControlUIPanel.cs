/*
 * Maps the UIPanel type onto a static serialization engine. It creates blank panels, describes
 * their stored properties by name and type, copies one panel onto another, and writes and reads a
 * panel's members as one flat ordered sequence. SerializeHeader, Serialize and Deserialize each
 * walk the members in the same fixed order. Deserialize reads back exactly what Serialize wrote,
 * so adding, removing or moving a member in one method needs the same change in the other two.
 * Cloning goes through Clone, which builds a fresh panel and hands it to CloneMembers, and the
 * CloneArgs object carries the clone bookkeeping through every nested helper call. Deserialize
 * fills a panel it is given, such as one made by Instanciate, rather than creating its own.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// One object fills all three roles, and it declares no fields, so a single instance holds no
    /// state between calls and can be reused for any number of panels.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIPanel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new UIPanel built with its parameterless constructor, so every member starts
        /// at whatever that constructor sets. Deserialize can then fill it in place.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel();
        }

        /// <summary>
        /// Declares each stored member in the same order that Serialize writes and Deserialize
        /// reads them. Each call passes the member name, the type name as text, the runtime Type,
        /// and an optional delegate.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("StyleResource", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground), null);
            e.AddProperty("ShapeType", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType), null);
            e.AddProperty("LeftTopX", "System.Single", typeof(Single), null);
            e.AddProperty("LeftTopY", "System.Single", typeof(Single), null);
            e.AddProperty("RightBottomX", "System.Single", typeof(Single), null);
            e.AddProperty("RightBottomY", "System.Single", typeof(Single), null);
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode), null);
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("DragRestriction", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DragFromX", "System.Single", typeof(Single), null);
            e.AddProperty("DragFromY", "System.Single", typeof(Single), null);
            e.AddProperty("DragToX", "System.Single", typeof(Single), null);
            e.AddProperty("DragToY", "System.Single", typeof(Single), null);
            e.AddProperty("Draggable", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AllowDragRotation", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AllowDragScale", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("MinDragScale", "System.Single", typeof(Single), null);
            e.AddProperty("MaxDragScale", "System.Single", typeof(Single), null);
            e.AddProperty("BackAfterDrag", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("PassThrough", "System.Boolean", typeof(Boolean), null);
            // Tags is one of four members given a delegate that builds a fresh value: an empty
            // string array here, a new ObjectTransform for Transform, and empty lists for Childs
            // and Components. Every other member passes null.
            e.AddProperty("Tags", "System.String[]", typeof(String[]), new Func<object>(() => new string[] {}));
            e.AddProperty("Expanded", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Locked", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => new RenriNex.Objects.Models.ObjectTransform()));
            e.AddProperty("Enabled", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Behavior", "System.String", typeof(String), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Shapes", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]), null);
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>()));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// Returns null for a null input. Otherwise it returns a new UIPanel whose members
        /// CloneMembers copies from value. If value is not null but is also not a UIPanel,
        /// CloneMembers returns at once and the result is a panel holding only its constructor
        /// defaults.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var clone = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel();
            CloneMembers(value, clone, e);
            return clone;
        }

        /// <summary>
        /// Copies every member of source onto target through the helpers on e. Bools, floats,
        /// enums, colours, vectors and single strings are assigned directly. Resources and events
        /// go through CloneUrl, object references through CloneRef, and the array, lists and
        /// dictionary through their matching helpers.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel;
            var trg = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel;
            // If either argument fails the UIPanel cast, the call ends silently: nothing is
            // registered and target is left as it was.
            if (src == null)
                return;
            if (trg == null)
                return;
            // The pairing of source with its clone is recorded before any member is copied. It
            // therefore already exists when the Parent and Childs references further down, which
            // can lead back to this panel, are passed to CloneRef.
            e.RegisterClone(source, trg);

            trg.StyleResource = e.CloneUrl<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(src.StyleResource);
            trg.ShapeType = src.ShapeType;
            // Width and Height are copied here, while the header and the stream use the four
            // corner coordinates instead. Deserialize turns those corners back into Width and
            // Height.
            trg.Width = src.Width;
            trg.Height = src.Height;
            trg.IgnoreLighting = src.IgnoreLighting;
            trg.DragMode = src.DragMode;
            trg.Move = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.Move);
            trg.Down = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.Down);
            trg.Up = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.Up);
            trg.Drag = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.Drag);
            trg.DragStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.DragStart);
            trg.DragEnd = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.DragEnd);
            trg.EnterReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.EnterReceiver);
            trg.LeaveReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.LeaveReceiver);
            trg.DragRestriction = src.DragRestriction;
            trg.DragFromX = src.DragFromX;
            trg.DragFromY = src.DragFromY;
            trg.DragToX = src.DragToX;
            trg.DragToY = src.DragToY;
            trg.Draggable = src.Draggable;
            trg.AllowDragRotation = src.AllowDragRotation;
            trg.AllowDragScale = src.AllowDragScale;
            trg.MinDragScale = src.MinDragScale;
            trg.MaxDragScale = src.MaxDragScale;
            trg.BackAfterDrag = src.BackAfterDrag;
            trg.PassThrough = src.PassThrough;
            // Tags goes through CloneStringArray rather than plain assignment, unlike the single
            // strings Behavior, Id and Name further down.
            trg.Tags = e.CloneStringArray(src.Tags);
            trg.Expanded = src.Expanded;
            trg.AnchorLeft = src.AnchorLeft;
            trg.AnchorTop = src.AnchorTop;
            trg.AnchorRight = src.AnchorRight;
            trg.AnchorBottom = src.AnchorBottom;
            trg.AdditiveBlend = src.AdditiveBlend;
            trg.OptimizeTransform = src.OptimizeTransform;
            trg.UserInteractions = src.UserInteractions;
            trg.ChildsVisibility = src.ChildsVisibility;
            // Layer, Transform, BehaviorOptions, NativeDataModel and MetaData are object
            // references, so each is passed through CloneRef instead of being assigned directly.
            trg.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(src.Layer);
            trg.Color = src.Color;
            trg.Visible = src.Visible;
            trg.Locked = src.Locked;
            trg.StaticRendering = src.StaticRendering;
            trg.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(src.Transform);
            trg.Enabled = src.Enabled;
            trg.HighLighted = src.HighLighted;
            trg.HighLightColor = src.HighLightColor;
            trg.DynamicBody = src.DynamicBody;
            trg.FixedRotation = src.FixedRotation;
            trg.Behavior = src.Behavior;
            trg.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(src.BehaviorOptions);
            trg.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(src.NativeDataModel);
            trg.EnableBehavior = src.EnableBehavior;
            trg.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
            trg.Id = src.Id;
            trg.Name = src.Name;
            trg.LeftTop = src.LeftTop;
            trg.RightBottom = src.RightBottom;
            // The Shapes array uses CloneRefArray and each list uses CloneRefList, all sharing the
            // same CloneArgs as the single references above.
            trg.Shapes = e.CloneRefArray<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>(src.Shapes);
            trg.DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(src.DragReceiversData);
            trg.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.Parent);
            trg.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(src.Childs);
            trg.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(src.Components);
            trg.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(src.ComponentsGroups);
        }

        /// <summary>
        /// Writes the panel member by member in header order. The value is cast without a check, so
        /// a non-UIPanel throws InvalidCastException and a null value throws NullReferenceException
        /// at the first member access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel)value;

            // StyleResource and the eight event members are written with WriteUrl, which
            // Deserialize mirrors with ReadUrl. The reference members further down use WriteRef
            // and ReadRef instead.
            e.WriteUrl<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(p.StyleResource);
            // Enums are written as their int value. For example, a ShapeType whose underlying
            // value is 2 goes out as the int 2 and comes back through the matching int read.
            e.Write((int)p.ShapeType);
            // The panel's extent is stored as four corner floats rather than as the Width and
            // Height that cloning copies. Deserialize reads these four values in this order to
            // rebuild Width and Height.
            e.Write(p.LeftTopX);
            e.Write(p.LeftTopY);
            e.Write(p.RightBottomX);
            e.Write(p.RightBottomY);
            e.Write(p.IgnoreLighting);
            e.Write((int)p.DragMode);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.Move);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.Down);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.Up);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.Drag);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.DragStart);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.DragEnd);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.EnterReceiver);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(p.LeaveReceiver);
            e.Write(p.DragRestriction);
            e.Write(p.DragFromX);
            e.Write(p.DragFromY);
            e.Write(p.DragToX);
            e.Write(p.DragToY);
            e.Write(p.Draggable);
            e.Write(p.AllowDragRotation);
            e.Write(p.AllowDragScale);
            e.Write(p.MinDragScale);
            e.Write(p.MaxDragScale);
            e.Write(p.BackAfterDrag);
            e.Write(p.PassThrough);
            // Tags is written with WriteStringArray and read back with ReadStringArray1.
            e.WriteStringArray(p.Tags);
            e.Write(p.Expanded);
            e.Write(p.AnchorLeft);
            e.Write(p.AnchorTop);
            e.Write(p.AnchorRight);
            e.Write(p.AnchorBottom);
            e.Write(p.AdditiveBlend);
            e.Write(p.OptimizeTransform);
            e.Write(p.UserInteractions);
            e.Write((int)p.ChildsVisibility);
            e.WriteRef<RenriNex.Objects.Models.Layer>(p.Layer);
            // Color, HighLightColor, LeftTop and RightBottom use the generic Write overload with
            // an explicit type argument. Deserialize matches each with Read of the same type.
            e.Write<RenriNex.Mathematics.Color>(p.Color);
            e.Write(p.Visible);
            e.Write(p.Locked);
            e.Write(p.StaticRendering);
            e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(p.Transform);
            e.Write(p.Enabled);
            e.Write(p.HighLighted);
            e.Write<RenriNex.Mathematics.Color>(p.HighLightColor);
            e.Write(p.DynamicBody);
            e.Write(p.FixedRotation);
            // Behavior, Id and Name are strings written through Write and read back with
            // ReadString.
            e.Write(p.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(p.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(p.NativeDataModel);
            e.Write(p.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(p.MetaData);
            e.Write(p.Id);
            e.Write(p.Name);
            e.Write<RenriNex.Mathematics.Vector>(p.LeftTop);
            e.Write<RenriNex.Mathematics.Vector>(p.RightBottom);
            // The last six members are written with the array, list and string-keyed dictionary
            // writers. Deserialize reads them with the matching readers in the same order.
            e.WriteRefArray<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>(p.Shapes);
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(p.DragReceiversData);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Parent);
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Childs);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(p.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(p.ComponentsGroups);
        }

        /// <summary>
        /// Fills the given panel in place from e, taking values in exactly the order Serialize
        /// wrote them. A read out of sequence would shift every later member onto the wrong stored
        /// value. A value that is not a UIPanel throws InvalidCastException at the cast.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel)value;

            p.StyleResource = e.ReadUrl<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>();
            // ShapeType is cast straight from the int, whereas DragMode and ChildsVisibility
            // further down first narrow it to byte.
            p.ShapeType = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)e.Read<int>();
            // Width and Height are stored as the LeftTopX, LeftTopY, RightBottomX and RightBottomY corners.
            var leftTopX = e.Read<Single>();
            var leftTopY = e.Read<Single>();
            // Width is RightBottomX minus LeftTopX. For example, stored corners LeftTopX 10 and
            // RightBottomX 110 give a Width of 100. This read must come after the two LeftTop
            // reads to follow the stream order.
            p.Width = e.Read<Single>() - leftTopX;
            // Height runs the other way, LeftTopY minus RightBottomY. For example, LeftTopY 50 and
            // RightBottomY -30 give a Height of 80. If the stored corners are swapped the result
            // is negative, since nothing here clamps it.
            p.Height = leftTopY - e.Read<Single>();
            p.IgnoreLighting = e.Read<Boolean>();
            // The int is narrowed to byte before the enum cast, so only its low eight bits are
            // kept. A stored 3 gives DragMode value 3, and 259 would also give 3.
            p.DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)(byte)e.Read<int>();
            p.Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            p.DragRestriction = e.Read<Boolean>();
            p.DragFromX = e.Read<Single>();
            p.DragFromY = e.Read<Single>();
            p.DragToX = e.Read<Single>();
            p.DragToY = e.Read<Single>();
            p.Draggable = e.Read<Boolean>();
            p.AllowDragRotation = e.Read<Boolean>();
            p.AllowDragScale = e.Read<Boolean>();
            p.MinDragScale = e.Read<Single>();
            p.MaxDragScale = e.Read<Single>();
            p.BackAfterDrag = e.Read<Boolean>();
            p.PassThrough = e.Read<Boolean>();
            p.Tags = e.ReadStringArray1();
            p.Expanded = e.Read<Boolean>();
            p.AnchorLeft = e.Read<Boolean>();
            p.AnchorTop = e.Read<Boolean>();
            p.AnchorRight = e.Read<Boolean>();
            p.AnchorBottom = e.Read<Boolean>();
            p.AdditiveBlend = e.Read<Boolean>();
            p.OptimizeTransform = e.Read<Boolean>();
            p.UserInteractions = e.Read<Boolean>();
            // ChildsVisibility is narrowed to byte in the same way as DragMode, keeping only the
            // low eight bits of the stored int.
            p.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(byte)e.Read<int>();
            p.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            p.Color = e.Read<RenriNex.Mathematics.Color>();
            p.Visible = e.Read<Boolean>();
            p.Locked = e.Read<Boolean>();
            p.StaticRendering = e.Read<Boolean>();
            p.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            p.Enabled = e.Read<Boolean>();
            p.HighLighted = e.Read<Boolean>();
            p.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            p.DynamicBody = e.Read<Boolean>();
            p.FixedRotation = e.Read<Boolean>();
            p.Behavior = e.ReadString();
            p.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            p.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            p.EnableBehavior = e.Read<Boolean>();
            p.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            p.Id = e.ReadString();
            p.Name = e.ReadString();
            p.LeftTop = e.Read<RenriNex.Mathematics.Vector>();
            p.RightBottom = e.Read<RenriNex.Mathematics.Vector>();
            // Shapes is read with ReadRefArray1, the reader that matches WriteRefArray in
            // Serialize.
            p.Shapes = e.ReadRefArray1<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>();
            p.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
            p.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            p.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
            p.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // The string-keyed dictionary is the final member, so any member that Serialize writes
            // after it would need a matching read after this line.
            p.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
