/*
 * Creates, describes, binary-serializes and deep-clones GuiArea objects for the static
 * serialization engine. SerializeHeader declares each property's name, type name, runtime type and
 * an optional default factory, listed in the same order that Serialize writes the values.
 * Deserialize reads the values back in that exact order, so the two methods must stay aligned
 * field for field. Clone builds a fresh GuiArea and hands it to CloneMembers, which records the
 * source-to-clone pair on the CloneArgs before copying. Plain values are assigned directly, while
 * reference members, events, arrays, lists and the dictionary go through matching helpers on the
 * writer, reader or CloneArgs.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using System.Collections.Generic;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
    using RenriNex.Objects.Models.Events;

    /// <summary>
    /// Handles GuiArea for three engine roles at once: creating an empty instance, describing and
    /// streaming its properties, and copying one instance into another.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiGuiArea : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new GuiArea with no members set. Deserialize needs an existing GuiArea to
        /// fill, because it casts its value argument rather than creating one.
        /// </summary>
        public object Instanciate()
        {
            return new GuiArea();
        }

        /// <summary>
        /// Each entry gives the property name, its full type name as text, the runtime Type and an
        /// optional factory. Only Tags, Transform, Childs and Components pass a factory, each
        /// building an empty value. The order of entries matches the order Serialize writes and
        /// Deserialize reads.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Background", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(UIStyleBackground), null);
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool), null);
            // Declared with its enum type, although Serialize stores it as an int.
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(DragMode), null);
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
            // The Tags factory yields a zero-length string array rather than null.
            e.AddProperty("Tags", "System.String[]", typeof(string[]), new Func<object>(() => new string[0]));
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool), null);
            // The Transform factory builds a new ObjectTransform with its default constructor.
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => new RenriNex.Objects.Models.ObjectTransform()));
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(List<DragReceiver>), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            // Childs and Components get factories that build empty lists. DragReceiversData and
            // ComponentsGroups pass null instead.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<VisualObject>), new Func<object>(() => new System.Collections.Generic.List<VisualObject>()));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => new System.Collections.Generic.List<ObjectComponent>()));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, ComponentsGroup>), null);
        }

        /// <summary>
        /// A null value gives null. Otherwise the result is always a new GuiArea. If value is not a
        /// GuiArea, CloneMembers returns early and that new instance comes back with none of its
        /// members copied.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var target = new GuiArea();
            this.CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Copies every member of source onto target through e. Reference members are routed
        /// through the CloneArgs helpers, so what is shared and what is duplicated is decided there
        /// and not in this method.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as GuiArea;
            var x = target as GuiArea;
            // If either cast fails, the method returns before registering or copying anything.
            if (p == null) return;
            if (x == null) return;
            // This registration runs before any reference member is cloned. The pair is therefore
            // already recorded when Parent, Childs and the other CloneRef or CloneRefList calls
            // below are processed. Moving it after them would change what those calls can find for
            // this object.
            e.RegisterClone(source, x);
            // Background goes through CloneRef, the same path used for Layer, Transform,
            // BehaviorOptions, NativeDataModel, MetaData and Parent.
            x.Background = e.CloneRef<UIStyleBackground>(p.Background);
            // Vectors, booleans, floats, enums and colors are assigned straight across without
            // involving e.
            x.LeftTop = p.LeftTop;
            x.RightBottom = p.RightBottom;
            x.IgnoreLighting = p.IgnoreLighting;
            x.DragMode = p.DragMode;
            // The eight event members use CloneUrl rather than CloneRef, mirroring the WriteUrl
            // and ReadUrl calls in Serialize and Deserialize.
            x.Move = e.CloneUrl<Event>(p.Move);
            x.Down = e.CloneUrl<Event>(p.Down);
            x.Up = e.CloneUrl<Event>(p.Up);
            x.Drag = e.CloneUrl<Event>(p.Drag);
            x.DragStart = e.CloneUrl<Event>(p.DragStart);
            x.DragEnd = e.CloneUrl<Event>(p.DragEnd);
            x.EnterReceiver = e.CloneUrl<Event>(p.EnterReceiver);
            x.LeaveReceiver = e.CloneUrl<Event>(p.LeaveReceiver);
            x.DragRestriction = p.DragRestriction;
            x.DragFromX = p.DragFromX;
            x.DragFromY = p.DragFromY;
            x.DragToX = p.DragToX;
            x.DragToY = p.DragToY;
            x.Draggable = p.Draggable;
            x.AllowDragRotation = p.AllowDragRotation;
            x.AllowDragScale = p.AllowDragScale;
            x.MinDragScale = p.MinDragScale;
            x.MaxDragScale = p.MaxDragScale;
            x.BackAfterDrag = p.BackAfterDrag;
            x.PassThrough = p.PassThrough;
            // Tags is copied through CloneStringArray, not by assigning the array reference.
            x.Tags = e.CloneStringArray(p.Tags);
            x.Expanded = p.Expanded;
            x.AnchorLeft = p.AnchorLeft;
            x.AnchorTop = p.AnchorTop;
            x.AnchorRight = p.AnchorRight;
            x.AnchorBottom = p.AnchorBottom;
            x.AdditiveBlend = p.AdditiveBlend;
            x.OptimizeTransform = p.OptimizeTransform;
            x.UserInteractions = p.UserInteractions;
            x.ChildsVisibility = p.ChildsVisibility;
            x.Layer = e.CloneRef<Layer>(p.Layer);
            x.Color = p.Color;
            x.Visible = p.Visible;
            x.Locked = p.Locked;
            x.StaticRendering = p.StaticRendering;
            x.Transform = e.CloneRef<ObjectTransform>(p.Transform);
            x.Enabled = p.Enabled;
            x.HighLighted = p.HighLighted;
            x.HighLightColor = p.HighLightColor;
            x.DynamicBody = p.DynamicBody;
            x.FixedRotation = p.FixedRotation;
            // Behavior, Id and Name are assigned directly. Because .NET strings are immutable, the
            // clone shares the same string instances.
            x.Behavior = p.Behavior;
            x.BehaviorOptions = e.CloneRef<BehaviorOptions>(p.BehaviorOptions);
            x.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(p.NativeDataModel);
            x.EnableBehavior = p.EnableBehavior;
            x.MetaData = e.CloneRef<ObjectsMetaData>(p.MetaData);
            x.Id = p.Id;
            x.Name = p.Name;
            // The three lists go through CloneRefList and ComponentsGroups through
            // CloneStringRefDictionary, so each element is handled by e rather than the list being
            // shared.
            x.DragReceiversData = e.CloneRefList<DragReceiver>(p.DragReceiversData);
            x.Parent = e.CloneRef<VisualObject>(p.Parent);
            x.Childs = e.CloneRefList<VisualObject>(p.Childs);
            x.Components = e.CloneRefList<ObjectComponent>(p.Components);
            x.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(p.ComponentsGroups);
        }

        /// <summary>
        /// The hard cast throws InvalidCastException for a value that is not a GuiArea, and a null
        /// value fails on the first member access. Every write below must keep the same position as
        /// its matching read in Deserialize.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (GuiArea)value;
            e.WriteRef<UIStyleBackground>(p.Background);
            e.Write<Vector>(p.LeftTop);
            e.Write<Vector>(p.RightBottom);
            e.Write(p.IgnoreLighting);
            // The enum is stored as its int value. Renumbering DragMode members would therefore
            // change how existing data reads back.
            e.Write((int)p.DragMode);
            // Events are written with WriteUrl, unlike the WriteRef used for Background.
            e.WriteUrl<Event>(p.Move);
            e.WriteUrl<Event>(p.Down);
            e.WriteUrl<Event>(p.Up);
            e.WriteUrl<Event>(p.Drag);
            e.WriteUrl<Event>(p.DragStart);
            e.WriteUrl<Event>(p.DragEnd);
            e.WriteUrl<Event>(p.EnterReceiver);
            e.WriteUrl<Event>(p.LeaveReceiver);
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
            // Written with WriteStringArray and read back with ReadStringArray1.
            e.WriteStringArray(p.Tags);
            e.Write(p.Expanded);
            e.Write(p.AnchorLeft);
            e.Write(p.AnchorTop);
            e.Write(p.AnchorRight);
            e.Write(p.AnchorBottom);
            e.Write(p.AdditiveBlend);
            e.Write(p.OptimizeTransform);
            e.Write(p.UserInteractions);
            // ChildsVisibility is stored as an int, like DragMode.
            e.Write((int)p.ChildsVisibility);
            e.WriteRef<RenriNex.Objects.Models.Layer>(p.Layer);
            e.Write<Color>(p.Color);
            e.Write(p.Visible);
            e.Write(p.Locked);
            e.Write(p.StaticRendering);
            e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(p.Transform);
            e.Write(p.Enabled);
            e.Write(p.HighLighted);
            e.Write<Color>(p.HighLightColor);
            e.Write(p.DynamicBody);
            e.Write(p.FixedRotation);
            // Behavior, Id and Name use the string overload of Write and are read back with
            // ReadString.
            e.Write(p.Behavior);
            e.WriteRef<BehaviorOptions>(p.BehaviorOptions);
            e.WriteRef<ObjectNativeDataModel>(p.NativeDataModel);
            e.Write(p.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(p.MetaData);
            e.Write(p.Id);
            e.Write(p.Name);
            // The three lists and the dictionary come last, in the same order Deserialize reads
            // them.
            e.WriteRefList<DragReceiver>(p.DragReceiversData);
            e.WriteRef<VisualObject>(p.Parent);
            e.WriteRefList<VisualObject>(p.Childs);
            e.WriteRefList<ObjectComponent>(p.Components);
            e.WriteStringRefDictionary<ComponentsGroup>(p.ComponentsGroups);
        }

        /// <summary>
        /// Fills an existing GuiArea, such as one from Instanciate, by reading values in exactly
        /// the order Serialize wrote them. Adding or removing a read without the matching write
        /// shifts every value after it onto the wrong member.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (GuiArea)value;
            p.Background = e.ReadRef<UIStyleBackground>();
            p.LeftTop = e.Read<Vector>();
            p.RightBottom = e.Read<Vector>();
            p.IgnoreLighting = e.Read<bool>();
            // The C# cast does not check that the int names a defined DragMode. A stored 7 becomes
            // (DragMode)7 even if no member has that value.
            p.DragMode = (DragMode)e.Read<int>();
            p.Move = e.ReadUrl<Event>();
            p.Down = e.ReadUrl<Event>();
            p.Up = e.ReadUrl<Event>();
            p.Drag = e.ReadUrl<Event>();
            p.DragStart = e.ReadUrl<Event>();
            p.DragEnd = e.ReadUrl<Event>();
            p.EnterReceiver = e.ReadUrl<Event>();
            p.LeaveReceiver = e.ReadUrl<Event>();
            p.DragRestriction = e.Read<bool>();
            p.DragFromX = e.Read<float>();
            p.DragFromY = e.Read<float>();
            p.DragToX = e.Read<float>();
            p.DragToY = e.Read<float>();
            p.Draggable = e.Read<bool>();
            p.AllowDragRotation = e.Read<bool>();
            p.AllowDragScale = e.Read<bool>();
            p.MinDragScale = e.Read<float>();
            p.MaxDragScale = e.Read<float>();
            p.BackAfterDrag = e.Read<bool>();
            p.PassThrough = e.Read<bool>();
            // Pairs with WriteStringArray in Serialize.
            p.Tags = e.ReadStringArray1();
            p.Expanded = e.Read<bool>();
            p.AnchorLeft = e.Read<bool>();
            p.AnchorTop = e.Read<bool>();
            p.AnchorRight = e.Read<bool>();
            p.AnchorBottom = e.Read<bool>();
            p.AdditiveBlend = e.Read<bool>();
            p.OptimizeTransform = e.Read<bool>();
            p.UserInteractions = e.Read<bool>();
            // Same int-to-enum cast as DragMode, with no check that the value is defined.
            p.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)e.Read<int>();
            p.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            p.Color = e.Read<Color>();
            p.Visible = e.Read<bool>();
            p.Locked = e.Read<bool>();
            p.StaticRendering = e.Read<bool>();
            p.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            p.Enabled = e.Read<bool>();
            p.HighLighted = e.Read<bool>();
            p.HighLightColor = e.Read<Color>();
            p.DynamicBody = e.Read<bool>();
            p.FixedRotation = e.Read<bool>();
            // Pairs with the string Write in Serialize; Id and Name below are read the same way.
            p.Behavior = e.ReadString();
            p.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            p.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            p.EnableBehavior = e.Read<bool>();
            p.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            p.Id = e.ReadString();
            p.Name = e.ReadString();
            p.DragReceiversData = e.ReadRefList<DragReceiver>();
            // Parent is restored through ReadRef, the same call used for the other single
            // reference members.
            p.Parent = e.ReadRef<VisualObject>();
            p.Childs = e.ReadRefList<VisualObject>();
            p.Components = e.ReadRefList<ObjectComponent>();
            // The dictionary is the final value in the stream, matching the last
            // WriteStringRefDictionary call in Serialize.
            p.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
