/*
 * Lets the static serialization engine create, describe, deep-copy, write and read
 * InteractiveCanvas objects, covering 63 stored properties. The same property order runs through
 * SerializeHeader, CloneMembers, Serialize and Deserialize. The canvas's own members come first,
 * then those reached through the ImmediateRenderItem, VisualControl, VisualObject,
 * BasicSceneObject and BasicObject casts, with DragReceiversData, Parent, Childs, Components and
 * ComponentsGroups at the end. Deserialize fills an instance it is handed and reads values in
 * exactly the order Serialize wrote them, so those two methods must always change together.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities.CustomObjects;
    using RenriNex.Objects.Models.Events;
    
    
    /// <summary>
    /// Implements three engine interfaces for one concrete type and holds no fields, so one
    /// instance can serve any number of calls. Inherited members are reached through explicit casts
    /// to the base types, which shows which type each member is accessed through in CloneMembers,
    /// Serialize and Deserialize.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsInteractiveCanvas : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        
        /// <summary>
        /// Returns a new InteractiveCanvas built with its parameterless constructor, typed as
        /// object. This is the kind of blank instance that Deserialize expects to fill.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas();
        }
        
        /// <summary>
        /// Describes each stored property to e in three parts: its name, its full type name as
        /// text, and its runtime Type. The 63 entries follow the order Serialize writes and
        /// Deserialize reads, so a property added or moved here should be added or moved the same
        /// way in CloneMembers, Serialize and Deserialize. Members from base types are listed by
        /// plain name, with nothing marking which base they come from.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // DrawMode, DragMode and ChildsVisibility are declared with their enum types here,
            // even though Serialize stores them as int values and Deserialize casts those ints
            // back.
            e.AddProperty("DrawMode", "RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvasDrawMode", typeof(RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvasDrawMode));
            e.AddProperty("MixLevel", "System.Single", typeof(float));
            // MaskImage and BrushImage are handled as references elsewhere, through CloneRef,
            // WriteRef and ReadRef. Color and primitive entries nearby are assigned directly and
            // written with Write.
            e.AddProperty("MaskImage", "RenriNex.Objects.Models.Components.SpriteImage", typeof(RenriNex.Objects.Models.Components.SpriteImage));
            e.AddProperty("BrushImage", "RenriNex.Objects.Models.Components.SpriteImage", typeof(RenriNex.Objects.Models.Components.SpriteImage));
            e.AddProperty("BrushRgb", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
            e.AddProperty("RandomBrushRotation", "System.Boolean", typeof(bool));
            e.AddProperty("Timeout", "System.Single", typeof(float));
            e.AddProperty("BrushScale", "System.Single", typeof(float));
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool));
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode));
            // The eight Event properties from Move to LeaveReceiver form one group that the other
            // methods handle with the Url helpers (CloneUrl, WriteUrl, ReadUrl) rather than the
            // Ref helpers.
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
            // Tags is one of four entries that get a fourth argument, a factory delegate that
            // builds a fresh default value each time it runs. The other three are Transform,
            // Childs and Components.
            e.AddProperty(
                            "Tags",
                            "System.String[]",
                            typeof(string[]),
                            new System.Func<object>(delegate()
                            {
                                // new string[0] yields a zero-length array, so a value made by
                                // this factory is never null and can be iterated at once.
                                return new string[0];
                            }));
            e.AddProperty("Expanded", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool));
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool));
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool));
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool));
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool));
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility));
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer));
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
            e.AddProperty("Visible", "System.Boolean", typeof(bool));
            e.AddProperty("Locked", "System.Boolean", typeof(bool));
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool));
            // Transform's factory builds a new ObjectTransform with its parameterless constructor.
            // Because the delegate runs anew on each call, no two values it produces are the same
            // object.
            e.AddProperty(
                            "Transform",
                            "RenriNex.Objects.Models.ObjectTransform",
                            typeof(RenriNex.Objects.Models.ObjectTransform),
                            new System.Func<object>(delegate()
                            {
                                return new RenriNex.Objects.Models.ObjectTransform();
                            }));
            e.AddProperty("Enabled", "System.Boolean", typeof(bool));
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool));
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool));
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool));
            e.AddProperty("Behavior", "System.String", typeof(string));
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool));
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
            e.AddProperty("Id", "System.String", typeof(string));
            e.AddProperty("Name", "System.String", typeof(string));
            // DragReceiversData is reached through a VisualControl cast in the other methods, but
            // it is listed here after the BasicObject members, matching its late position in those
            // methods.
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>));
            // Parent is a single VisualObject reference rather than a list, handled by CloneRef,
            // WriteRef and ReadRef like the other single references.
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
            // Childs and Components get factories that build empty lists, while DragReceiversData
            // and ComponentsGroups, also collections, are registered without one.
            e.AddProperty(
                            "Childs",
                            "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",
                            typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>),
                            new System.Func<object>(delegate()
                            {
                                return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>();
                            }));
            e.AddProperty(
                            "Components",
                            "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",
                            typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),
                            new System.Func<object>(delegate()
                            {
                                return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
                            }));
            // ComponentsGroups is the only dictionary, with string keys and ComponentsGroup
            // values. This matches the StringRefDictionary helpers used for it in the other three
            // methods.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
        }
        
        /// <summary>
        /// Returns null for a null input; otherwise allocates a new InteractiveCanvas and lets
        /// CloneMembers copy the properties into it. If value is not an InteractiveCanvas,
        /// CloneMembers returns without copying, so the result is a default-constructed canvas and
        /// no exception is raised.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            // The local named source is the new copy, not the input, which stays in value.
            RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas source = new RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas();
            // The null guard above guarantees value is non-null here, and the new object is passed
            // as CloneMembers' target parameter.
            this.CloneMembers(value, source, e);
            return source;
        }
        
        /// <summary>
        /// Registers the pair with e, then copies all 63 properties from source to target. Enums,
        /// strings and other plain values are assigned directly. Single references go through
        /// CloneRef, events through CloneUrl, Tags through CloneStringArray, lists through
        /// CloneRefList and the dictionary through CloneStringRefDictionary, so what is duplicated
        /// and what is shared is decided by those CloneArgs helpers.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // An as cast yields null both for null and for an object of another type. The two
            // checks below turn either case into a silent return, leaving target untouched.
            RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas src = (source as RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas);
            RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas at = (target as RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas);
            if ((src == null))
            {
                return;
            }
            if ((at == null))
            {
                return;
            }
            // RegisterClone runs before the first CloneRef call, so the source-to-target pairing
            // is already recorded in e while every nested reference below, including Parent and
            // Childs, is cloned.
            e.RegisterClone(source, at);
            // DrawMode is an enum, so assignment copies its value; DragMode and ChildsVisibility
            // further down are copied the same way.
            at.DrawMode = src.DrawMode;
            at.MixLevel = src.MixLevel;
            // MaskImage and BrushImage each go through CloneRef separately instead of being
            // assigned, unlike BrushRgb, which is assigned directly two lines below.
            at.MaskImage = e.CloneRef<RenriNex.Objects.Models.Components.SpriteImage>(src.MaskImage);
            at.BrushImage = e.CloneRef<RenriNex.Objects.Models.Components.SpriteImage>(src.BrushImage);
            at.BrushRgb = src.BrushRgb;
            at.RandomBrushRotation = src.RandomBrushRotation;
            at.Timeout = src.Timeout;
            at.BrushScale = src.BrushScale;
            ((ImmediateRenderItem)(at)).IgnoreLighting = ((ImmediateRenderItem)(src)).IgnoreLighting;
            ((VisualControl)(at)).DragMode = ((VisualControl)(src)).DragMode;
            ((VisualControl)(at)).Move = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).Move);
            ((VisualControl)(at)).Down = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).Down);
            ((VisualControl)(at)).Up = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).Up);
            ((VisualControl)(at)).Drag = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).Drag);
            ((VisualControl)(at)).DragStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).DragStart);
            ((VisualControl)(at)).DragEnd = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).DragEnd);
            ((VisualControl)(at)).EnterReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).EnterReceiver);
            ((VisualControl)(at)).LeaveReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(src)).LeaveReceiver);
            ((VisualControl)(at)).DragRestriction = ((VisualControl)(src)).DragRestriction;
            ((VisualControl)(at)).DragFromX = ((VisualControl)(src)).DragFromX;
            ((VisualControl)(at)).DragFromY = ((VisualControl)(src)).DragFromY;
            ((VisualControl)(at)).DragToX = ((VisualControl)(src)).DragToX;
            ((VisualControl)(at)).DragToY = ((VisualControl)(src)).DragToY;
            ((VisualControl)(at)).Draggable = ((VisualControl)(src)).Draggable;
            ((VisualControl)(at)).AllowDragRotation = ((VisualControl)(src)).AllowDragRotation;
            ((VisualControl)(at)).AllowDragScale = ((VisualControl)(src)).AllowDragScale;
            ((VisualControl)(at)).MinDragScale = ((VisualControl)(src)).MinDragScale;
            ((VisualControl)(at)).MaxDragScale = ((VisualControl)(src)).MaxDragScale;
            ((VisualControl)(at)).BackAfterDrag = ((VisualControl)(src)).BackAfterDrag;
            ((VisualControl)(at)).PassThrough = ((VisualControl)(src)).PassThrough;
            ((VisualObject)(at)).Tags = e.CloneStringArray(((VisualObject)(src)).Tags);
            ((VisualObject)(at)).Expanded = ((VisualObject)(src)).Expanded;
            ((VisualObject)(at)).AnchorLeft = ((VisualObject)(src)).AnchorLeft;
            ((VisualObject)(at)).AnchorTop = ((VisualObject)(src)).AnchorTop;
            ((VisualObject)(at)).AnchorRight = ((VisualObject)(src)).AnchorRight;
            ((VisualObject)(at)).AnchorBottom = ((VisualObject)(src)).AnchorBottom;
            ((VisualObject)(at)).AdditiveBlend = ((VisualObject)(src)).AdditiveBlend;
            ((VisualObject)(at)).OptimizeTransform = ((VisualObject)(src)).OptimizeTransform;
            ((VisualObject)(at)).UserInteractions = ((VisualObject)(src)).UserInteractions;
            ((VisualObject)(at)).ChildsVisibility = ((VisualObject)(src)).ChildsVisibility;
            ((VisualObject)(at)).Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(((VisualObject)(src)).Layer);
            ((VisualObject)(at)).Color = ((VisualObject)(src)).Color;
            ((VisualObject)(at)).Visible = ((VisualObject)(src)).Visible;
            ((VisualObject)(at)).Locked = ((VisualObject)(src)).Locked;
            ((VisualObject)(at)).StaticRendering = ((VisualObject)(src)).StaticRendering;
            ((VisualObject)(at)).Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(((VisualObject)(src)).Transform);
            ((VisualObject)(at)).Enabled = ((VisualObject)(src)).Enabled;
            ((VisualObject)(at)).HighLighted = ((VisualObject)(src)).HighLighted;
            ((VisualObject)(at)).HighLightColor = ((VisualObject)(src)).HighLightColor;
            ((VisualObject)(at)).DynamicBody = ((VisualObject)(src)).DynamicBody;
            ((VisualObject)(at)).FixedRotation = ((VisualObject)(src)).FixedRotation;
            ((BasicSceneObject)(at)).Behavior = ((BasicSceneObject)(src)).Behavior;
            ((BasicSceneObject)(at)).BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((BasicSceneObject)(src)).BehaviorOptions);
            ((BasicSceneObject)(at)).NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((BasicSceneObject)(src)).NativeDataModel);
            ((BasicSceneObject)(at)).EnableBehavior = ((BasicSceneObject)(src)).EnableBehavior;
            ((BasicObject)(at)).MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(((BasicObject)(src)).MetaData);
            ((BasicObject)(at)).Id = ((BasicObject)(src)).Id;
            ((BasicObject)(at)).Name = ((BasicObject)(src)).Name;
            ((VisualControl)(at)).DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(((VisualControl)(src)).DragReceiversData);
            ((VisualObject)(at)).Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(((VisualObject)(src)).Parent);
            ((VisualObject)(at)).Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(((VisualObject)(src)).Childs);
            ((BasicSceneObject)(at)).Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((BasicSceneObject)(src)).Components);
            ((BasicSceneObject)(at)).ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((BasicSceneObject)(src)).ComponentsGroups);
        }
        
        /// <summary>
        /// Writes all 63 properties of value to e with no names or markers between them, so a
        /// value's position is its only identity. The direct cast requires an InteractiveCanvas and
        /// throws InvalidCastException for any other type. A null value passes the cast but fails
        /// with NullReferenceException at the first member access, unlike Clone, which checks for
        /// null first.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas source = ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)(value));
            // Enums are written as their underlying int. For example, a DrawMode whose value is 3
            // is stored as the integer 3 and cast back by Deserialize, so renumbering enum members
            // changes what existing stored data means.
            e.Write(((int)(source.DrawMode)));
            e.Write(source.MixLevel);
            // WriteRef decides how the referenced SpriteImage is encoded. Deserialize must call
            // ReadRef at this same position to get it back.
            e.WriteRef<RenriNex.Objects.Models.Components.SpriteImage>(source.MaskImage);
            e.WriteRef<RenriNex.Objects.Models.Components.SpriteImage>(source.BrushImage);
            // BrushRgb, Color and HighLightColor are the three values written through the generic
            // Write<Color> overload, and each is read back with Read<Color>.
            e.Write<RenriNex.Mathematics.Color>(source.BrushRgb);
            e.Write(source.RandomBrushRotation);
            e.Write(source.Timeout);
            e.Write(source.BrushScale);
            e.Write(((ImmediateRenderItem)(source)).IgnoreLighting);
            e.Write(((int)(((VisualControl)(source)).DragMode)));
            // Event members are written with WriteUrl, not WriteRef, so the matching reads in
            // Deserialize must use ReadUrl at each of these eight positions.
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).Move);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).Down);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).Up);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).Drag);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).DragStart);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).DragEnd);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).EnterReceiver);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(((VisualControl)(source)).LeaveReceiver);
            e.Write(((VisualControl)(source)).DragRestriction);
            e.Write(((VisualControl)(source)).DragFromX);
            e.Write(((VisualControl)(source)).DragFromY);
            e.Write(((VisualControl)(source)).DragToX);
            e.Write(((VisualControl)(source)).DragToY);
            e.Write(((VisualControl)(source)).Draggable);
            e.Write(((VisualControl)(source)).AllowDragRotation);
            e.Write(((VisualControl)(source)).AllowDragScale);
            e.Write(((VisualControl)(source)).MinDragScale);
            e.Write(((VisualControl)(source)).MaxDragScale);
            e.Write(((VisualControl)(source)).BackAfterDrag);
            e.Write(((VisualControl)(source)).PassThrough);
            // Tags is written with WriteStringArray and read back with ReadStringArray1; that pair
            // must stay matched for this slot.
            e.WriteStringArray(((VisualObject)(source)).Tags);
            e.Write(((VisualObject)(source)).Expanded);
            e.Write(((VisualObject)(source)).AnchorLeft);
            e.Write(((VisualObject)(source)).AnchorTop);
            e.Write(((VisualObject)(source)).AnchorRight);
            e.Write(((VisualObject)(source)).AnchorBottom);
            e.Write(((VisualObject)(source)).AdditiveBlend);
            e.Write(((VisualObject)(source)).OptimizeTransform);
            e.Write(((VisualObject)(source)).UserInteractions);
            e.Write(((int)(((VisualObject)(source)).ChildsVisibility)));
            e.WriteRef<RenriNex.Objects.Models.Layer>(((VisualObject)(source)).Layer);
            e.Write<RenriNex.Mathematics.Color>(((VisualObject)(source)).Color);
            e.Write(((VisualObject)(source)).Visible);
            e.Write(((VisualObject)(source)).Locked);
            e.Write(((VisualObject)(source)).StaticRendering);
            e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(((VisualObject)(source)).Transform);
            e.Write(((VisualObject)(source)).Enabled);
            e.Write(((VisualObject)(source)).HighLighted);
            e.Write<RenriNex.Mathematics.Color>(((VisualObject)(source)).HighLightColor);
            e.Write(((VisualObject)(source)).DynamicBody);
            e.Write(((VisualObject)(source)).FixedRotation);
            // Behavior, Id and Name are strings written with the plain Write overload and read
            // back with ReadString.
            e.Write(((BasicSceneObject)(source)).Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((BasicSceneObject)(source)).BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((BasicSceneObject)(source)).NativeDataModel);
            e.Write(((BasicSceneObject)(source)).EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(((BasicObject)(source)).MetaData);
            e.Write(((BasicObject)(source)).Id);
            e.Write(((BasicObject)(source)).Name);
            // The last five values, DragReceiversData, Parent, Childs, Components and
            // ComponentsGroups, come after every scalar member. Moving any one of them shifts the
            // position of every value written after it.
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(((VisualControl)(source)).DragReceiversData);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(((VisualObject)(source)).Parent);
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(((VisualObject)(source)).Childs);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((BasicSceneObject)(source)).Components);
            // ComponentsGroups closes the record and is the last value Deserialize reads.
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((BasicSceneObject)(source)).ComponentsGroups);
        }
        
        /// <summary>
        /// Fills an existing InteractiveCanvas by reading values in the order Serialize wrote them,
        /// without creating an object itself. For example, if Serialize wrote an extra float
        /// between MixLevel and MaskImage that this method did not read, the ReadRef for MaskImage
        /// would start at that float and every later property would be read from a shifted
        /// position.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // The direct cast throws InvalidCastException unless value is already an
            // InteractiveCanvas, such as one returned by Instanciate.
            RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas target = ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)(value));
            // The stored int is cast straight to InteractiveCanvasDrawMode. C# does no range check
            // on enum casts, so an int with no named member still becomes a DrawMode value.
            // DragMode and ChildsVisibility are restored the same way.
            target.DrawMode = ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvasDrawMode)(((int)(e.Read<int>()))));
            target.MixLevel = e.Read<float>();
            // ReadRef returns the SpriteImage stored by WriteRef at this position. The two image
            // slots must stay in MaskImage-then-BrushImage order to match Serialize.
            target.MaskImage = e.ReadRef<RenriNex.Objects.Models.Components.SpriteImage>();
            target.BrushImage = e.ReadRef<RenriNex.Objects.Models.Components.SpriteImage>();
            target.BrushRgb = e.Read<RenriNex.Mathematics.Color>();
            target.RandomBrushRotation = e.Read<bool>();
            // Timeout and BrushScale are both floats, so swapping their order here would not fail;
            // it would silently exchange the two values.
            target.Timeout = e.Read<float>();
            target.BrushScale = e.Read<float>();
            ((ImmediateRenderItem)(target)).IgnoreLighting = e.Read<bool>();
            ((VisualControl)(target)).DragMode = ((RenriNex.Objects.Models.Abstracts.DragMode)(((int)(e.Read<int>()))));
            ((VisualControl)(target)).Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((VisualControl)(target)).DragRestriction = e.Read<bool>();
            ((VisualControl)(target)).DragFromX = e.Read<float>();
            ((VisualControl)(target)).DragFromY = e.Read<float>();
            ((VisualControl)(target)).DragToX = e.Read<float>();
            ((VisualControl)(target)).DragToY = e.Read<float>();
            ((VisualControl)(target)).Draggable = e.Read<bool>();
            ((VisualControl)(target)).AllowDragRotation = e.Read<bool>();
            ((VisualControl)(target)).AllowDragScale = e.Read<bool>();
            ((VisualControl)(target)).MinDragScale = e.Read<float>();
            ((VisualControl)(target)).MaxDragScale = e.Read<float>();
            ((VisualControl)(target)).BackAfterDrag = e.Read<bool>();
            ((VisualControl)(target)).PassThrough = e.Read<bool>();
            ((VisualObject)(target)).Tags = e.ReadStringArray1();
            ((VisualObject)(target)).Expanded = e.Read<bool>();
            ((VisualObject)(target)).AnchorLeft = e.Read<bool>();
            ((VisualObject)(target)).AnchorTop = e.Read<bool>();
            ((VisualObject)(target)).AnchorRight = e.Read<bool>();
            ((VisualObject)(target)).AnchorBottom = e.Read<bool>();
            ((VisualObject)(target)).AdditiveBlend = e.Read<bool>();
            ((VisualObject)(target)).OptimizeTransform = e.Read<bool>();
            ((VisualObject)(target)).UserInteractions = e.Read<bool>();
            ((VisualObject)(target)).ChildsVisibility = ((RenriNex.Objects.Models.Abstracts.ChildsVisibility)(((int)(e.Read<int>()))));
            ((VisualObject)(target)).Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            ((VisualObject)(target)).Color = e.Read<RenriNex.Mathematics.Color>();
            ((VisualObject)(target)).Visible = e.Read<bool>();
            ((VisualObject)(target)).Locked = e.Read<bool>();
            ((VisualObject)(target)).StaticRendering = e.Read<bool>();
            ((VisualObject)(target)).Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            ((VisualObject)(target)).Enabled = e.Read<bool>();
            ((VisualObject)(target)).HighLighted = e.Read<bool>();
            ((VisualObject)(target)).HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            ((VisualObject)(target)).DynamicBody = e.Read<bool>();
            ((VisualObject)(target)).FixedRotation = e.Read<bool>();
            ((BasicSceneObject)(target)).Behavior = e.ReadString();
            ((BasicSceneObject)(target)).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            ((BasicSceneObject)(target)).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            ((BasicSceneObject)(target)).EnableBehavior = e.Read<bool>();
            ((BasicObject)(target)).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            ((BasicObject)(target)).Id = e.ReadString();
            ((BasicObject)(target)).Name = e.ReadString();
            ((VisualControl)(target)).DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
            ((VisualObject)(target)).Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            ((VisualObject)(target)).Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
            ((BasicSceneObject)(target)).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            ((BasicSceneObject)(target)).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
