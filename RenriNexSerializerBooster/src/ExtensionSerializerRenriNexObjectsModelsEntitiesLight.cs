/*
 * Serializes, clones and instantiates `RenriNex.Objects.Models.Entities.Light` objects for the
 * static serialization engine. SerializeHeader declares 34 properties, and Serialize writes those
 * same 34 members in the same order that Deserialize reads them back. The three lists must stay
 * aligned: inserting, removing or reordering one member in only one place shifts every later value
 * in the stream. Clone builds an empty Light and hands it to CloneMembers. CloneMembers registers
 * the source/clone pair with CloneArgs before it copies any member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields, so every method works only on the arguments it receives.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesLight : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new, default-constructed Light, the concrete type that Serialize, Deserialize
        /// and CloneMembers all cast or test their object arguments against.
        /// </summary>
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.Light();
        }

        /// <summary>
        /// Each call passes the property name, its type name as text, its runtime Type and an
        /// optional default-value factory. The order of the calls matches the order used by
        /// Serialize and Deserialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Intensity", "System.Single", typeof(global::System.Single), null);
            e.AddProperty("Radius", "System.Single", typeof(global::System.Single), null);
            // Only Tags, Transform, Childs and Components pass a factory. It produces an empty
            // string array, a new ObjectTransform or an empty list; every other property passes
            // null.
            e.AddProperty("Tags", "System.String[]", typeof(global::System.String[]), new Func<object>(() => { return new global::System.String[0]; }));
            e.AddProperty("Expanded", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(global::System.Boolean), null);
            // Declared with its enum type here, although Serialize writes it as an Int32 and
            // Deserialize reads an Int32 back.
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(global::RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(global::RenriNex.Objects.Models.Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Locked", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(global::RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => { return new RenriNex.Objects.Models.ObjectTransform(); }));
            e.AddProperty("Enabled", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Behavior", "System.String", typeof(global::System.String), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(global::RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(global::System.String), null);
            e.AddProperty("Name", "System.String", typeof(global::System.String), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
            // The empty VisualObject array is turned into an empty List through LINQ's ToList, so
            // the factory yields a list with zero elements.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(global::System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => { return new RenriNex.Objects.Models.Abstracts.VisualObject[0].ToList(); }));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => { return new RenriNex.Objects.Models.Components.ObjectComponent[0].ToList(); }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// A null source gives null rather than an empty Light. Any other value gets a fresh Light
        /// filled by CloneMembers. If the value is not a Light, CloneMembers copies nothing and the
        /// fresh, default Light is returned.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            global::RenriNex.Objects.Models.Entities.Light t = new global::RenriNex.Objects.Models.Entities.Light();
            CloneMembers(value, t, e);
            return t;
        }

        /// <summary>
        /// Both arguments are tested with "as" and the method returns quietly if either one is not
        /// a Light. A wrong type therefore leaves the target untouched instead of throwing.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            global::RenriNex.Objects.Models.Entities.Light s = source as global::RenriNex.Objects.Models.Entities.Light;
            global::RenriNex.Objects.Models.Entities.Light t = target as global::RenriNex.Objects.Models.Entities.Light;
            if ((object)s == null) return;
            if ((object)t == null) return;
            // Registration comes before the first CloneRef, CloneRefList or
            // CloneStringRefDictionary call below, so the pair is already known to CloneArgs while
            // the Layer, Parent, Childs and other references are being cloned.
            e.RegisterClone(source, t);
            t.Intensity = s.Intensity;
            t.Radius = s.Radius;
            // Tags goes through CloneStringArray. Members that hold object references use
            // CloneRef, CloneRefList or CloneStringRefDictionary, and the remaining members are
            // assigned directly.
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
            t.Layer = e.CloneRef(s.Layer);
            t.Color = s.Color;
            t.Visible = s.Visible;
            t.Locked = s.Locked;
            t.StaticRendering = s.StaticRendering;
            t.Transform = e.CloneRef(s.Transform);
            t.Enabled = s.Enabled;
            t.HighLighted = s.HighLighted;
            t.HighLightColor = s.HighLightColor;
            t.DynamicBody = s.DynamicBody;
            t.FixedRotation = s.FixedRotation;
            // Behavior, Id and Name are assigned as is, so the clone shares the same string
            // instances; .NET strings are immutable.
            t.Behavior = s.Behavior;
            t.BehaviorOptions = e.CloneRef(s.BehaviorOptions);
            t.NativeDataModel = e.CloneRef(s.NativeDataModel);
            t.EnableBehavior = s.EnableBehavior;
            t.MetaData = e.CloneRef(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            // Parent is cloned through CloneArgs like the other references, not copied, so the
            // clone's Parent is whatever CloneRef returns for the source's parent.
            t.Parent = e.CloneRef(s.Parent);
            t.Childs = e.CloneRefList(s.Childs);
            t.Components = e.CloneRefList(s.Components);
            // The dictionary's string keys and ComponentsGroup values are handed to
            // CloneStringRefDictionary together.
            t.ComponentsGroups = e.CloneStringRefDictionary(s.ComponentsGroups);
        }

        /// <summary>
        /// Uses a direct cast, so a value that is not a Light throws InvalidCastException. A null
        /// value fails with NullReferenceException when Intensity is read.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            global::RenriNex.Objects.Models.Entities.Light v = (global::RenriNex.Objects.Models.Entities.Light)value;
            e.Write(v.Intensity);
            e.Write(v.Radius);
            // Arrays, references, lists and the dictionary each use a dedicated writer method.
            // Their matching reader calls in Deserialize sit at the same position in the sequence.
            e.WriteStringArray(v.Tags);
            e.Write(v.Expanded);
            e.Write(v.AnchorLeft);
            e.Write(v.AnchorTop);
            e.Write(v.AnchorRight);
            e.Write(v.AnchorBottom);
            e.Write(v.AdditiveBlend);
            e.Write(v.OptimizeTransform);
            e.Write(v.UserInteractions);
            // The enum is widened to Int32 for writing. Deserialize narrows it through byte, so
            // only the low 8 bits survive. For example, 2 is written as 2 and read back as 2, but
            // 256 would come back as 0.
            e.Write((global::System.Int32)v.ChildsVisibility);
            // Layer, Transform, BehaviorOptions, NativeDataModel, MetaData and Parent are written
            // with WriteRef, not inline. Deserialize reads each one with ReadRef at the same
            // position.
            e.WriteRef(v.Layer);
            e.Write(v.Color);
            e.Write(v.Visible);
            e.Write(v.Locked);
            e.Write(v.StaticRendering);
            e.WriteRef(v.Transform);
            e.Write(v.Enabled);
            e.Write(v.HighLighted);
            e.Write(v.HighLightColor);
            e.Write(v.DynamicBody);
            e.Write(v.FixedRotation);
            e.Write(v.Behavior);
            e.WriteRef(v.BehaviorOptions);
            e.WriteRef(v.NativeDataModel);
            e.Write(v.EnableBehavior);
            e.WriteRef(v.MetaData);
            e.Write(v.Id);
            e.Write(v.Name);
            // The parent and the child and component collections are written last among the
            // references. Changing their order here requires the same change in Deserialize.
            e.WriteRef(v.Parent);
            e.WriteRefList(v.Childs);
            e.WriteRefList(v.Components);
            e.WriteStringRefDictionary(v.ComponentsGroups);
        }

        /// <summary>
        /// Fills an existing Light rather than creating one, and reads members strictly in the
        /// order Serialize wrote them. A value that is not a Light throws on the cast.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            global::RenriNex.Objects.Models.Entities.Light v = (global::RenriNex.Objects.Models.Entities.Light)value;
            v.Intensity = e.Read<global::System.Single>();
            v.Radius = e.Read<global::System.Single>();
            // ReadStringArray1 is the counterpart of WriteStringArray in Serialize.
            v.Tags = e.ReadStringArray1();
            v.Expanded = e.Read<global::System.Boolean>();
            v.AnchorLeft = e.Read<global::System.Boolean>();
            v.AnchorTop = e.Read<global::System.Boolean>();
            v.AnchorRight = e.Read<global::System.Boolean>();
            v.AnchorBottom = e.Read<global::System.Boolean>();
            v.AdditiveBlend = e.Read<global::System.Boolean>();
            v.OptimizeTransform = e.Read<global::System.Boolean>();
            v.UserInteractions = e.Read<global::System.Boolean>();
            // Reads the Int32 written by Serialize, truncates it to byte, then casts to
            // ChildsVisibility. A stored 5 becomes byte 5 and then the enum value 5.
            v.ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)(byte)e.Read<global::System.Int32>();
            v.Layer = e.ReadRef<global::RenriNex.Objects.Models.Layer>();
            v.Color = e.Read<global::RenriNex.Mathematics.Color>();
            v.Visible = e.Read<global::System.Boolean>();
            v.Locked = e.Read<global::System.Boolean>();
            v.StaticRendering = e.Read<global::System.Boolean>();
            v.Transform = e.ReadRef<global::RenriNex.Objects.Models.ObjectTransform>();
            v.Enabled = e.Read<global::System.Boolean>();
            v.HighLighted = e.Read<global::System.Boolean>();
            v.HighLightColor = e.Read<global::RenriNex.Mathematics.Color>();
            v.DynamicBody = e.Read<global::System.Boolean>();
            v.FixedRotation = e.Read<global::System.Boolean>();
            // Strings use ReadString, while booleans, floats and Color use the generic Read; each
            // one mirrors the matching Write overload above.
            v.Behavior = e.ReadString();
            v.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            v.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            v.EnableBehavior = e.Read<global::System.Boolean>();
            v.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
            v.Id = e.ReadString();
            v.Name = e.ReadString();
            v.Parent = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
            // The typed readers rebuild the child list, the component list and the groups
            // dictionary, in the order they were written.
            v.Childs = e.ReadRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
            v.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
            v.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
