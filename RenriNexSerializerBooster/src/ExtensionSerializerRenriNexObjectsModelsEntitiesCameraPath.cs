/*
 * Creates, deep-copies and binary-serializes CameraPath objects for the static serialization
 * engine. SerializeHeader declares each property with its name, type name, runtime Type and an
 * optional default factory. Serialize writes those same properties in the same order, and
 * Deserialize reads them back in that order into an instance that Instanciate can supply, so the
 * three lists must stay aligned. Clone allocates a new CameraPath and passes it to CloneMembers.
 * CloneMembers copies enums, booleans, colors and strings by assignment and routes the other
 * reference members through CloneArgs helpers.
 */
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
  
    /// <summary>
    /// Each public method serves one of the three interfaces: Instanciate for
    /// IExtensionInstanciator, Clone and CloneMembers for IExtensionCloner, and the header, write
    /// and read methods for IExtensionSerializer.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCameraPath : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

      
        /// <summary>
        /// Deserialize does not create an object; it fills the one it is given. This returns an
        /// empty CameraPath with the type's own default member values for that purpose.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Entities.CameraPath();
        }

        /// <summary>
        /// The order of these calls matches the write order in Serialize and the read order in
        /// Deserialize. Only Tags, Transform, Childs and Components get a default factory; every
        /// other property passes null.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("DisplayMode", "RenriNex.Objects.Models.Entities.DisplayMode", typeof(RenriNex.Objects.Models.Entities.DisplayMode), null);
            // The lambda builds a new empty array on each call, so two objects given this default
            // never share one array.
            e.AddProperty("Tags", "System.String[]", typeof(System.String[]), new System.Func<object>(() => {return new System.String[] { }; }));
            e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new System.Func<object>(() => { return new RenriNex.Objects.Models.ObjectTransform(); }));
            e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Behavior", "System.String", typeof(System.String), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            // Points passes null here, while Childs and Components below get factories that build
            // empty lists.
            e.AddProperty("Points", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CameraPathPoint>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CameraPathPoint>), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new System.Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>(); }));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
 
        /// <summary>
        /// A null value returns null without allocating anything. Any other value gets a fresh
        /// CameraPath target before its members are copied.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null) return null;
            var result = new RenriNex.Objects.Models.Entities.CameraPath();

            // Returns whatever CloneMembers leaves in result, so a non-CameraPath value comes back
            // as a default CameraPath with nothing copied.
            CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// If either source or target is not a CameraPath, the method returns before registering or
        /// copying anything.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var srcInstance = source as RenriNex.Objects.Models.Entities.CameraPath;
            if(srcInstance == null) return;

            var tInstance = target as RenriNex.Objects.Models.Entities.CameraPath;
            if(tInstance == null) return;

            // The source-target pair is registered before any member is copied. Every nested
            // CloneRef, CloneRefList and dictionary call below, including those for Parent and
            // Childs, therefore runs after this registration.
            e.RegisterClone(source, target);
            tInstance.DisplayMode = srcInstance.DisplayMode;
            // Tags goes through CloneStringArray. Behavior, Id and Name are plain assignments, so
            // the source and the clone hold the same string instances.
            tInstance.Tags  = e.CloneStringArray(srcInstance.Tags);
            tInstance.Expanded  = srcInstance.Expanded;
            tInstance.AnchorLeft  = srcInstance.AnchorLeft;
            tInstance.AnchorTop  = srcInstance.AnchorTop;
            tInstance.AnchorRight  = srcInstance.AnchorRight;
            tInstance.AnchorBottom  = srcInstance.AnchorBottom;
            tInstance.AdditiveBlend  = srcInstance.AdditiveBlend;
            tInstance.OptimizeTransform  = srcInstance.OptimizeTransform;
            tInstance.UserInteractions  = srcInstance.UserInteractions;
            tInstance.ChildsVisibility  = srcInstance.ChildsVisibility;
            // Layer, Transform, BehaviorOptions, NativeDataModel, MetaData and Parent each go
            // through CloneRef instead of being assigned directly.
            tInstance.Layer = e.CloneRef(srcInstance.Layer);
            tInstance.Color  = srcInstance.Color;
            tInstance.Visible  = srcInstance.Visible;
            tInstance.Locked  = srcInstance.Locked;
            tInstance.StaticRendering  = srcInstance.StaticRendering;
            tInstance.Transform = e.CloneRef(srcInstance.Transform);
            tInstance.Enabled  = srcInstance.Enabled;
            tInstance.HighLighted  = srcInstance.HighLighted;
            tInstance.HighLightColor  = srcInstance.HighLightColor;
            tInstance.DynamicBody  = srcInstance.DynamicBody;
            tInstance.FixedRotation  = srcInstance.FixedRotation;
            tInstance.Behavior  = srcInstance.Behavior;
            tInstance.BehaviorOptions = e.CloneRef(srcInstance.BehaviorOptions);
            tInstance.NativeDataModel = e.CloneRef(srcInstance.NativeDataModel);
            tInstance.EnableBehavior  = srcInstance.EnableBehavior;
            tInstance.MetaData = e.CloneRef(srcInstance.MetaData);
            tInstance.Id  = srcInstance.Id;
            tInstance.Name  = srcInstance.Name;
            // The three lists, Points, Childs and Components, use CloneRefList. The string-keyed
            // ComponentsGroups dictionary uses CloneStringRefDictionary.
            tInstance.Points  = e.CloneRefList(srcInstance.Points);
            tInstance.Parent = e.CloneRef(srcInstance.Parent);
            tInstance.Childs  = e.CloneRefList(srcInstance.Childs);
            tInstance.Components  = e.CloneRefList(srcInstance.Components);
            tInstance.ComponentsGroups  = e.CloneStringRefDictionary(srcInstance.ComponentsGroups);
        }

        /// <summary>
        /// The hard cast throws InvalidCastException for a value that is not a CameraPath, and a
        /// null value fails on the first member access. Adding, removing or reordering a write here
        /// needs the same change in Deserialize and SerializeHeader, or every later field is read
        /// from the wrong position.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var inst = (RenriNex.Objects.Models.Entities.CameraPath)value;
            // Both enums, DisplayMode and ChildsVisibility, are written as a full int.
            e.Write((int)inst.DisplayMode);
            // Reference members use WriteRef, WriteRefList or WriteStringRefDictionary. Booleans,
            // colors and strings use the Write overloads.
            e.WriteStringArray(inst.Tags);
            e.Write(inst.Expanded);
            e.Write(inst.AnchorLeft);
            e.Write(inst.AnchorTop);
            e.Write(inst.AnchorRight);
            e.Write(inst.AnchorBottom);
            e.Write(inst.AdditiveBlend);
            e.Write(inst.OptimizeTransform);
            e.Write(inst.UserInteractions);
            e.Write((int)inst.ChildsVisibility);
            // Layer is written through WriteRef, and Deserialize reads it back with ReadRef<Layer>
            // at the same position.
            e.WriteRef(inst.Layer);
            e.Write(inst.Color);
            e.Write(inst.Visible);
            e.Write(inst.Locked);
            e.Write(inst.StaticRendering);
            e.WriteRef(inst.Transform);
            e.Write(inst.Enabled);
            e.Write(inst.HighLighted);
            e.Write(inst.HighLightColor);
            e.Write(inst.DynamicBody);
            e.Write(inst.FixedRotation);
            e.Write(inst.Behavior);
            e.WriteRef(inst.BehaviorOptions);
            e.WriteRef(inst.NativeDataModel);
            e.Write(inst.EnableBehavior);
            e.WriteRef(inst.MetaData);
            e.Write(inst.Id);
            e.Write(inst.Name);
            e.WriteRefList(inst.Points);
            e.WriteRef(inst.Parent);
            e.WriteRefList(inst.Childs);
            e.WriteRefList(inst.Components);
            // This dictionary is the last item written, so it is also the last item Deserialize
            // reads.
            e.WriteStringRefDictionary(inst.ComponentsGroups);
        }

        /// <summary>
        /// Fills an existing CameraPath, usually one from Instanciate, by reading members in
        /// exactly the order Serialize wrote them. The same cast rules apply: a wrong type throws
        /// InvalidCastException and null fails on the first assignment.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var inst = (RenriNex.Objects.Models.Entities.CameraPath)value;
            // The cast from int to the enum does no range check. An int that matches no named
            // DisplayMode member is stored unchanged.
            inst.DisplayMode = (RenriNex.Objects.Models.Entities.DisplayMode)e.Read<int>();
            // ReadStringArray1 is the read counterpart of WriteStringArray in Serialize.
            inst.Tags = e.ReadStringArray1();
            inst.Expanded = e.Read<System.Boolean>();
            inst.AnchorLeft = e.Read<System.Boolean>();
            inst.AnchorTop = e.Read<System.Boolean>();
            inst.AnchorRight = e.Read<System.Boolean>();
            inst.AnchorBottom = e.Read<System.Boolean>();
            inst.AdditiveBlend = e.Read<System.Boolean>();
            inst.OptimizeTransform = e.Read<System.Boolean>();
            inst.UserInteractions = e.Read<System.Boolean>();
            // The int written by Serialize is narrowed through sbyte before the enum cast. In the
            // default unchecked context only the low 8 bits survive: 300 becomes 44, 200 becomes
            // -56, and -1 stays -1.
            inst.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(sbyte)e.Read<int>();
            inst.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            // Color and HighLightColor are read with Read<Color>, matching the Write(Color) calls
            // in Serialize.
            inst.Color = e.Read<RenriNex.Mathematics.Color>();
            inst.Visible = e.Read<System.Boolean>();
            inst.Locked = e.Read<System.Boolean>();
            inst.StaticRendering = e.Read<System.Boolean>();
            inst.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            inst.Enabled = e.Read<System.Boolean>();
            inst.HighLighted = e.Read<System.Boolean>();
            inst.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            inst.DynamicBody = e.Read<System.Boolean>();
            inst.FixedRotation = e.Read<System.Boolean>();
            // Behavior, Id and Name use ReadString, matching the string overload of Write.
            inst.Behavior = e.ReadString();
            inst.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            inst.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            inst.EnableBehavior = e.Read<System.Boolean>();
            inst.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            inst.Id = e.ReadString();
            inst.Name = e.ReadString();
            // The type arguments of ReadRefList must match the element types of the lists written,
            // here CameraPathPoint, VisualObject and ObjectComponent.
            inst.Points = e.ReadRefList<RenriNex.Objects.Models.Entities.CameraPathPoint>();
            inst.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            inst.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
            inst.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // Reads the string-keyed ComponentsGroup dictionary that WriteStringRefDictionary
            // wrote last, which ends this object's data.
            inst.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }

    }
}
