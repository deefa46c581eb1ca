/*
 * Serializes, deserializes, clones and creates UIControl objects for the static serialization
 * engine by implementing its serializer, cloner and instanciator interfaces. SerializeHeader
 * declares each property by name, type name, type and optional factory. Serialize writes the
 * members to a SerializeWriter in one fixed order, and Deserialize reads them back from a
 * SerializeReader in that same order into an existing instance, such as one returned by
 * Instanciate. Clone builds a fresh UIControl and passes it to CloneMembers, which assigns plain
 * values directly and routes event, reference, array, list and dictionary members through
 * CloneArgs helpers. No state is held between calls; each method works only on its arguments.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; all three interface roles
    /// are tied to the concrete UIControl type and cast their object arguments to it.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIControl : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        
        /// <summary>
        /// Returns a blank UIControl with only what its own constructor sets, which Deserialize can
        /// then fill in place.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl();
        }
        
        /// <summary>
        /// Lists the properties in a fixed sequence: type name string, runtime type and, in the
        /// last argument, a factory delegate or null. Only Tags, Transform, Childs and Components
        /// get a factory, and each call of that factory yields a new empty or default object rather
        /// than a shared one.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Enum-typed entries like this are written and read as int in Serialize and
            // Deserialize, not as the enum itself.
            e.AddProperty("ShapeType", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType), null);
            e.AddProperty("LeftTopX", "System.Single", typeof(float), null);
            e.AddProperty("LeftTopY", "System.Single", typeof(float), null);
            e.AddProperty("RightBottomX", "System.Single", typeof(float), null);
            e.AddProperty("RightBottomY", "System.Single", typeof(float), null);
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool), null);
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode), null);
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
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
            // A new empty array is built on each call, so two objects given this default never
            // share one array.
            e.AddProperty("Tags", "System.String[]", typeof(string[]), new System.Func<object>(() =>
            {
                return new string[0];
            }));
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool), null);
            // Transform is the only non-collection property here with a factory; it returns a
            // newly constructed ObjectTransform.
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new System.Func<object>(() =>
            {
                return new RenriNex.Objects.Models.ObjectTransform();
            }));
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Shapes", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[]), null);
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            // Childs and Components below each get a new empty list per call, again so defaults
            // are not shared between objects.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new System.Func<object>(() =>
            {
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>();
            }));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() =>
            {
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
            }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        
        /// <summary>
        /// A null input gives null without creating anything; otherwise the result is always a new
        /// UIControl, even if value is some other type, in which case CloneMembers copies nothing
        /// and the blank instance is returned.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // Created here rather than through Instanciate, then filled by CloneMembers, so the
            // same member-copy logic serves both Clone and any caller that already has a target.
            RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl clone = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl();
            CloneMembers(value, clone, e);
            return clone;
        }
        
        /// <summary>
        /// Copies every UIControl member from source to target; it can be called on its own with a
        /// target that already exists, and it overwrites each listed member of that target.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl orgSource = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl;
            RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl orgTarget = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl;
            // The as casts give null for a wrong type as well as for null input, so a mismatched
            // or missing source or target ends the call silently with the target unchanged.
            if (orgSource == null)
            {
                return;
            }
            if (orgTarget == null)
            {
                return;
            }
            // The source-to-target pairing is registered before any member is copied, so it is
            // already in place for the nested CloneRef, CloneRefList and similar calls below that
            // may meet this same source object again.
            e.RegisterClone(source, orgTarget);
            // Value members like this one are assigned directly; Width and Height are copied as
            // such here, while Serialize stores the four corner floats instead.
            orgTarget.ShapeType = orgSource.ShapeType;
            orgTarget.Width = orgSource.Width;
            orgTarget.Height = orgSource.Height;
            orgTarget.IgnoreLighting = orgSource.IgnoreLighting;
            orgTarget.DragMode = orgSource.DragMode;
            // Each of the eight event members goes through CloneUrl rather than CloneRef, matching
            // the WriteUrl and ReadUrl pairing used for the same members in Serialize and
            // Deserialize.
            orgTarget.Move = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.Move);
            orgTarget.Down = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.Down);
            orgTarget.Up = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.Up);
            orgTarget.Drag = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.Drag);
            orgTarget.DragStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.DragStart);
            orgTarget.DragEnd = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.DragEnd);
            orgTarget.EnterReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.EnterReceiver);
            orgTarget.LeaveReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(orgSource.LeaveReceiver);
            orgTarget.DragRestriction = orgSource.DragRestriction;
            orgTarget.DragFromX = orgSource.DragFromX;
            orgTarget.DragFromY = orgSource.DragFromY;
            orgTarget.DragToX = orgSource.DragToX;
            orgTarget.DragToY = orgSource.DragToY;
            orgTarget.Draggable = orgSource.Draggable;
            orgTarget.AllowDragRotation = orgSource.AllowDragRotation;
            orgTarget.AllowDragScale = orgSource.AllowDragScale;
            orgTarget.MinDragScale = orgSource.MinDragScale;
            orgTarget.MaxDragScale = orgSource.MaxDragScale;
            orgTarget.BackAfterDrag = orgSource.BackAfterDrag;
            orgTarget.PassThrough = orgSource.PassThrough;
            // Tags is passed to a dedicated string-array helper instead of being assigned, so the
            // target is not simply given the source's array reference.
            orgTarget.Tags = e.CloneStringArray(orgSource.Tags);
            orgTarget.Expanded = orgSource.Expanded;
            orgTarget.AnchorLeft = orgSource.AnchorLeft;
            orgTarget.AnchorTop = orgSource.AnchorTop;
            orgTarget.AnchorRight = orgSource.AnchorRight;
            orgTarget.AnchorBottom = orgSource.AnchorBottom;
            orgTarget.AdditiveBlend = orgSource.AdditiveBlend;
            orgTarget.OptimizeTransform = orgSource.OptimizeTransform;
            orgTarget.UserInteractions = orgSource.UserInteractions;
            orgTarget.ChildsVisibility = orgSource.ChildsVisibility;
            // Layer goes through CloneRef, the same route used for Transform, BehaviorOptions,
            // NativeDataModel, MetaData and Parent.
            orgTarget.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(orgSource.Layer);
            // Color, HighLightColor, LeftTop and RightBottom are assigned directly, not passed
            // through a CloneArgs helper.
            orgTarget.Color = orgSource.Color;
            orgTarget.Visible = orgSource.Visible;
            orgTarget.Locked = orgSource.Locked;
            orgTarget.StaticRendering = orgSource.StaticRendering;
            orgTarget.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(orgSource.Transform);
            orgTarget.Enabled = orgSource.Enabled;
            orgTarget.HighLighted = orgSource.HighLighted;
            orgTarget.HighLightColor = orgSource.HighLightColor;
            orgTarget.DynamicBody = orgSource.DynamicBody;
            orgTarget.FixedRotation = orgSource.FixedRotation;
            // Behavior, Id and Name are strings and are assigned directly; since .NET strings are
            // immutable, sharing them between source and clone has no side effects.
            orgTarget.Behavior = orgSource.Behavior;
            orgTarget.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(orgSource.BehaviorOptions);
            orgTarget.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(orgSource.NativeDataModel);
            orgTarget.EnableBehavior = orgSource.EnableBehavior;
            orgTarget.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(orgSource.MetaData);
            orgTarget.Id = orgSource.Id;
            orgTarget.Name = orgSource.Name;
            orgTarget.LeftTop = orgSource.LeftTop;
            orgTarget.RightBottom = orgSource.RightBottom;
            // Arrays, lists and the dictionary each use their own CloneArgs helper matched to the
            // container shape: CloneRefArray, CloneRefList and CloneStringRefDictionary.
            orgTarget.Shapes = e.CloneRefArray<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>(orgSource.Shapes);
            orgTarget.DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(orgSource.DragReceiversData);
            // Parent and Childs both go through the CloneArgs helpers, which also receive the
            // pairing registered above.
            orgTarget.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(orgSource.Parent);
            orgTarget.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(orgSource.Childs);
            orgTarget.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(orgSource.Components);
            // The dictionary keeps string keys and clones its ComponentsGroup values through the
            // string-keyed reference helper.
            orgTarget.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(orgSource.ComponentsGroups);
        }
        
        /// <summary>
        /// Writes the members in the exact sequence Deserialize reads them; inserting, removing or
        /// reordering any write here without the matching change there misaligns every value read
        /// after that point.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // A hard cast: a value that is not a UIControl throws InvalidCastException, and a null
            // value passes the cast but fails with NullReferenceException at the first member
            // access.
            RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl x = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(value);
            // Enums are written as their int value; Deserialize reads them back as int and
            // converts them to the enum.
            e.Write(((int)(x.ShapeType)));
            // The four corner floats are written here; Deserialize turns them back into Width and
            // Height rather than storing them as corners.
            e.Write(x.LeftTopX);
            e.Write(x.LeftTopY);
            e.Write(x.RightBottomX);
            e.Write(x.RightBottomY);
            e.Write(x.IgnoreLighting);
            e.Write(((int)(x.DragMode)));
            // Events use WriteUrl, which Deserialize mirrors with ReadUrl in the same slot.
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.Move);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.Down);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.Up);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.Drag);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.DragStart);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.DragEnd);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.EnterReceiver);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(x.LeaveReceiver);
            e.Write(x.DragRestriction);
            e.Write(x.DragFromX);
            e.Write(x.DragFromY);
            e.Write(x.DragToX);
            e.Write(x.DragToY);
            e.Write(x.Draggable);
            e.Write(x.AllowDragRotation);
            e.Write(x.AllowDragScale);
            e.Write(x.MinDragScale);
            e.Write(x.MaxDragScale);
            e.Write(x.BackAfterDrag);
            e.Write(x.PassThrough);
            // Tags has its own string-array writer; Deserialize reads it back with
            // ReadStringArray1.
            e.WriteStringArray(x.Tags);
            e.Write(x.Expanded);
            e.Write(x.AnchorLeft);
            e.Write(x.AnchorTop);
            e.Write(x.AnchorRight);
            e.Write(x.AnchorBottom);
            e.Write(x.AdditiveBlend);
            e.Write(x.OptimizeTransform);
            e.Write(x.UserInteractions);
            e.Write(((int)(x.ChildsVisibility)));
            // Reference members use WriteRef, and the matching ReadRef call sits at the same
            // position in Deserialize.
            e.WriteRef<RenriNex.Objects.Models.Layer>(x.Layer);
            // Color, HighLightColor, LeftTop and RightBottom use the generic Write<T> overload,
            // read back with Read<T> of the same type.
            e.Write<RenriNex.Mathematics.Color>(x.Color);
            e.Write(x.Visible);
            e.Write(x.Locked);
            e.Write(x.StaticRendering);
            e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(x.Transform);
            e.Write(x.Enabled);
            e.Write(x.HighLighted);
            e.Write<RenriNex.Mathematics.Color>(x.HighLightColor);
            e.Write(x.DynamicBody);
            e.Write(x.FixedRotation);
            // Behavior, Id and Name are written through the plain Write call and read back with
            // ReadString.
            e.Write(x.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(x.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(x.NativeDataModel);
            e.Write(x.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(x.MetaData);
            e.Write(x.Id);
            e.Write(x.Name);
            e.Write<RenriNex.Mathematics.Vector>(x.LeftTop);
            e.Write<RenriNex.Mathematics.Vector>(x.RightBottom);
            e.WriteRefArray<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>(x.Shapes);
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(x.DragReceiversData);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(x.Parent);
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(x.Childs);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(x.Components);
            // Last item in the stream for this type, so ReadStringRefDictionary is the last read
            // in Deserialize.
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(x.ComponentsGroups);
        }
        
        /// <summary>
        /// Fills an already created UIControl in place rather than returning a new one; the reader
        /// must be positioned at data written by Serialize for this type.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Same hard cast as in Serialize: a wrong type throws InvalidCastException and null
            // fails at the first assignment.
            RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl x = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(value);
            // ShapeType is converted straight from the int, with no byte step, unlike DragMode and
            // ChildsVisibility below.
            x.ShapeType = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)(e.Read<int>()));
            // Width and Height are stored as the LeftTopX, LeftTopY, RightBottomX and RightBottomY corners.
            var leftTopX = e.Read<float>();
            var leftTopY = e.Read<float>();
            // The third float is RightBottomX, so Width is right minus left; for example LeftTopX
            // 10 and RightBottomX 40 give Width 30.
            x.Width = e.Read<float>() - leftTopX;
            // The fourth float is RightBottomY and is subtracted from the top; for example
            // LeftTopY 50 and RightBottomY 20 give Height 30.
            x.Height = leftTopY - e.Read<float>();
            x.IgnoreLighting = e.Read<bool>();
            // The int is narrowed to byte before becoming a DragMode; in C#'s default unchecked
            // context this keeps only the low 8 bits, so a stored 257 would become 1.
            x.DragMode = ((RenriNex.Objects.Models.Abstracts.DragMode)((byte)(e.Read<int>())));
            x.Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            x.DragRestriction = e.Read<bool>();
            x.DragFromX = e.Read<float>();
            x.DragFromY = e.Read<float>();
            x.DragToX = e.Read<float>();
            x.DragToY = e.Read<float>();
            x.Draggable = e.Read<bool>();
            x.AllowDragRotation = e.Read<bool>();
            x.AllowDragScale = e.Read<bool>();
            x.MinDragScale = e.Read<float>();
            x.MaxDragScale = e.Read<float>();
            x.BackAfterDrag = e.Read<bool>();
            x.PassThrough = e.Read<bool>();
            // Counterpart of WriteStringArray in Serialize; the name is used as it stands.
            x.Tags = e.ReadStringArray1();
            x.Expanded = e.Read<bool>();
            x.AnchorLeft = e.Read<bool>();
            x.AnchorTop = e.Read<bool>();
            x.AnchorRight = e.Read<bool>();
            x.AnchorBottom = e.Read<bool>();
            x.AdditiveBlend = e.Read<bool>();
            x.OptimizeTransform = e.Read<bool>();
            x.UserInteractions = e.Read<bool>();
            // Uses the same int-to-byte-to-enum path as DragMode, so only the low 8 bits of the
            // stored int reach the enum.
            x.ChildsVisibility = ((RenriNex.Objects.Models.Abstracts.ChildsVisibility)((byte)(e.Read<int>())));
            x.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            x.Color = e.Read<RenriNex.Mathematics.Color>();
            x.Visible = e.Read<bool>();
            x.Locked = e.Read<bool>();
            x.StaticRendering = e.Read<bool>();
            x.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            x.Enabled = e.Read<bool>();
            x.HighLighted = e.Read<bool>();
            x.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            x.DynamicBody = e.Read<bool>();
            x.FixedRotation = e.Read<bool>();
            // Behavior, Id and Name are read with ReadString, matching the plain Write calls in
            // Serialize.
            x.Behavior = e.ReadString();
            x.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            x.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            x.EnableBehavior = e.Read<bool>();
            x.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            x.Id = e.ReadString();
            x.Name = e.ReadString();
            x.LeftTop = e.Read<RenriNex.Mathematics.Vector>();
            x.RightBottom = e.Read<RenriNex.Mathematics.Vector>();
            // Shapes is the only array of references and is read with ReadRefArray1, the
            // counterpart of WriteRefArray.
            x.Shapes = e.ReadRefArray1<RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape>();
            x.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
            x.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            x.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
            x.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // Reads the string-keyed ComponentsGroup dictionary that Serialize writes last, which
            // finishes this object's data in the stream.
            x.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
