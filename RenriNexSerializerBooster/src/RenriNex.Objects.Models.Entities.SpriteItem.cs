/*
 * Maps one sprite entity type to a flat, ordered stream of values and back, copies it field by
 * field into a fresh instance, and creates empty instances of it on request. SerializeHeader,
 * CloneMembers, Serialize and Deserialize all walk the same property list in the same order.
 * Serialize and Deserialize write and read values by position, with no names in the stream, so
 * those two lists must stay in step. Clone builds the new object and hands it to CloneMembers,
 * which registers the source/target pair with the clone arguments before copying any member.
 */
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// One class implements all three engine extension contracts for the same entity type. Adding,
    /// removing or reordering a property means editing SerializeHeader, CloneMembers, Serialize and
    /// Deserialize together, and using the same helper family in each: plain, Url, Ref, RefList,
    /// string array or string-keyed dictionary.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesSpriteItem : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new, default-constructed entity with no members filled in. Deserialize never
        /// creates an object; it fills the one it is given, such as an instance from this method.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Entities.SpriteItem();
        }
        
        /// <summary>
        /// Declares each stored property as a name, a type name string and a runtime Type, in the
        /// same order that Serialize writes and Deserialize reads. The type name string and the
        /// typeof argument are written separately, so a changed property type must be updated in
        /// both places.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
         {
            // Only a few entries, such as Tags, Transform, Childs and Components, pass a fourth
            // factory argument. Every other entry passes only the name and the two type arguments.
            e.AddProperty("SpriteImage", "System.String", typeof(String));
            e.AddProperty("TilesOffsetX", "System.Single", typeof(Single));
            e.AddProperty("TilesOffsetY", "System.Single", typeof(Single));
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("RightTop", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("LeftBottom", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("ImageLeftTop", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("ImageRightTop", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("ImageLeftBottom", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("ImageRightBottom", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
            e.AddProperty("TilesCountX", "System.Int32", typeof(Int32));
            e.AddProperty("TilesCountY", "System.Int32", typeof(Int32));
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(Boolean));
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode));
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("DragRestriction", "System.Boolean", typeof(Boolean));
            e.AddProperty("DragFromX", "System.Single", typeof(Single));
            e.AddProperty("DragFromY", "System.Single", typeof(Single));
            e.AddProperty("DragToX", "System.Single", typeof(Single));
            e.AddProperty("DragToY", "System.Single", typeof(Single));
            e.AddProperty("Draggable", "System.Boolean", typeof(Boolean));
            e.AddProperty("AllowDragRotation", "System.Boolean", typeof(Boolean));
            e.AddProperty("AllowDragScale", "System.Boolean", typeof(Boolean));
            e.AddProperty("MinDragScale", "System.Single", typeof(Single));
            e.AddProperty("MaxDragScale", "System.Single", typeof(Single));
            e.AddProperty("BackAfterDrag", "System.Boolean", typeof(Boolean));
            e.AddProperty("PassThrough", "System.Boolean", typeof(Boolean));
            // The factory builds a new zero-length string array on each call, so separate calls
            // never return the same array instance.
            e.AddProperty("Tags", "System.String[]", typeof(String[]), new Func<object>(() => new String[0]));
            e.AddProperty("Expanded", "System.Boolean", typeof(Boolean));
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(Boolean));
            e.AddProperty("AnchorTop", "System.Boolean", typeof(Boolean));
            e.AddProperty("AnchorRight", "System.Boolean", typeof(Boolean));
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(Boolean));
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(Boolean));
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(Boolean));
            e.AddProperty("UserInteractions", "System.Boolean", typeof(Boolean));
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility));
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer));
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
            e.AddProperty("Visible", "System.Boolean", typeof(Boolean));
            e.AddProperty("Locked", "System.Boolean", typeof(Boolean));
            e.AddProperty("StaticRendering", "System.Boolean", typeof(Boolean));
            // This is the one non-collection entry with a factory; that factory builds a new
            // default ObjectTransform on each call.
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => new RenriNex.Objects.Models.ObjectTransform()));
            e.AddProperty("Enabled", "System.Boolean", typeof(Boolean));
            e.AddProperty("HighLighted", "System.Boolean", typeof(Boolean));
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
            e.AddProperty("DynamicBody", "System.Boolean", typeof(Boolean));
            e.AddProperty("FixedRotation", "System.Boolean", typeof(Boolean));
            e.AddProperty("Behavior", "System.String", typeof(String));
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(Boolean));
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
            e.AddProperty("Id", "System.String", typeof(String));
            e.AddProperty("Name", "System.String", typeof(String));
            e.AddProperty("ImageSized", "System.Boolean", typeof(Boolean));
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>));
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
            // Childs and Components each get a factory that returns a new empty list.
            // DragReceiversData and ComponentsGroups are also collections, but they are declared
            // without one.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>()));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
        }
        
        /// <summary>
        /// Returns null for a null input; otherwise it returns a new entity filled by CloneMembers.
        /// A non-null value of another type still yields a fresh default entity, because
        /// CloneMembers then returns without copying anything.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            
            // The target is always a newly constructed entity, never the input itself, so the
            // caller gets a separate top-level object.
            var target = new RenriNex.Objects.Models.Entities.SpriteItem();
            CloneMembers(value, target, e);
            return target;
        }
        
        /// <summary>
        /// Copies every member from source to target. Simple values are assigned directly, and
        /// reference-like members go through the helper on e that matches how Serialize writes
        /// them: Url, Ref, RefList, string array or string-keyed dictionary.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var _source = source as RenriNex.Objects.Models.Entities.SpriteItem;
            var _target = target as RenriNex.Objects.Models.Entities.SpriteItem;
            
            // If either object is not this entity type, the method returns without registering or
            // copying anything, and it raises no error.
            if (_source == null)
            {
                return;
            }
            
            if (_target == null)
            {
                return;
            }
            
            // The source/target pair reaches e before any nested CloneUrl, CloneRef or
            // CloneRefList call below runs. Moving this line after those calls would change what e
            // has been given by the time Parent, Childs and the other references are processed.
            e.RegisterClone(source, _target);
            // Strings, floats, ints, booleans, Vector and Color values, and enum values are
            // assigned as they are, with no call on e. The target gets the source's value as the
            // language assigns it.
            _target.SpriteImage = _source.SpriteImage;
            _target.TilesOffsetX = _source.TilesOffsetX;
            _target.TilesOffsetY = _source.TilesOffsetY;
            _target.LeftTop = _source.LeftTop;
            _target.RightTop = _source.RightTop;
            _target.LeftBottom = _source.LeftBottom;
            _target.RightBottom = _source.RightBottom;
            _target.ImageLeftTop = _source.ImageLeftTop;
            _target.ImageRightTop = _source.ImageRightTop;
            _target.ImageLeftBottom = _source.ImageLeftBottom;
            _target.ImageRightBottom = _source.ImageRightBottom;
            _target.TilesCountX = _source.TilesCountX;
            _target.TilesCountY = _source.TilesCountY;
            _target.IgnoreLighting = _source.IgnoreLighting;
            _target.DragMode = _source.DragMode;
            // The eight event members are routed through CloneUrl rather than CloneRef. This
            // matches WriteUrl and ReadUrl in Serialize and Deserialize.
            _target.Move = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Move);
            _target.Down = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Down);
            _target.Up = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Up);
            _target.Drag = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Drag);
            _target.DragStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.DragStart);
            _target.DragEnd = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.DragEnd);
            _target.EnterReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.EnterReceiver);
            _target.LeaveReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.LeaveReceiver);
            _target.DragRestriction = _source.DragRestriction;
            _target.DragFromX = _source.DragFromX;
            _target.DragFromY = _source.DragFromY;
            _target.DragToX = _source.DragToX;
            _target.DragToY = _source.DragToY;
            _target.Draggable = _source.Draggable;
            _target.AllowDragRotation = _source.AllowDragRotation;
            _target.AllowDragScale = _source.AllowDragScale;
            _target.MinDragScale = _source.MinDragScale;
            _target.MaxDragScale = _source.MaxDragScale;
            _target.BackAfterDrag = _source.BackAfterDrag;
            _target.PassThrough = _source.PassThrough;
            // Tags uses the string-array helper, not a plain assignment like the other string
            // members.
            _target.Tags = e.CloneStringArray(_source.Tags);
            _target.Expanded = _source.Expanded;
            _target.AnchorLeft = _source.AnchorLeft;
            _target.AnchorTop = _source.AnchorTop;
            _target.AnchorRight = _source.AnchorRight;
            _target.AnchorBottom = _source.AnchorBottom;
            _target.AdditiveBlend = _source.AdditiveBlend;
            _target.OptimizeTransform = _source.OptimizeTransform;
            _target.UserInteractions = _source.UserInteractions;
            _target.ChildsVisibility = _source.ChildsVisibility;
            // Layer, Transform, BehaviorOptions, NativeDataModel, MetaData and Parent each go
            // through CloneRef with their own declared type as the type argument.
            _target.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(_source.Layer);
            _target.Color = _source.Color;
            _target.Visible = _source.Visible;
            _target.Locked = _source.Locked;
            _target.StaticRendering = _source.StaticRendering;
            _target.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(_source.Transform);
            _target.Enabled = _source.Enabled;
            _target.HighLighted = _source.HighLighted;
            _target.HighLightColor = _source.HighLightColor;
            _target.DynamicBody = _source.DynamicBody;
            _target.FixedRotation = _source.FixedRotation;
            _target.Behavior = _source.Behavior;
            _target.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_source.BehaviorOptions);
            _target.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_source.NativeDataModel);
            _target.EnableBehavior = _source.EnableBehavior;
            _target.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(_source.MetaData);
            _target.Id = _source.Id;
            _target.Name = _source.Name;
            _target.ImageSized = _source.ImageSized;
            // List members go through CloneRefList with their element type, and ComponentsGroups
            // goes through the string-keyed dictionary helper. The same element types appear in
            // the header declarations.
            _target.DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(_source.DragReceiversData);
            // Parent is cloned before Childs, the same order it has in the header and in the
            // stream.
            _target.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Parent);
            _target.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Childs);
            _target.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(_source.Components);
            _target.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_source.ComponentsGroups);
        }
        
        /// <summary>
        /// Writes each member positionally, in the header's order. The cast throws
        /// InvalidCastException for an object of another type. A null value passes the cast but
        /// throws NullReferenceException when target.SpriteImage is read.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var target = (RenriNex.Objects.Models.Entities.SpriteItem)value;
            // Strings, floats, ints, booleans, Vectors and Colors go through the Write overloads.
            // Behavior, Id and Name are strings that Deserialize reads back with ReadString.
            e.Write(target.SpriteImage);
            e.Write(target.TilesOffsetX);
            e.Write(target.TilesOffsetY);
            e.Write(target.LeftTop);
            e.Write(target.RightTop);
            e.Write(target.LeftBottom);
            e.Write(target.RightBottom);
            e.Write(target.ImageLeftTop);
            e.Write(target.ImageRightTop);
            e.Write(target.ImageLeftBottom);
            e.Write(target.ImageRightBottom);
            e.Write(target.TilesCountX);
            e.Write(target.TilesCountY);
            e.Write(target.IgnoreLighting);
            // The enum goes into the stream as an int. Deserialize reads that Int32 back and
            // narrows it through Byte before converting it to DragMode.
            e.Write((int)target.DragMode);
            // Event members use WriteUrl, paired with ReadUrl in Deserialize and CloneUrl in
            // CloneMembers.
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.Move);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.Down);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.Up);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.Drag);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.DragStart);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.DragEnd);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.EnterReceiver);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(target.LeaveReceiver);
            e.Write(target.DragRestriction);
            e.Write(target.DragFromX);
            e.Write(target.DragFromY);
            e.Write(target.DragToX);
            e.Write(target.DragToY);
            e.Write(target.Draggable);
            e.Write(target.AllowDragRotation);
            e.Write(target.AllowDragScale);
            e.Write(target.MinDragScale);
            e.Write(target.MaxDragScale);
            e.Write(target.BackAfterDrag);
            e.Write(target.PassThrough);
            // Tags uses the string-array writer, which Deserialize pairs with ReadStringArray1.
            e.WriteStringArray(target.Tags);
            e.Write(target.Expanded);
            e.Write(target.AnchorLeft);
            e.Write(target.AnchorTop);
            e.Write(target.AnchorRight);
            e.Write(target.AnchorBottom);
            e.Write(target.AdditiveBlend);
            e.Write(target.OptimizeTransform);
            e.Write(target.UserInteractions);
            e.Write((int)target.ChildsVisibility);
            // Layer and the other single-object members are written through WriteRef, which takes
            // no type argument here. ReadRef on the reading side names the concrete type instead.
            e.WriteRef(target.Layer);
            e.Write(target.Color);
            e.Write(target.Visible);
            e.Write(target.Locked);
            e.Write(target.StaticRendering);
            e.WriteRef(target.Transform);
            e.Write(target.Enabled);
            e.Write(target.HighLighted);
            e.Write(target.HighLightColor);
            e.Write(target.DynamicBody);
            e.Write(target.FixedRotation);
            e.Write(target.Behavior);
            e.WriteRef(target.BehaviorOptions);
            e.WriteRef(target.NativeDataModel);
            e.Write(target.EnableBehavior);
            e.WriteRef(target.MetaData);
            e.Write(target.Id);
            e.Write(target.Name);
            e.Write(target.ImageSized);
            // List members are written through WriteRefList with an explicit element type. The
            // matching ReadRefList call must use the same element type.
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(target.DragReceiversData);
            e.WriteRef(target.Parent);
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(target.Childs);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(target.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(target.ComponentsGroups);
        }
        
        /// <summary>
        /// Fills the given object from the stream, reading values in exactly the order Serialize
        /// wrote them. If a read is inserted, dropped or reordered, every value after it is read
        /// for the wrong property.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // The object is filled in place and nothing is returned, so the caller must pass an
            // instance of this entity, for example from Instanciate. A null value throws
            // NullReferenceException on the first assignment.
            var target = (RenriNex.Objects.Models.Entities.SpriteItem)value;
            // Each typed Read must match the Write overload on the same line of Serialize. For
            // example, TilesOffsetX was written as a Single, so it must be read back with
            // Read<Single>, not Read<Int32>.
            target.SpriteImage = e.ReadString();
            target.TilesOffsetX = e.Read<Single>();
            target.TilesOffsetY = e.Read<Single>();
            target.LeftTop = e.Read<RenriNex.Mathematics.Vector>();
            target.RightTop = e.Read<RenriNex.Mathematics.Vector>();
            target.LeftBottom = e.Read<RenriNex.Mathematics.Vector>();
            target.RightBottom = e.Read<RenriNex.Mathematics.Vector>();
            target.ImageLeftTop = e.Read<RenriNex.Mathematics.Vector>();
            target.ImageRightTop = e.Read<RenriNex.Mathematics.Vector>();
            target.ImageLeftBottom = e.Read<RenriNex.Mathematics.Vector>();
            target.ImageRightBottom = e.Read<RenriNex.Mathematics.Vector>();
            target.TilesCountX = e.Read<Int32>();
            target.TilesCountY = e.Read<Int32>();
            target.IgnoreLighting = e.Read<Boolean>();
            // The stored Int32 is cast to Byte and then to the enum. A stored 2 becomes DragMode
            // value 2. Without overflow checking, the Byte cast keeps only the low eight bits, so
            // a stored 258 would also become 2.
            target.DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)((Byte)e.Read<Int32>());
            target.Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.DragRestriction = e.Read<Boolean>();
            target.DragFromX = e.Read<Single>();
            target.DragFromY = e.Read<Single>();
            target.DragToX = e.Read<Single>();
            target.DragToY = e.Read<Single>();
            target.Draggable = e.Read<Boolean>();
            target.AllowDragRotation = e.Read<Boolean>();
            target.AllowDragScale = e.Read<Boolean>();
            target.MinDragScale = e.Read<Single>();
            target.MaxDragScale = e.Read<Single>();
            target.BackAfterDrag = e.Read<Boolean>();
            target.PassThrough = e.Read<Boolean>();
            // Tags is read with ReadStringArray1, the counterpart of WriteStringArray in
            // Serialize.
            target.Tags = e.ReadStringArray1();
            target.Expanded = e.Read<Boolean>();
            target.AnchorLeft = e.Read<Boolean>();
            target.AnchorTop = e.Read<Boolean>();
            target.AnchorRight = e.Read<Boolean>();
            target.AnchorBottom = e.Read<Boolean>();
            target.AdditiveBlend = e.Read<Boolean>();
            target.OptimizeTransform = e.Read<Boolean>();
            target.UserInteractions = e.Read<Boolean>();
            // ChildsVisibility uses the same Int32-to-Byte-to-enum path as DragMode, so it has the
            // same eight-bit narrowing.
            target.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)((Byte)e.Read<Int32>());
            target.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            target.Color = e.Read<RenriNex.Mathematics.Color>();
            target.Visible = e.Read<Boolean>();
            target.Locked = e.Read<Boolean>();
            target.StaticRendering = e.Read<Boolean>();
            target.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            target.Enabled = e.Read<Boolean>();
            target.HighLighted = e.Read<Boolean>();
            target.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            target.DynamicBody = e.Read<Boolean>();
            target.FixedRotation = e.Read<Boolean>();
            target.Behavior = e.ReadString();
            target.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            target.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            target.EnableBehavior = e.Read<Boolean>();
            target.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            target.Id = e.ReadString();
            target.Name = e.ReadString();
            target.ImageSized = e.Read<Boolean>();
            // The lists are read in the order they were written: DragReceiversData, then Parent as
            // a single reference, then Childs and Components.
            target.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
            target.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            target.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
            target.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // ComponentsGroups is the last value in the stream and pairs with
            // WriteStringRefDictionary, which is the last call in Serialize.
            target.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
