/*
 * Describes, creates, deep-copies, writes and reads Mesh2D objects for the static serialization
 * engine. SerializeHeader lists each member with its type name, runtime type and an optional
 * default factory. Serialize writes the same members in that same order, and Deserialize reads
 * them back by position into an object it is given, so the three lists must stay aligned. Clone
 * builds a fresh Mesh2D with the parameterless constructor and passes it to CloneMembers.
 * CloneMembers registers the source and target pair, copies plain values directly and routes
 * references, arrays, lists and dictionaries through the CloneArgs helpers.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Platform.Rendering;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.Components;
    using System.Collections.Generic;
    
    /// <summary>
    /// One handler fills all three extension roles for Mesh2D; it declares no fields, so no call
    /// leaves state behind for the next.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesMesh2D : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an object holding only constructor defaults. Deserialize only assigns members of
        /// the object it receives and never creates one, so a caller needs an instance like this
        /// first.
        /// </summary>
        public object Instanciate()
        {
            // create default instance of Mesh2D
            return new Mesh2D();
        }
        
        /// <summary>
        /// Each entry gives the member name, its full type name as text, the runtime type, and
        /// either a default-value factory or null when none is supplied. The entries follow the
        /// exact order in which Serialize writes and Deserialize reads.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Image", "RenriNex.Objects.Models.Components.SpriteImageComponent", typeof(SpriteImageComponent), null);
            e.AddProperty("Indices", "System.UInt16[]", typeof(System.UInt16[]), null);
            e.AddProperty("SourceVertices", "RenriNex.Platform.Rendering.RenderVertexModel[]", typeof(RenriNex.Platform.Rendering.RenderVertexModel[]), null);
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
            // Tags is one of four members with a default factory, alongside Transform, Childs and
            // Components. Each call of these lambdas builds a new object rather than returning a
            // shared one.
            e.AddProperty("Tags", "System.String[]", typeof(System.String[]), ()=>new string[0]);
            e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), ()=>new ObjectTransform());
            e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Behavior", "System.String", typeof(System.String), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), ()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>());
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<ObjectComponent>), ()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>());
            // ComponentsGroups is keyed by string, matching WriteStringRefDictionary and
            // ReadStringRefDictionary below. Unlike Childs and Components, it has no default
            // factory.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        
        /// <summary>
        /// Returns null for null input; otherwise it creates a new Mesh2D and fills it through
        /// CloneMembers. If value is not a Mesh2D, CloneMembers returns early and the caller still
        /// receives a Mesh2D holding only constructor defaults.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) {
                return null;
            }
            var result = new Mesh2D();
            CloneMembers(value, result, e);
            return result;
        }
        
        /// <summary>
        /// Copies every member from source to target. Both must be Mesh2D; if either is not, the
        /// method returns before registering or copying anything.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Mesh2D;
            var t = target as Mesh2D;
            if (s == null) {
                return;
            }
            if (t == null) {
                return;
            }
            // Registration happens before any member is copied. The source-to-target mapping
            // therefore already exists in e while reference members such as Parent, Childs and
            // Components are cloned below.
            e.RegisterClone(source, t);
            // Reference members are not assigned directly. They go through CloneRef, value arrays
            // through CloneValuesArray and lists through CloneRefList, so CloneArgs decides
            // whether each is copied or shared.
            t.Image = e.CloneRef<SpriteImageComponent>(s.Image);
            t.Indices = e.CloneValuesArray<System.UInt16>(s.Indices);
            t.SourceVertices = e.CloneValuesArray<RenriNex.Platform.Rendering.RenderVertexModel>(s.SourceVertices);
            // Booleans, floats and enums are copied by plain assignment.
            t.IgnoreLighting = s.IgnoreLighting;
            t.DragMode = s.DragMode;
            // The eight Event members are the only ones cloned with CloneUrl rather than CloneRef.
            // Serialize and Deserialize pair them with WriteUrl and ReadUrl in the same way.
            t.Move = e.CloneUrl<Event>(s.Move);
            t.Down = e.CloneUrl<Event>(s.Down);
            t.Up = e.CloneUrl<Event>(s.Up);
            t.Drag = e.CloneUrl<Event>(s.Drag);
            t.DragStart = e.CloneUrl<Event>(s.DragStart);
            t.DragEnd = e.CloneUrl<Event>(s.DragEnd);
            t.EnterReceiver = e.CloneUrl<Event>(s.EnterReceiver);
            t.LeaveReceiver = e.CloneUrl<Event>(s.LeaveReceiver);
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
            // Tags goes through CloneStringArray, the string counterpart of CloneValuesArray used
            // for Indices and SourceVertices.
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
            t.Layer = e.CloneRef<Layer>(s.Layer);
            // Color and HighLightColor are assigned directly rather than routed through e.
            t.Color = s.Color;
            t.Visible = s.Visible;
            t.Locked = s.Locked;
            t.StaticRendering = s.StaticRendering;
            t.Transform = e.CloneRef<ObjectTransform>(s.Transform);
            t.Enabled = s.Enabled;
            t.HighLighted = s.HighLighted;
            t.HighLightColor = s.HighLightColor;
            t.DynamicBody = s.DynamicBody;
            t.FixedRotation = s.FixedRotation;
            // Behavior, Id and Name are assigned directly; strings are immutable, so sharing the
            // same instances cannot leak later edits between source and clone.
            t.Behavior = s.Behavior;
            t.BehaviorOptions = e.CloneRef<BehaviorOptions>(s.BehaviorOptions);
            t.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(s.NativeDataModel);
            t.EnableBehavior = s.EnableBehavior;
            t.MetaData = e.CloneRef<ObjectsMetaData>(s.MetaData);
            // Id is copied unchanged, so the clone carries the same Id as its source.
            t.Id = s.Id;
            t.Name = s.Name;
            t.DragReceiversData = e.CloneRefList<DragReceiver>(s.DragReceiversData);
            // Parent is cloned as a reference as well, after the registration above.
            t.Parent = e.CloneRef<VisualObject>(s.Parent);
            t.Childs = e.CloneRefList<VisualObject>(s.Childs);
            t.Components = e.CloneRefList<ObjectComponent>(s.Components);
            // The dictionary keeps string keys and clones its ComponentsGroup values as
            // references.
            t.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(s.ComponentsGroups);
        }
        
        /// <summary>
        /// Passes only values to the writer, never member names, in the header's order. Deserialize
        /// recovers each value purely by its position in that sequence.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast. A non-Mesh2D value throws InvalidCastException, and a null
            // value passes the cast and then throws NullReferenceException at p.Image.
            var p = (Mesh2D)value;
            e.WriteRef<SpriteImageComponent>(p.Image);
            e.WriteValuesArray<System.UInt16>(p.Indices);
            e.WriteValuesArray<RenriNex.Platform.Rendering.RenderVertexModel>(p.SourceVertices);
            e.Write(p.IgnoreLighting);
            // Enums are stored as their Int32 value. Renumbering DragMode or ChildsVisibility
            // would therefore change what previously written data reads back as.
            e.Write((System.Int32)p.DragMode);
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
            // Tags uses the string-array writer, matching ReadStringArray1 in Deserialize.
            e.WriteStringArray(p.Tags);
            e.Write(p.Expanded);
            e.Write(p.AnchorLeft);
            e.Write(p.AnchorTop);
            e.Write(p.AnchorRight);
            e.Write(p.AnchorBottom);
            e.Write(p.AdditiveBlend);
            e.Write(p.OptimizeTransform);
            e.Write(p.UserInteractions);
            e.Write((System.Int32)p.ChildsVisibility);
            e.WriteRef<Layer>(p.Layer);
            e.Write(p.Color);
            e.Write(p.Visible);
            e.Write(p.Locked);
            e.Write(p.StaticRendering);
            e.WriteRef<ObjectTransform>(p.Transform);
            e.Write(p.Enabled);
            e.Write(p.HighLighted);
            e.Write(p.HighLightColor);
            e.Write(p.DynamicBody);
            e.Write(p.FixedRotation);
            // Behavior, Id and Name use the general Write overload, while Deserialize reads them
            // with ReadString.
            e.Write(p.Behavior);
            e.WriteRef<BehaviorOptions>(p.BehaviorOptions);
            e.WriteRef<ObjectNativeDataModel>(p.NativeDataModel);
            e.Write(p.EnableBehavior);
            e.WriteRef<ObjectsMetaData>(p.MetaData);
            e.Write(p.Id);
            e.Write(p.Name);
            e.WriteRefList<DragReceiver>(p.DragReceiversData);
            e.WriteRef<VisualObject>(p.Parent);
            e.WriteRefList<VisualObject>(p.Childs);
            e.WriteRefList<ObjectComponent>(p.Components);
            // This is the last member written. A new member must take the same position here, in
            // Deserialize and in SerializeHeader; otherwise each value after it is read into the
            // wrong member.
            e.WriteStringRefDictionary<ComponentsGroup>(p.ComponentsGroups);
        }
        
        /// <summary>
        /// Fills the given object in place, assigning each member from the reader in exactly the
        /// sequence Serialize wrote. It returns nothing and creates no Mesh2D.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // The same cast rules as in Serialize apply: a wrong type throws InvalidCastException,
            // and null fails at the first assignment.
            var p = (Mesh2D)value;
            p.Image = e.ReadRef<SpriteImageComponent>();
            // Indices and SourceVertices are read with ReadValuesArray1, the counterpart of
            // WriteValuesArray, and replace any array p held before.
            p.Indices = e.ReadValuesArray1<System.UInt16>();
            p.SourceVertices = e.ReadValuesArray1<RenriNex.Platform.Rendering.RenderVertexModel>();
            p.IgnoreLighting = e.Read<System.Boolean>();
            // The stored Int32 is cast back with no range check. A number with no matching member,
            // say 7, still yields a DragMode holding 7.
            p.DragMode = (DragMode)(System.Int32)e.Read<System.Int32>();
            p.Move = e.ReadUrl<Event>();
            p.Down = e.ReadUrl<Event>();
            p.Up = e.ReadUrl<Event>();
            p.Drag = e.ReadUrl<Event>();
            p.DragStart = e.ReadUrl<Event>();
            p.DragEnd = e.ReadUrl<Event>();
            p.EnterReceiver = e.ReadUrl<Event>();
            p.LeaveReceiver = e.ReadUrl<Event>();
            p.DragRestriction = e.Read<System.Boolean>();
            p.DragFromX = e.Read<System.Single>();
            p.DragFromY = e.Read<System.Single>();
            p.DragToX = e.Read<System.Single>();
            p.DragToY = e.Read<System.Single>();
            p.Draggable = e.Read<System.Boolean>();
            p.AllowDragRotation = e.Read<System.Boolean>();
            p.AllowDragScale = e.Read<System.Boolean>();
            p.MinDragScale = e.Read<System.Single>();
            p.MaxDragScale = e.Read<System.Single>();
            p.BackAfterDrag = e.Read<System.Boolean>();
            p.PassThrough = e.Read<System.Boolean>();
            p.Tags = e.ReadStringArray1();
            p.Expanded = e.Read<System.Boolean>();
            p.AnchorLeft = e.Read<System.Boolean>();
            p.AnchorTop = e.Read<System.Boolean>();
            p.AnchorRight = e.Read<System.Boolean>();
            p.AnchorBottom = e.Read<System.Boolean>();
            p.AdditiveBlend = e.Read<System.Boolean>();
            p.OptimizeTransform = e.Read<System.Boolean>();
            p.UserInteractions = e.Read<System.Boolean>();
            // ChildsVisibility is restored the same way as DragMode, from its stored Int32, with
            // no range check.
            p.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(System.Int32)e.Read<System.Int32>();
            p.Layer = e.ReadRef<Layer>();
            p.Color = e.Read<RenriNex.Mathematics.Color>();
            p.Visible = e.Read<System.Boolean>();
            p.Locked = e.Read<System.Boolean>();
            p.StaticRendering = e.Read<System.Boolean>();
            p.Transform = e.ReadRef<ObjectTransform>();
            p.Enabled = e.Read<System.Boolean>();
            p.HighLighted = e.Read<System.Boolean>();
            p.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            p.DynamicBody = e.Read<System.Boolean>();
            p.FixedRotation = e.Read<System.Boolean>();
            // ReadString is the counterpart of the Write calls for Behavior, and later Id and
            // Name.
            p.Behavior = e.ReadString();
            p.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            p.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            p.EnableBehavior = e.Read<System.Boolean>();
            p.MetaData = e.ReadRef<ObjectsMetaData>();
            p.Id = e.ReadString();
            p.Name = e.ReadString();
            // Each list is assigned fresh from the reader, replacing whatever list p held before,
            // including any list the constructor made.
            p.DragReceiversData = e.ReadRefList<DragReceiver>();
            p.Parent = e.ReadRef<VisualObject>();
            p.Childs = e.ReadRefList<VisualObject>();
            p.Components = e.ReadRefList<ObjectComponent>();
            // Reading ends here, in step with the last write in Serialize; the reader is left just
            // past the Mesh2D data.
            p.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
