/*
 * Describes, creates, deep-copies, writes and reads RenriNex.Objects.Models.Entities.Skeleton
 * objects for the static serialization engine. SerializeHeader declares each property with a name,
 * a type-name string, a Type and an optional default factory. Serialize and Deserialize then walk
 * the same properties in the same sequence, so the stream layout depends entirely on statement
 * order. Clone builds a fresh Skeleton and passes it to CloneMembers, which registers the
 * source/target pair with CloneArgs and then copies each property. The class holds no fields, so
 * all working state lives in the argument objects passed as e.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using System.Collections.Generic;

    /// <summary>
    /// Handler for Skeleton through three engine interfaces: instance creation, cloning and
    /// serialization. Each method switches on nothing and handles only Skeleton. The property lists
    /// in SerializeHeader, CloneMembers, Serialize and Deserialize must be kept in step: adding a
    /// property means touching all four. In the two stream methods the addition must go at the same
    /// position in each.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesSkeleton : IExtensionSerializer,
                   IExtensionCloner,
                   IExtensionInstanciator

    {

        /// <summary>
        /// Returns a new, default-constructed Skeleton typed as object. This is the only place here
        /// that creates an instance for a caller that has no object yet. Deserialize, by contrast,
        /// expects an existing instance to fill.
        /// </summary>
        public object Instanciate()
        {
            // Uses the parameterless constructor. Every property therefore starts with whatever
            // defaults Skeleton itself sets, until Deserialize or CloneMembers overwrites them.
            return new RenriNex.Objects.Models.Entities.Skeleton();
        }

        /// <summary>
        /// Declares the property schema in the same order Serialize writes and Deserialize reads.
        /// For each property it passes the name, a type-name string, the matching Type and either
        /// null or a factory delegate. Four properties get a factory: Tags, Transform, Childs and
        /// Components. Every other property, including DragReceiversData and ComponentsGroups,
        /// passes null. The type-name strings for generics use C# angle-bracket syntax, for example
        /// "System.Collections.Generic.List&lt;...&gt;". These are literal text and are not derived
        /// from the Type argument, so the two must be edited together.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // IdleAnimation
            e.AddProperty("IdleAnimation", "System.String", typeof(string), null);
            // Skin
            e.AddProperty("Skin", "System.String", typeof(string), null);
            // RiseTransformOnUpdateState
            e.AddProperty("RiseTransformOnUpdateState", "System.Boolean", typeof(bool), null);
            // SkeletonResource
            e.AddProperty("SkeletonResource", "RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation", typeof(RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation), null);
            // UseBoundsForSelection
            e.AddProperty("UseBoundsForSelection", "System.Boolean", typeof(bool), null);
            // VolumeInterpolation
            e.AddProperty("VolumeInterpolation", "RenriNex.Objects.Models.Entities.VolumeInterpolation", typeof(RenriNex.Objects.Models.Entities.VolumeInterpolation), null);
            // StableVolume
            e.AddProperty("StableVolume", "System.Single", typeof(float), null);
            // SoundRadius
            e.AddProperty("SoundRadius", "System.Single", typeof(float), null);
            // SoundRadiusOffsetY
            e.AddProperty("SoundRadiusOffsetY", "System.Single", typeof(float), null);
            // ColliderValue
            e.AddProperty("ColliderValue", "RenriNex.Objects.Models.Collider", typeof(RenriNex.Objects.Models.Collider), null);
            // IgnoreLighting
            e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool), null);
            // DragMode
            e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(RenriNex.Objects.Models.Abstracts.DragMode), null);
            // Move
            e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // Down
            e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // Up
            e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // Drag
            e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // DragStart
            e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // DragEnd
            e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // EnterReceiver
            e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // LeaveReceiver
            e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            // DragRestriction
            e.AddProperty("DragRestriction", "System.Boolean", typeof(bool), null);
            // DragFromX
            e.AddProperty("DragFromX", "System.Single", typeof(float), null);
            // DragFromY
            e.AddProperty("DragFromY", "System.Single", typeof(float), null);
            // DragToX
            e.AddProperty("DragToX", "System.Single", typeof(float), null);
            // DragToY
            e.AddProperty("DragToY", "System.Single", typeof(float), null);
            // Draggable
            e.AddProperty("Draggable", "System.Boolean", typeof(bool), null);
            // AllowDragRotation
            e.AddProperty("AllowDragRotation", "System.Boolean", typeof(bool), null);
            // AllowDragScale
            e.AddProperty("AllowDragScale", "System.Boolean", typeof(bool), null);
            // MinDragScale
            e.AddProperty("MinDragScale", "System.Single", typeof(float), null);
            // MaxDragScale
            e.AddProperty("MaxDragScale", "System.Single", typeof(float), null);
            // BackAfterDrag
            e.AddProperty("BackAfterDrag", "System.Boolean", typeof(bool), null);
            // PassThrough
            e.AddProperty("PassThrough", "System.Boolean", typeof(bool), null);
            // Tags
            e.AddProperty("Tags", "System.String[]", typeof(string[]), new System.Func<object>(delegate ()
            {
                // Each call of this delegate yields a new zero-length array, so two objects built
                // from it never share one Tags array instance.
                return new string[0];
            }));
            // Expanded
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            // AnchorLeft
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool), null);
            // AnchorTop
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool), null);
            // AnchorRight
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool), null);
            // AnchorBottom
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool), null);
            // AdditiveBlend
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool), null);
            // OptimizeTransform
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool), null);
            // UserInteractions
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool), null);
            // ChildsVisibility
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
            // Layer
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
            // Color
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            // Visible
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            // Locked
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            // StaticRendering
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool), null);
            // Transform
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new System.Func<object>(delegate ()
            {
                // Produces a new default ObjectTransform on every call. That gives the Transform
                // property a non-null starting value whenever the engine uses this factory.
                return new RenriNex.Objects.Models.ObjectTransform();
            }));
            // Enabled
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            // HighLighted
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool), null);
            // HighLightColor
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            // DynamicBody
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool), null);
            // FixedRotation
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool), null);
            // Behavior
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            // BehaviorOptions
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            // NativeDataModel
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            // EnableBehavior
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            // MetaData
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            // Id
            e.AddProperty("Id", "System.String", typeof(string), null);
            // Name
            e.AddProperty("Name", "System.String", typeof(string), null);
            // CacheTransform
            e.AddProperty("CacheTransform", "System.Boolean", typeof(bool), null);
            // DragReceiversData
            e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>), null);
            // Parent
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            // Childs
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new System.Func<object>(delegate ()
            {
                // Returns a new empty child list on every call. Objects that receive their Childs
                // from this factory therefore do not share one list.
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>();
            }));
            // Components
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(delegate ()
            {
                // Same pattern as Childs: each call returns a separate empty ObjectComponent list.
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
            }));
            // ComponentsGroups
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// Produces a deep copy of value by building a new Skeleton and letting CloneMembers fill
        /// it. The argument e carries the clone-registration state shared across the whole copy. A
        /// null input returns null before any object is created. The method does not check the
        /// runtime type of value. If value is not a Skeleton, CloneMembers returns at its type
        /// check and the fresh, default-constructed Skeleton comes back unchanged.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            // Null short-circuits here, so nothing is registered in e for a null value.
            if (value == null)
                return null;
                // Creates the target directly instead of calling Instanciate. Both produce a
                // default-constructed Skeleton.
                RenriNex.Objects.Models.Entities.Skeleton clone =
                    new RenriNex.Objects.Models.Entities.Skeleton();
                // Passes value as the source and the new instance as the target. The same e is
                // used, so nested CloneRef calls share this clone operation's registrations.
                this.CloneMembers(value, clone, e);
                // Returns the populated copy. Its reference-type members hold whatever CloneRef,
                // CloneUrl and the other e helpers returned for each source member.
                return clone;
        }

        /// <summary>
        /// Copies every declared property from source to target, choosing a copy strategy per
        /// property kind. Value types, enums, Color and strings are assigned directly; strings are
        /// immutable, so sharing them is harmless. Resource and event properties go through
        /// CloneUrl. Single object references go through CloneRef, lists through CloneRefList, the
        /// Tags array through CloneStringArray and the string-keyed dictionary through
        /// CloneStringRefDictionary. The order of the copies matches SerializeHeader, but here
        /// order only matters in that registration happens first.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The `as` cast yields null rather than throwing when source is not a Skeleton, which
            // feeds the silent return below.
            RenriNex.Objects.Models.Entities.Skeleton _source =
                source as RenriNex.Objects.Models.Entities.Skeleton;
            // Target is cast the same way, so a wrong target type also ends the method quietly,
            // before any registration.
            RenriNex.Objects.Models.Entities.Skeleton _target =
                target as RenriNex.Objects.Models.Entities.Skeleton;
            // A non-Skeleton or null source leaves the target as it was and registers nothing.
            if (_source == null)
                return;
            // Checked after the source. Both must be Skeletons before the pair is recorded in e.
            if (_target == null)
                return;
            // Records the source-to-target pairing before any member is copied. This ordering
            // matters for the later calls that copy references, such as Parent, Childs and
            // Components. If any of those calls meets source again during the same copy, the
            // pairing is already registered by then. Moving this line below those copies would
            // remove that guarantee.
            e.RegisterClone(source, target);
            // IdleAnimation
            _target.IdleAnimation = _source.IdleAnimation;
            // Skin
            _target.Skin = _source.Skin;
            // RiseTransformOnUpdateState
            _target.RiseTransformOnUpdateState = _source.RiseTransformOnUpdateState;
            // SkeletonResource
            _target.SkeletonResource = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation>(_source.SkeletonResource);
            // UseBoundsForSelection
            _target.UseBoundsForSelection = _source.UseBoundsForSelection;
            // VolumeInterpolation
            _target.VolumeInterpolation = _source.VolumeInterpolation;
            // StableVolume
            _target.StableVolume = _source.StableVolume;
            // SoundRadius
            _target.SoundRadius = _source.SoundRadius;
            // SoundRadiusOffsetY
            _target.SoundRadiusOffsetY = _source.SoundRadiusOffsetY;
            // ColliderValue
            _target.ColliderValue = e.CloneRef<RenriNex.Objects.Models.Collider>(_source.ColliderValue);
            // IgnoreLighting
            _target.IgnoreLighting = _source.IgnoreLighting;
            // DragMode
            _target.DragMode = _source.DragMode;
            // Move
            _target.Move = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Move);
            // Down
            _target.Down = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Down);
            // Up
            _target.Up = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Up);
            // Drag
            _target.Drag = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.Drag);
            // DragStart
            _target.DragStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.DragStart);
            // DragEnd
            _target.DragEnd = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.DragEnd);
            // EnterReceiver
            _target.EnterReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.EnterReceiver);
            // LeaveReceiver
            _target.LeaveReceiver = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.LeaveReceiver);
            // DragRestriction
            _target.DragRestriction = _source.DragRestriction;
            // DragFromX
            _target.DragFromX = _source.DragFromX;
            // DragFromY
            _target.DragFromY = _source.DragFromY;
            // DragToX
            _target.DragToX = _source.DragToX;
            // DragToY
            _target.DragToY = _source.DragToY;
            // Draggable
            _target.Draggable = _source.Draggable;
            // AllowDragRotation
            _target.AllowDragRotation = _source.AllowDragRotation;
            // AllowDragScale
            _target.AllowDragScale = _source.AllowDragScale;
            // MinDragScale
            _target.MinDragScale = _source.MinDragScale;
            // MaxDragScale
            _target.MaxDragScale = _source.MaxDragScale;
            // BackAfterDrag
            _target.BackAfterDrag = _source.BackAfterDrag;
            // PassThrough
            _target.PassThrough = _source.PassThrough;
            // Tags
            _target.Tags = e.CloneStringArray(_source.Tags);
            // Expanded
            _target.Expanded = _source.Expanded;
            // AnchorLeft
            _target.AnchorLeft = _source.AnchorLeft;
            // AnchorTop
            _target.AnchorTop = _source.AnchorTop;
            // AnchorRight
            _target.AnchorRight = _source.AnchorRight;
            // AnchorBottom
            _target.AnchorBottom = _source.AnchorBottom;
            // AdditiveBlend
            _target.AdditiveBlend = _source.AdditiveBlend;
            // OptimizeTransform
            _target.OptimizeTransform = _source.OptimizeTransform;
            // UserInteractions
            _target.UserInteractions = _source.UserInteractions;
            // ChildsVisibility
            _target.ChildsVisibility = _source.ChildsVisibility;
            // Layer
            _target.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(_source.Layer);
            // Color
            _target.Color = _source.Color;
            // Visible
            _target.Visible = _source.Visible;
            // Locked
            _target.Locked = _source.Locked;
            // StaticRendering
            _target.StaticRendering = _source.StaticRendering;
            // Transform
            _target.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(_source.Transform);
            // Enabled
            _target.Enabled = _source.Enabled;
            // HighLighted
            _target.HighLighted = _source.HighLighted;
            // HighLightColor
            _target.HighLightColor = _source.HighLightColor;
            // DynamicBody
            _target.DynamicBody = _source.DynamicBody;
            // FixedRotation
            _target.FixedRotation = _source.FixedRotation;
            // Behavior
            _target.Behavior = _source.Behavior;
            // BehaviorOptions
            _target.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_source.BehaviorOptions);
            // NativeDataModel
            _target.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_source.NativeDataModel);
            // EnableBehavior
            _target.EnableBehavior = _source.EnableBehavior;
            // MetaData
            _target.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(_source.MetaData);
            // Id
            _target.Id = _source.Id;
            // Name
            _target.Name = _source.Name;
            // CacheTransform
            _target.CacheTransform = _source.CacheTransform;
            // DragReceiversData
            _target.DragReceiversData = e.CloneRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(_source.DragReceiversData);
            // Parent
            _target.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Parent);
            // Childs
            _target.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Childs);
            // Components
            _target.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(_source.Components);
            // ComponentsGroups
            _target.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_source.ComponentsGroups);
        }

        /// <summary>
        /// Writes every property of value to e, in exactly the order Deserialize reads them back.
        /// There are no field names or tags in the stream, so position alone identifies each value.
        /// Inserting, removing or reordering a line here without the same change in Deserialize
        /// shifts every later read. Primitive and string members use Write; Color uses the generic
        /// Write&lt;Color&gt;. Enums are widened to int, and references use WriteRef, WriteUrl,
        /// WriteRefList, WriteStringArray or WriteStringRefDictionary. Each writer call has a
        /// matching reader call in Deserialize.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast rather than `as`: a non-Skeleton argument throws InvalidCastException
            // here. A null argument passes the cast but throws NullReferenceException at the first
            // property access, so value must be a non-null Skeleton.
            RenriNex.Objects.Models.Entities.Skeleton _value =
                (RenriNex.Objects.Models.Entities.Skeleton)(value);
            // IdleAnimation
            e.Write(_value.IdleAnimation);
            // Skin
            e.Write(_value.Skin);
            // RiseTransformOnUpdateState
            e.Write(_value.RiseTransformOnUpdateState);
            // SkeletonResource
            e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation>(_value.SkeletonResource);
            // UseBoundsForSelection
            e.Write(_value.UseBoundsForSelection);
            // VolumeInterpolation
            e.Write((int)_value.VolumeInterpolation);
            // StableVolume
            e.Write(_value.StableVolume);
            // SoundRadius
            e.Write(_value.SoundRadius);
            // SoundRadiusOffsetY
            e.Write(_value.SoundRadiusOffsetY);
            // ColliderValue
            e.WriteRef<RenriNex.Objects.Models.Collider>(_value.ColliderValue);
            // IgnoreLighting
            e.Write(_value.IgnoreLighting);
            // DragMode
            e.Write((int)_value.DragMode);
            // Move
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.Move);
            // Down
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.Down);
            // Up
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.Up);
            // Drag
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.Drag);
            // DragStart
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.DragStart);
            // DragEnd
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.DragEnd);
            // EnterReceiver
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.EnterReceiver);
            // LeaveReceiver
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.LeaveReceiver);
            // DragRestriction
            e.Write(_value.DragRestriction);
            // DragFromX
            e.Write(_value.DragFromX);
            // DragFromY
            e.Write(_value.DragFromY);
            // DragToX
            e.Write(_value.DragToX);
            // DragToY
            e.Write(_value.DragToY);
            // Draggable
            e.Write(_value.Draggable);
            // AllowDragRotation
            e.Write(_value.AllowDragRotation);
            // AllowDragScale
            e.Write(_value.AllowDragScale);
            // MinDragScale
            e.Write(_value.MinDragScale);
            // MaxDragScale
            e.Write(_value.MaxDragScale);
            // BackAfterDrag
            e.Write(_value.BackAfterDrag);
            // PassThrough
            e.Write(_value.PassThrough);
            // Tags
            e.WriteStringArray(_value.Tags);
            // Expanded
            e.Write(_value.Expanded);
            // AnchorLeft
            e.Write(_value.AnchorLeft);
            // AnchorTop
            e.Write(_value.AnchorTop);
            // AnchorRight
            e.Write(_value.AnchorRight);
            // AnchorBottom
            e.Write(_value.AnchorBottom);
            // AdditiveBlend
            e.Write(_value.AdditiveBlend);
            // OptimizeTransform
            e.Write(_value.OptimizeTransform);
            // UserInteractions
            e.Write(_value.UserInteractions);
            // ChildsVisibility
            e.Write((int)_value.ChildsVisibility);
            // Layer
            e.WriteRef<RenriNex.Objects.Models.Layer>(_value.Layer);
            // Color
            e.Write<RenriNex.Mathematics.Color>(_value.Color);
            // Visible
            e.Write(_value.Visible);
            // Locked
            e.Write(_value.Locked);
            // StaticRendering
            e.Write(_value.StaticRendering);
            // Transform
            e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(_value.Transform);
            // Enabled
            e.Write(_value.Enabled);
            // HighLighted
            e.Write(_value.HighLighted);
            // HighLightColor
            e.Write<RenriNex.Mathematics.Color>(_value.HighLightColor);
            // DynamicBody
            e.Write(_value.DynamicBody);
            // FixedRotation
            e.Write(_value.FixedRotation);
            // Behavior
            e.Write(_value.Behavior);
            // BehaviorOptions
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_value.BehaviorOptions);
            // NativeDataModel
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_value.NativeDataModel);
            // EnableBehavior
            e.Write(_value.EnableBehavior);
            // MetaData
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(_value.MetaData);
            // Id
            e.Write(_value.Id);
            // Name
            e.Write(_value.Name);
            // CacheTransform
            e.Write(_value.CacheTransform);
            // DragReceiversData
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>(_value.DragReceiversData);
            // Parent
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.Parent);
            // Childs
            e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.Childs);
            // Components
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(_value.Components);
            // ComponentsGroups
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_value.ComponentsGroups);
        }

        /// <summary>
        /// Reads properties from e into an existing Skeleton, in place, mirroring Serialize call
        /// for call. ReadString pairs with Write of a string, Read&lt;bool&gt; and
        /// Read&lt;float&gt; with Write of those types, Read&lt;Color&gt; with Write&lt;Color&gt;.
        /// Likewise ReadUrl pairs with WriteUrl, ReadRef with WriteRef, ReadRefList with
        /// WriteRefList, and ReadStringArray1 with WriteStringArray. The three enums are read as
        /// int, narrowed to byte, then cast to the enum type. For example, a stored 2 becomes byte
        /// 2 and then enum value 2. In an unchecked context, only the low eight bits of the int
        /// survive the byte cast.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // Same direct cast as Serialize, so value must already be a non-null Skeleton.
            // Typically that is an instance from Instanciate, since nothing here creates one.
            RenriNex.Objects.Models.Entities.Skeleton _value =
                (RenriNex.Objects.Models.Entities.Skeleton)(value);
            // IdleAnimation
            _value.IdleAnimation = e.ReadString();
            // Skin
            _value.Skin = e.ReadString();
            // RiseTransformOnUpdateState
            _value.RiseTransformOnUpdateState = e.Read<bool>();
            // SkeletonResource
            _value.SkeletonResource = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation>();
            // UseBoundsForSelection
            _value.UseBoundsForSelection = e.Read<bool>();
            // VolumeInterpolation
            _value.VolumeInterpolation = (RenriNex.Objects.Models.Entities.VolumeInterpolation)((byte)e.Read<int>());
            // StableVolume
            _value.StableVolume = e.Read<float>();
            // SoundRadius
            _value.SoundRadius = e.Read<float>();
            // SoundRadiusOffsetY
            _value.SoundRadiusOffsetY = e.Read<float>();
            // ColliderValue
            _value.ColliderValue = e.ReadRef<RenriNex.Objects.Models.Collider>();
            // IgnoreLighting
            _value.IgnoreLighting = e.Read<bool>();
            // DragMode
            _value.DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)((byte)e.Read<int>());
            // Move
            _value.Move = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // Down
            _value.Down = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // Up
            _value.Up = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // Drag
            _value.Drag = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // DragStart
            _value.DragStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // DragEnd
            _value.DragEnd = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // EnterReceiver
            _value.EnterReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // LeaveReceiver
            _value.LeaveReceiver = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // DragRestriction
            _value.DragRestriction = e.Read<bool>();
            // DragFromX
            _value.DragFromX = e.Read<float>();
            // DragFromY
            _value.DragFromY = e.Read<float>();
            // DragToX
            _value.DragToX = e.Read<float>();
            // DragToY
            _value.DragToY = e.Read<float>();
            // Draggable
            _value.Draggable = e.Read<bool>();
            // AllowDragRotation
            _value.AllowDragRotation = e.Read<bool>();
            // AllowDragScale
            _value.AllowDragScale = e.Read<bool>();
            // MinDragScale
            _value.MinDragScale = e.Read<float>();
            // MaxDragScale
            _value.MaxDragScale = e.Read<float>();
            // BackAfterDrag
            _value.BackAfterDrag = e.Read<bool>();
            // PassThrough
            _value.PassThrough = e.Read<bool>();
            // Tags
            _value.Tags = e.ReadStringArray1();
            // Expanded
            _value.Expanded = e.Read<bool>();
            // AnchorLeft
            _value.AnchorLeft = e.Read<bool>();
            // AnchorTop
            _value.AnchorTop = e.Read<bool>();
            // AnchorRight
            _value.AnchorRight = e.Read<bool>();
            // AnchorBottom
            _value.AnchorBottom = e.Read<bool>();
            // AdditiveBlend
            _value.AdditiveBlend = e.Read<bool>();
            // OptimizeTransform
            _value.OptimizeTransform = e.Read<bool>();
            // UserInteractions
            _value.UserInteractions = e.Read<bool>();
            // ChildsVisibility
            _value.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)((byte)e.Read<int>());
            // Layer
            _value.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
            // Color
            _value.Color = e.Read<RenriNex.Mathematics.Color>();
            // Visible
            _value.Visible = e.Read<bool>();
            // Locked
            _value.Locked = e.Read<bool>();
            // StaticRendering
            _value.StaticRendering = e.Read<bool>();
            // Transform
            _value.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
            // Enabled
            _value.Enabled = e.Read<bool>();
            // HighLighted
            _value.HighLighted = e.Read<bool>();
            // HighLightColor
            _value.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
            // DynamicBody
            _value.DynamicBody = e.Read<bool>();
            // FixedRotation
            _value.FixedRotation = e.Read<bool>();
            // Behavior
            _value.Behavior = e.ReadString();
            // BehaviorOptions
            _value.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            // NativeDataModel
            _value.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            // EnableBehavior
            _value.EnableBehavior = e.Read<bool>();
            // MetaData
            _value.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            // Id
            _value.Id = e.ReadString();
            // Name
            _value.Name = e.ReadString();
            // CacheTransform
            _value.CacheTransform = e.Read<bool>();
            // DragReceiversData
            _value.DragReceiversData = e.ReadRefList<RenriNex.Objects.Models.Abstracts.DragReceiver>();
            // Parent
            _value.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            // Childs
            _value.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
            // Components
            _value.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // ComponentsGroups
            _value.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
