/*
 * Connects UIButton to the RenriNex static serialization framework. It creates empty buttons,
 * publishes a schema of named and typed properties with optional defaults, deep-copies buttons
 * through a CloneArgs context, and writes and reads a button's members as a flat positional
 * stream. SerializeHeader, Serialize and Deserialize all walk the same members in the same order.
 * Members are written and read without names, so any change to one of Serialize or Deserialize
 * must be mirrored in the other at the same position, and the header should follow it. Cloning
 * copies the live Width and Height members, while the header and the stream carry four corner
 * coordinates that Deserialize turns back into Width and Height.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Objects.Models.Resources.Styles;
using Vector = RenriNex.Mathematics.Vector;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Extension serializer for object RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIButton : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a fresh UIButton built by its parameterless constructor, with nothing read or
        /// copied into it yet.
        /// </summary>
        public object Instanciate()
        {
            return new UIButton();
        }

        /// <summary>
        /// Describes each stored member by name, full type name and runtime Type, in the same order
        /// that Serialize writes them. The optional fourth argument is a default. TextColor and
        /// TextScale take plain values. Tags, Transform, Childs and Components take factory
        /// lambdas, which build a new array, transform or list on each call instead of handing out
        /// one shared instance.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("CanBeChecked", "System.Boolean", typeof(bool));
            e.AddProperty("Checked", "System.Boolean", typeof(bool));
            e.AddProperty("AllowClick", "System.Boolean", typeof(bool));
            e.AddProperty("Icon", "RenriNex.Objects.Models.Components.SpriteImageComponent", typeof(SpriteImageComponent));
            e.AddProperty("Style", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton", typeof(UIStyleButton));
            e.AddProperty("Click", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("StyleResource", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton", typeof(ResourceStyleButton));
            e.AddProperty("MultyLineSettings", "RenriNex.Objects.Models.Resources.Styles.MultyLineSettings", typeof(MultyLineSettings));
            e.AddProperty("Text", "System.String", typeof(String));
            e.AddProperty("TextComponent", "RenriNex.Objects.Models.Components.TextComponent", typeof(TextComponent));
            e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(UIStyleShift));
            e.AddProperty("TextColor", "RenriNex.Mathematics.Color", typeof(Color), Color.White);
            e.AddProperty("TextScale", "System.Single", typeof(float), 1f);
            e.AddProperty("ShapeType", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType", typeof(UIShapeType));
            // The size appears here as four corner coordinates, not as Width and Height. These
            // names match the values Serialize writes and Deserialize converts back.
            e.AddProperty("LeftTopX", "System.Single", typeof(float));
            e.AddProperty("LeftTopY", "System.Single", typeof(float));
            e.AddProperty("RightBottomX", "System.Single", typeof(float));
            e.AddProperty("RightBottomY", "System.Single", typeof(float));
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool));
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(DragMode));
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Event));
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Event));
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
            e.AddProperty("Tags", "System.String[]", typeof(string[]), () => { return new string[0];});
            e.AddProperty("Expanded", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool));
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool));
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool));
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool));
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(ChildsVisibility));
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(Layer));
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color));
            e.AddProperty("Visible", "System.Boolean", typeof(bool));
            e.AddProperty("Locked", "System.Boolean", typeof(bool));
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool));
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(ObjectTransform), () => { return new ObjectTransform(); });
            e.AddProperty("Enabled", "System.Boolean", typeof(bool));
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool));
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(Color));
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool));
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool));
            e.AddProperty("Behavior", "System.String", typeof(String));
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions));
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel));
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool));
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData));
            e.AddProperty("Id", "System.String", typeof(String));
            e.AddProperty("Name", "System.String", typeof(String));
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(Vector));
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(Vector));
            e.AddProperty("Shapes", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]", typeof(UIShape[]));
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(List<DragReceiver>));
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject));
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<VisualObject>), () => { return new List<VisualObject>(); });
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), () => { return new List<ObjectComponent>(); });
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<String, ComponentsGroup>));
        }

        /// <summary>
        /// A null value clones to null. Any other value gets a new UIButton filled by CloneMembers.
        /// If value is not a UIButton, the as cast there yields null and the new button is returned
        /// with only its constructor defaults.
        /// </summary>
        public Object Clone(Object value, CloneArgs e)
        {
            if (value==null) { return null; }
            var newobj = new UIButton();
            CloneMembers(value, newobj, e);
            return newobj;
        }

        public void CloneMembers(Object source, Object target, CloneArgs e)
        {
            // Both casts use as, so a source or target of another type gives null. The method then
            // returns before registering or copying anything, and the target keeps its current
            // values.
            var srcobj = source as UIButton;
            var trgobj = target as UIButton;

            if (srcobj == null) { return; }
            if (trgobj == null) { return; }

            // The source-to-clone pair is recorded in the context before any member is copied, so
            // the mapping already exists when the reference-cloning calls further down run.
            e.RegisterClone(source, trgobj);
            // Bools, floats, enums and strings are assigned directly. .NET strings are immutable,
            // so a shared string reference cannot carry a later change from one button to the
            // other.
            trgobj.CanBeChecked = srcobj.CanBeChecked;
            trgobj.Checked = srcobj.Checked;
            trgobj.AllowClick = srcobj.AllowClick;
            // Members that Serialize writes with WriteRef are cloned with CloneRef. The members
            // written with WriteUrl are cloned with CloneUrl: Style, StyleResource and every
            // event. The pairing holds member by member through the rest of this method.
            trgobj.Icon = e.CloneRef<SpriteImageComponent>(srcobj.Icon);
            trgobj.Style = e.CloneUrl<UIStyleButton>(srcobj.Style);
            trgobj.Click = e.CloneUrl<Event>(srcobj.Click);
            trgobj.StyleResource = e.CloneUrl<ResourceStyleButton>(srcobj.StyleResource);
            trgobj.MultyLineSettings = e.CloneRef<MultyLineSettings>(srcobj.MultyLineSettings);
            trgobj.Text = srcobj.Text;
            trgobj.TextComponent = e.CloneRef<TextComponent>(srcobj.TextComponent);
            trgobj.Padding = e.CloneRef<UIStyleShift>(srcobj.Padding);
            trgobj.TextColor = srcobj.TextColor;
            trgobj.TextScale = srcobj.TextScale;
            trgobj.ShapeType = srcobj.ShapeType;
            // The size is copied as Width and Height here, whereas the header and the stream use
            // the LeftTopX, LeftTopY, RightBottomX and RightBottomY coordinates.
            trgobj.Width = srcobj.Width;
            trgobj.Height = srcobj.Height;
            trgobj.IgnoreLighting = srcobj.IgnoreLighting;
            trgobj.DragMode = srcobj.DragMode;
            trgobj.Move = e.CloneUrl<Event>(srcobj.Move);
            trgobj.Down = e.CloneUrl<Event>(srcobj.Down);
            trgobj.Up = e.CloneUrl<Event>(srcobj.Up);
            trgobj.Drag = e.CloneUrl<Event>(srcobj.Drag);
            trgobj.DragStart = e.CloneUrl<Event>(srcobj.DragStart);
            trgobj.DragEnd = e.CloneUrl<Event>(srcobj.DragEnd);
            trgobj.EnterReceiver = e.CloneUrl<Event>(srcobj.EnterReceiver);
            trgobj.LeaveReceiver = e.CloneUrl<Event>(srcobj.LeaveReceiver);
            trgobj.DragRestriction = srcobj.DragRestriction;
            trgobj.DragFromX = srcobj.DragFromX;
            trgobj.DragFromY = srcobj.DragFromY;
            trgobj.DragToX = srcobj.DragToX;
            trgobj.DragToY = srcobj.DragToY;
            trgobj.Draggable = srcobj.Draggable;
            trgobj.AllowDragRotation = srcobj.AllowDragRotation;
            trgobj.AllowDragScale = srcobj.AllowDragScale;
            trgobj.MinDragScale = srcobj.MinDragScale;
            trgobj.MaxDragScale = srcobj.MaxDragScale;
            trgobj.BackAfterDrag = srcobj.BackAfterDrag;
            trgobj.PassThrough = srcobj.PassThrough;
            trgobj.Tags = e.CloneStringArray(srcobj.Tags);
            trgobj.Expanded = srcobj.Expanded;
            trgobj.AnchorLeft = srcobj.AnchorLeft;
            trgobj.AnchorTop = srcobj.AnchorTop;
            trgobj.AnchorRight = srcobj.AnchorRight;
            trgobj.AnchorBottom = srcobj.AnchorBottom;
            trgobj.AdditiveBlend = srcobj.AdditiveBlend;
            trgobj.OptimizeTransform = srcobj.OptimizeTransform;
            trgobj.UserInteractions = srcobj.UserInteractions;
            trgobj.ChildsVisibility = srcobj.ChildsVisibility;
            trgobj.Layer = e.CloneRef<Layer>(srcobj.Layer);
            trgobj.Color = srcobj.Color;
            trgobj.Visible = srcobj.Visible;
            trgobj.Locked = srcobj.Locked;
            trgobj.StaticRendering = srcobj.StaticRendering;
            trgobj.Transform = e.CloneRef<ObjectTransform>(srcobj.Transform);
            trgobj.Enabled = srcobj.Enabled;
            trgobj.HighLighted = srcobj.HighLighted;
            trgobj.HighLightColor = srcobj.HighLightColor;
            trgobj.DynamicBody = srcobj.DynamicBody;
            trgobj.FixedRotation = srcobj.FixedRotation;
            trgobj.Behavior = srcobj.Behavior;
            trgobj.BehaviorOptions = e.CloneRef<BehaviorOptions>(srcobj.BehaviorOptions);
            trgobj.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(srcobj.NativeDataModel);
            trgobj.EnableBehavior = srcobj.EnableBehavior;
            trgobj.MetaData = e.CloneRef<ObjectsMetaData>(srcobj.MetaData);
            trgobj.Id = srcobj.Id;
            trgobj.Name = srcobj.Name;
            trgobj.LeftTop = srcobj.LeftTop;
            trgobj.RightBottom = srcobj.RightBottom;
            // The array, lists and dictionary use the collection-specific helpers of CloneArgs.
            // These line up with WriteRefArray, WriteRefList and WriteStringRefDictionary in
            // Serialize.
            trgobj.Shapes = e.CloneRefArray(srcobj.Shapes);
            trgobj.DragReceiversData = e.CloneRefList(srcobj.DragReceiversData);
            // Parent and Childs are cloned through the same context that received RegisterClone at
            // the top of this method, so this button's own mapping is already recorded when they
            // are processed.
            trgobj.Parent = e.CloneRef<VisualObject>(srcobj.Parent);
            trgobj.Childs = e.CloneRefList(srcobj.Childs);
            trgobj.Components = e.CloneRefList(srcobj.Components);
            trgobj.ComponentsGroups = e.CloneStringRefDictionary(srcobj.ComponentsGroups);
        }

        /// <summary>
        /// Writes every member positionally, without names, in the header's order. The hard cast
        /// throws InvalidCastException for a value that is not a UIButton, and a null value fails
        /// with NullReferenceException at the first member access.
        /// </summary>
        public void Serialize(Object value, SerializeWriter e)
        {
            var obj = (UIButton)value;
            e.Write(obj.CanBeChecked);
            e.Write(obj.Checked);
            e.Write(obj.AllowClick);
            e.WriteRef(obj.Icon);
            e.WriteUrl(obj.Style);
            e.WriteUrl(obj.Click);
            e.WriteUrl(obj.StyleResource);
            e.WriteRef(obj.MultyLineSettings);
            // Strings go out through the general Write and come back through ReadString at the
            // same position in Deserialize.
            e.Write(obj.Text);
            e.WriteRef(obj.TextComponent);
            e.WriteRef(obj.Padding);
            e.Write(obj.TextColor);
            e.Write(obj.TextScale);
            // Enums are stored as their int values. Deserialize casts ShapeType straight back, but
            // it passes DragMode and ChildsVisibility through byte first.
            e.Write((int)obj.ShapeType);
            // The order of these four matters. Deserialize holds the first two as the left-top
            // corner and derives Width and Height by pairing them with the next two.
            e.Write(obj.LeftTopX);
            e.Write(obj.LeftTopY);
            e.Write(obj.RightBottomX);
            e.Write(obj.RightBottomY);
            e.Write(obj.IgnoreLighting);
            e.Write((int)obj.DragMode);
            e.WriteUrl(obj.Move);
            e.WriteUrl(obj.Down);
            e.WriteUrl(obj.Up);
            e.WriteUrl(obj.Drag);
            e.WriteUrl(obj.DragStart);
            e.WriteUrl(obj.DragEnd);
            e.WriteUrl(obj.EnterReceiver);
            e.WriteUrl(obj.LeaveReceiver);
            e.Write(obj.DragRestriction);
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
            // Tags is written with WriteStringArray and read back with ReadStringArray1.
            e.WriteStringArray(obj.Tags);
            e.Write(obj.Expanded);
            e.Write(obj.AnchorLeft);
            e.Write(obj.AnchorTop);
            e.Write(obj.AnchorRight);
            e.Write(obj.AnchorBottom);
            e.Write(obj.AdditiveBlend);
            e.Write(obj.OptimizeTransform);
            e.Write(obj.UserInteractions);
            e.Write((int)obj.ChildsVisibility);
            e.WriteRef(obj.Layer);
            e.Write(obj.Color);
            e.Write(obj.Visible);
            e.Write(obj.Locked);
            e.Write(obj.StaticRendering);
            e.WriteRef(obj.Transform);
            e.Write(obj.Enabled);
            e.Write(obj.HighLighted);
            e.Write(obj.HighLightColor);
            e.Write(obj.DynamicBody);
            e.Write(obj.FixedRotation);
            e.Write(obj.Behavior);
            e.WriteRef(obj.BehaviorOptions);
            e.WriteRef(obj.NativeDataModel);
            e.Write(obj.EnableBehavior);
            e.WriteRef(obj.MetaData);
            e.Write(obj.Id);
            e.Write(obj.Name);
            // The LeftTop and RightBottom vectors come after the scalar corner values written
            // earlier. Deserialize reads them into LeftTop and RightBottom after it has already
            // set Width and Height.
            e.Write(obj.LeftTop);
            e.Write(obj.RightBottom);
            // Collections and the Parent reference close the stream. Each writer call here pairs
            // with the reader at the same position in Deserialize: the Read...1 methods for arrays
            // and lists, and ReadStringRefDictionary for ComponentsGroups.
            e.WriteRefArray(obj.Shapes);
            e.WriteRefList(obj.DragReceiversData);
            e.WriteRef(obj.Parent);
            e.WriteRefList(obj.Childs);
            e.WriteRefList(obj.Components);
            e.WriteStringRefDictionary(obj.ComponentsGroups);
        }

        /// <summary>
        /// Fills an already-created UIButton in place, reading members in the exact order Serialize
        /// wrote them. Nothing in the stream marks member boundaries here, so a read of the wrong
        /// type or a skipped read shifts every read after it. Like Serialize, it throws on a value
        /// that is not a UIButton.
        /// </summary>
        public void Deserialize(Object value, SerializeReader e)
        {
            var obj = (UIButton)value;
            obj.CanBeChecked = e.Read<bool>();
            obj.Checked = e.Read<bool>();
            obj.AllowClick = e.Read<bool>();
            obj.Icon = e.ReadRef<SpriteImageComponent>();
            obj.Style = e.ReadUrl<UIStyleButton>();
            obj.Click = e.ReadUrl<Event>();
            obj.StyleResource = e.ReadUrl<ResourceStyleButton>();
            obj.MultyLineSettings = e.ReadRef<MultyLineSettings>();
            obj.Text = e.ReadString();
            obj.TextComponent = e.ReadRef<TextComponent>();
            obj.Padding = e.ReadRef<UIStyleShift>();
            obj.TextColor = e.Read<Color>();
            obj.TextScale = e.Read<float>();
            obj.ShapeType = (UIShapeType)e.Read<int>();
            // Width and Height are stored as the LeftTopX, LeftTopY, RightBottomX and RightBottomY corners.
            var leftTopX = e.Read<float>();
            // Both left-top values are held in locals because the right-bottom values come later
            // in the stream, and Width and Height each need one value from each corner.
            var leftTopY = e.Read<float>();
            // Width is the right X minus the left X. With corners (-50, 20) and (50, -20), the
            // width is 50 - (-50) = 100.
            obj.Width = e.Read<float>() - leftTopX;
            // Height is the top Y minus the bottom Y, so a top above the bottom gives a positive
            // height. With the same corners, 20 - (-20) = 40.
            obj.Height = leftTopY - e.Read<float>();
            obj.IgnoreLighting = e.Read<bool>();
            // The stored int is cast to byte before the enum, which keeps only its low eight bits.
            // ChildsVisibility below does the same, while ShapeType above is cast directly from
            // int.
            obj.DragMode = (DragMode)(byte)e.Read<int>();
            obj.Move = e.ReadUrl<Event>();
            obj.Down = e.ReadUrl<Event>();
            obj.Up = e.ReadUrl<Event>();
            obj.Drag = e.ReadUrl<Event>();
            obj.DragStart = e.ReadUrl<Event>();
            obj.DragEnd = e.ReadUrl<Event>();
            obj.EnterReceiver = e.ReadUrl<Event>();
            obj.LeaveReceiver = e.ReadUrl<Event>();
            obj.DragRestriction = e.Read<bool>();
            obj.DragFromX = e.Read<float>();
            obj.DragFromY = e.Read<float>();
            obj.DragToX = e.Read<float>();
            obj.DragToY = e.Read<float>();
            obj.Draggable = e.Read<bool>();
            obj.AllowDragRotation = e.Read<bool>();
            obj.AllowDragScale = e.Read<bool>();
            obj.MinDragScale = e.Read<float>();
            obj.MaxDragScale = e.Read<float>();
            obj.BackAfterDrag = e.Read<bool>();
            obj.PassThrough = e.Read<bool>();
            obj.Tags = e.ReadStringArray1();
            obj.Expanded = e.Read<bool>();
            obj.AnchorLeft = e.Read<bool>();
            obj.AnchorTop = e.Read<bool>();
            obj.AnchorRight = e.Read<bool>();
            obj.AnchorBottom = e.Read<bool>();
            obj.AdditiveBlend = e.Read<bool>();
            obj.OptimizeTransform = e.Read<bool>();
            obj.UserInteractions = e.Read<bool>();
            // Like DragMode, the int is narrowed to byte before the enum cast, which matches the
            // int written by Serialize for ChildsVisibility.
            obj.ChildsVisibility = (ChildsVisibility)(byte)e.Read<int>();
            obj.Layer = e.ReadRef<Layer>();
            obj.Color = e.Read<Color>();
            obj.Visible = e.Read<bool>();
            obj.Locked = e.Read<bool>();
            obj.StaticRendering = e.Read<bool>();
            obj.Transform = e.ReadRef<ObjectTransform>();
            obj.Enabled = e.Read<bool>();
            obj.HighLighted = e.Read<bool>();
            obj.HighLightColor = e.Read<Color>();
            obj.DynamicBody = e.Read<bool>();
            obj.FixedRotation = e.Read<bool>();
            obj.Behavior = e.ReadString();
            obj.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            obj.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            obj.EnableBehavior = e.Read<bool>();
            obj.MetaData = e.ReadRef<ObjectsMetaData>();
            obj.Id = e.ReadString();
            obj.Name = e.ReadString();
            // These vector reads come after Width and Height have already been set from the corner
            // values earlier in the stream.
            obj.LeftTop = e.Read<Vector>();
            obj.RightBottom = e.Read<Vector>();
            obj.Shapes = e.ReadRefArray1<UIShape>();
            obj.DragReceiversData = e.ReadRefList1<DragReceiver>();
            // Parent sits between DragReceiversData and Childs, which is the same position
            // WriteRef used for it in Serialize.
            obj.Parent = e.ReadRef<VisualObject>();
            obj.Childs = e.ReadRefList1<VisualObject>();
            obj.Components = e.ReadRefList1<ObjectComponent>();
            // ComponentsGroups is the last member in the stream. Anything appended to Serialize
            // must be read after it here, and listed after it in SerializeHeader.
            obj.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
