/*
 * Maps property names of a Mesh2D to pairs of untyped getter and setter routines, so that code
 * holding only an object and a name can read and write the mesh's parent and child links, geometry
 * arrays, drag settings, Event slots, anchor flags, rendering options and identity strings. The
 * constructor registers every pair it defines through the inherited AddAccessor. Each getter
 * converts the incoming object to Mesh2D with as and returns the property, boxing bool, float and
 * byte values. Each setter does the same conversion and then casts the incoming object to the
 * property's declared type before assigning it.
 */
namespace RenriNex.SerializerBooster
{
    using System;

    using RenriNex.Engine.StaticReflection;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Platform.Rendering;

    /// <summary>
    /// Declares no fields of its own, and every routine reads or writes only the Mesh2D passed to
    /// it, so one instance of this class can serve any number of meshes.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesMesh2D : ReflectionAccessors
    {
        #region Constructors and Destructors

        /// <summary>
        /// Each call passes a string literal and two method groups, which C# turns into delegates
        /// bound to this object. The compiler does not check the literals against the Mesh2D
        /// property names. Renaming a property breaks its getter and setter bodies at compile time,
        /// but the matching string here must be edited by hand, and a mismatched string compiles
        /// without error.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesMesh2D()
        {
            // DragReceiversData, Childs, Components and ComponentsGroups are List or Dictionary
            // types, which are reference types, so their getters return the object without boxing.
            this.AddAccessor("DragReceiversData", this.GetDragReceiversData, this.SetDragReceiversData);

            this.AddAccessor("Parent", this.GetParent, this.SetParent);

            this.AddAccessor("Childs", this.GetChilds, this.SetChilds);

            this.AddAccessor("Components", this.GetComponents, this.SetComponents);

            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);

            this.AddAccessor("Image", this.GetImage, this.SetImage);

            // Indices is typed as System.UInt16[], so each entry is limited to 0..65535 by its
            // type, and SourceVertices is an array of RenderVertexModel; nothing here checks the
            // one against the other.
            this.AddAccessor("Indices", this.GetIndices, this.SetIndices);

            this.AddAccessor("SourceVertices", this.GetSourceVertices, this.SetSourceVertices);

            this.AddAccessor("IgnoreLighting", this.GetIgnoreLighting, this.SetIgnoreLighting);

            this.AddAccessor("DragMode", this.GetDragMode, this.SetDragMode);

            // Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver are
            // ordinary settable properties of type Event, not C# events, so these accessors read
            // and replace the stored Event object itself.
            this.AddAccessor("Move", this.GetMove, this.SetMove);

            this.AddAccessor("Down", this.GetDown, this.SetDown);

            this.AddAccessor("Up", this.GetUp, this.SetUp);

            this.AddAccessor("Drag", this.GetDrag, this.SetDrag);

            this.AddAccessor("DragStart", this.GetDragStart, this.SetDragStart);

            this.AddAccessor("DragEnd", this.GetDragEnd, this.SetDragEnd);

            this.AddAccessor("EnterReceiver", this.GetEnterReceiver, this.SetEnterReceiver);

            this.AddAccessor("LeaveReceiver", this.GetLeaveReceiver, this.SetLeaveReceiver);

            this.AddAccessor("DragRestriction", this.GetDragRestriction, this.SetDragRestriction);

            // DragFromX, DragFromY, DragToX and DragToY are float, and their setters unbox, so the
            // caller must supply a boxed float; the same number boxed as a double fails.
            this.AddAccessor("DragFromX", this.GetDragFromX, this.SetDragFromX);

            this.AddAccessor("DragFromY", this.GetDragFromY, this.SetDragFromY);

            this.AddAccessor("DragToX", this.GetDragToX, this.SetDragToX);

            this.AddAccessor("DragToY", this.GetDragToY, this.SetDragToY);

            this.AddAccessor("Draggable", this.GetDraggable, this.SetDraggable);

            this.AddAccessor("AllowDragRotation", this.GetAllowDragRotation, this.SetAllowDragRotation);

            this.AddAccessor("AllowDragScale", this.GetAllowDragScale, this.SetAllowDragScale);

            // MinDragScale and MaxDragScale are registered as two independent accessors, and
            // nothing here compares them, so any ordering rule between them lies with Mesh2D.
            this.AddAccessor("MinDragScale", this.GetMinDragScale, this.SetMinDragScale);

            this.AddAccessor("MaxDragScale", this.GetMaxDragScale, this.SetMaxDragScale);

            this.AddAccessor("BackAfterDrag", this.GetBackAfterDrag, this.SetBackAfterDrag);

            this.AddAccessor("PassThrough", this.GetPassThrough, this.SetPassThrough);

            this.AddAccessor("Tags", this.GetTags, this.SetTags);

            this.AddAccessor("Expanded", this.GetExpanded, this.SetExpanded);

            this.AddAccessor("AnchorSafeZone", this.GetAnchorSafeZone, this.SetAnchorSafeZone);

            this.AddAccessor("AnchorLeft", this.GetAnchorLeft, this.SetAnchorLeft);

            this.AddAccessor("AnchorTop", this.GetAnchorTop, this.SetAnchorTop);

            this.AddAccessor("AnchorRight", this.GetAnchorRight, this.SetAnchorRight);

            this.AddAccessor("AnchorBottom", this.GetAnchorBottom, this.SetAnchorBottom);

            this.AddAccessor("AdditiveBlend", this.GetAdditiveBlend, this.SetAdditiveBlend);

            this.AddAccessor("Blend", this.GetBlend, this.SetBlend);

            this.AddAccessor("OptimizeTransform", this.GetOptimizeTransform, this.SetOptimizeTransform);

            this.AddAccessor("UserInteractions", this.GetUserInteractions, this.SetUserInteractions);

            this.AddAccessor("ChildsVisibility", this.GetChildsVisibility, this.SetChildsVisibility);

            this.AddAccessor("Layer", this.GetLayer, this.SetLayer);

            // Only RotationY and RotationX are registered here, both as float with the same
            // exact-unboxing rule as the drag bounds.
            this.AddAccessor("RotationY", this.GetRotationY, this.SetRotationY);

            this.AddAccessor("RotationX", this.GetRotationX, this.SetRotationX);

            // Color and HighLightColor are RenriNex.Mathematics.Color, held in a Mesh2D
            // property and returned boxed as object.
            this.AddAccessor("Color", this.GetColor, this.SetColor);

            this.AddAccessor("Visible", this.GetVisible, this.SetVisible);

            this.AddAccessor("Locked", this.GetLocked, this.SetLocked);

            this.AddAccessor("StaticRendering", this.GetStaticRendering, this.SetStaticRendering);

            this.AddAccessor("Transform", this.GetTransform, this.SetTransform);

            this.AddAccessor("Enabled", this.GetEnabled, this.SetEnabled);

            this.AddAccessor("HighLighted", this.GetHighLighted, this.SetHighLighted);

            this.AddAccessor("HighLightColor", this.GetHighLightColor, this.SetHighLightColor);

            // StencilMask is a byte, so the value passed to its setter must be boxed as a byte,
            // not as an int.
            this.AddAccessor("StencilMask", this.GetStencilMask, this.SetStencilMask);

            this.AddAccessor("DynamicBody", this.GetDynamicBody, this.SetDynamicBody);

            this.AddAccessor("FixedRotation", this.GetFixedRotation, this.SetFixedRotation);

            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);

            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);

            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);

            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);

            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);

            // Id and Name come last and are both strings, so their setters accept null as well as
            // any string.
            this.AddAccessor("Id", this.GetId, this.SetId);

            this.AddAccessor("Name", this.GetName, this.SetName);
        }

        #endregion

        #region Methods

        private object GetDragReceiversData(object instance)
        {
            // as yields null when instance is null or not a Mesh2D, and the member access that
            // follows then throws NullReferenceException rather than InvalidCastException. Every
            // accessor in this class behaves this way, so callers must pass a Mesh2D or an object
            // of a type derived from it.
            return (instance as Mesh2D).DragReceiversData;
        }

        /// <summary>
        /// The cast succeeds only for a List&lt;DragReceiver&gt; or null. A List of some other
        /// element type, or an array of DragReceiver, throws InvalidCastException, because
        /// List&lt;T&gt; is not variant and no conversion is attempted.
        /// </summary>
        private void SetDragReceiversData(object instance, object value)
        {
            (instance as Mesh2D).DragReceiversData = (System.Collections.Generic.List<DragReceiver>)value;
        }

        private object GetParent(object instance)
        {
            return (instance as Mesh2D).Parent;
        }

        /// <summary>
        /// Only Parent is assigned here; this accessor does not add the mesh to, or remove it from,
        /// any Childs list by itself.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as Mesh2D).Parent = (VisualObject)value;
        }

        private object GetChilds(object instance)
        {
            return (instance as Mesh2D).Childs;
        }

        /// <summary>
        /// The list passed in is handed to the Childs property as it is, and the cast requires
        /// exactly System.Collections.Generic.List&lt;VisualObject&gt;.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            (instance as Mesh2D).Childs = (System.Collections.Generic.List<VisualObject>)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as Mesh2D).Components;
        }

        /// <summary>
        /// The fully qualified List&lt;ObjectComponent&gt; type must match exactly; a list typed
        /// with a derived component class fails the cast.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as Mesh2D).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as Mesh2D).ComponentsGroups;
        }

        /// <summary>
        /// Requires a Dictionary&lt;string, ComponentsGroup&gt;; other dictionary key or value
        /// types, or other IDictionary implementations, throw InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as Mesh2D).ComponentsGroups = (System.Collections.Generic.Dictionary<string, ComponentsGroup>)value;
        }

        private object GetImage(object instance)
        {
            return (instance as Mesh2D).Image;
        }

        /// <summary>
        /// The value is cast to SpriteImageComponent before assignment, so any other runtime type
        /// throws InvalidCastException.
        /// </summary>
        private void SetImage(object instance, object value)
        {
            (instance as Mesh2D).Image = (SpriteImageComponent)value;
        }

        private object GetIndices(object instance)
        {
            return (instance as Mesh2D).Indices;
        }

        /// <summary>
        /// Array casts do not convert elements: a boxed int[] such as {0, 1, 2} throws
        /// InvalidCastException even though every value fits in 0..65535, and the caller must build
        /// a ushort[] first.
        /// </summary>
        private void SetIndices(object instance, object value)
        {
            (instance as Mesh2D).Indices = (System.UInt16[])value;
        }

        private object GetSourceVertices(object instance)
        {
            return (instance as Mesh2D).SourceVertices;
        }

        /// <summary>
        /// Accepts only a RenderVertexModel[] or null; no vertex data is copied or validated by
        /// this accessor.
        /// </summary>
        private void SetSourceVertices(object instance, object value)
        {
            (instance as Mesh2D).SourceVertices = (RenderVertexModel[])value;
        }

        private object GetIgnoreLighting(object instance)
        {
            // Returning a bool as object boxes it, so each call produces a new box. Comparing two
            // results with == on object compares references, not values, and Equals or a cast back
            // to bool is needed to compare them.
            return (instance as Mesh2D).IgnoreLighting;
        }

        private void SetIgnoreLighting(object instance, object value)
        {
            (instance as Mesh2D).IgnoreLighting = (System.Boolean)value;
        }

        private object GetDragMode(object instance)
        {
            return (instance as Mesh2D).DragMode;
        }

        /// <summary>
        /// The value is cast to the type RenriNex.Objects.Models.Abstracts.DragMode and stored in
        /// the property of the same name, so only an object of that runtime type is accepted.
        /// </summary>
        private void SetDragMode(object instance, object value)
        {
            (instance as Mesh2D).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
        }

        private object GetMove(object instance)
        {
            return (instance as Mesh2D).Move;
        }

        /// <summary>
        /// All eight Event setters cast in the same way, so a value of any other type throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetMove(object instance, object value)
        {
            (instance as Mesh2D).Move = (Event)value;
        }

        private object GetDown(object instance)
        {
            return (instance as Mesh2D).Down;
        }

        private void SetDown(object instance, object value)
        {
            (instance as Mesh2D).Down = (Event)value;
        }

        private object GetUp(object instance)
        {
            return (instance as Mesh2D).Up;
        }

        private void SetUp(object instance, object value)
        {
            (instance as Mesh2D).Up = (Event)value;
        }

        private object GetDrag(object instance)
        {
            return (instance as Mesh2D).Drag;
        }

        private void SetDrag(object instance, object value)
        {
            (instance as Mesh2D).Drag = (Event)value;
        }

        private object GetDragStart(object instance)
        {
            return (instance as Mesh2D).DragStart;
        }

        private void SetDragStart(object instance, object value)
        {
            (instance as Mesh2D).DragStart = (Event)value;
        }

        private object GetDragEnd(object instance)
        {
            return (instance as Mesh2D).DragEnd;
        }

        private void SetDragEnd(object instance, object value)
        {
            (instance as Mesh2D).DragEnd = (Event)value;
        }

        private object GetEnterReceiver(object instance)
        {
            return (instance as Mesh2D).EnterReceiver;
        }

        private void SetEnterReceiver(object instance, object value)
        {
            (instance as Mesh2D).EnterReceiver = (Event)value;
        }

        private object GetLeaveReceiver(object instance)
        {
            return (instance as Mesh2D).LeaveReceiver;
        }

        private void SetLeaveReceiver(object instance, object value)
        {
            (instance as Mesh2D).LeaveReceiver = (Event)value;
        }

        private object GetDragRestriction(object instance)
        {
            return (instance as Mesh2D).DragRestriction;
        }

        /// <summary>
        /// Unboxing to System.Boolean accepts only a boxed bool. A boxed int such as 1 throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDragRestriction(object instance, object value)
        {
            (instance as Mesh2D).DragRestriction = (System.Boolean)value;
        }

        private object GetDragFromX(object instance)
        {
            return (instance as Mesh2D).DragFromX;
        }

        /// <summary>
        /// Worked case: 12.5 boxed as double throws InvalidCastException here, while 12.5f boxed as
        /// float is assigned. The three setters that follow share this rule.
        /// </summary>
        private void SetDragFromX(object instance, object value)
        {
            (instance as Mesh2D).DragFromX = (System.Single)value;
        }

        private object GetDragFromY(object instance)
        {
            return (instance as Mesh2D).DragFromY;
        }

        private void SetDragFromY(object instance, object value)
        {
            (instance as Mesh2D).DragFromY = (System.Single)value;
        }

        private object GetDragToX(object instance)
        {
            return (instance as Mesh2D).DragToX;
        }

        private void SetDragToX(object instance, object value)
        {
            (instance as Mesh2D).DragToX = (System.Single)value;
        }

        private object GetDragToY(object instance)
        {
            return (instance as Mesh2D).DragToY;
        }

        private void SetDragToY(object instance, object value)
        {
            (instance as Mesh2D).DragToY = (System.Single)value;
        }

        private object GetDraggable(object instance)
        {
            return (instance as Mesh2D).Draggable;
        }

        /// <summary>
        /// Draggable, like every other bool setter in this class, unboxes directly, so string forms
        /// such as "true" are not parsed here.
        /// </summary>
        private void SetDraggable(object instance, object value)
        {
            (instance as Mesh2D).Draggable = (System.Boolean)value;
        }

        private object GetAllowDragRotation(object instance)
        {
            return (instance as Mesh2D).AllowDragRotation;
        }

        private void SetAllowDragRotation(object instance, object value)
        {
            (instance as Mesh2D).AllowDragRotation = (System.Boolean)value;
        }

        private object GetAllowDragScale(object instance)
        {
            return (instance as Mesh2D).AllowDragScale;
        }

        private void SetAllowDragScale(object instance, object value)
        {
            (instance as Mesh2D).AllowDragScale = (System.Boolean)value;
        }

        private object GetMinDragScale(object instance)
        {
            return (instance as Mesh2D).MinDragScale;
        }

        /// <summary>
        /// Stored as given; the value is not compared with MaxDragScale here, so setting Min to 2
        /// and then Max to 0.5 reaches Mesh2D unchanged.
        /// </summary>
        private void SetMinDragScale(object instance, object value)
        {
            (instance as Mesh2D).MinDragScale = (System.Single)value;
        }

        private object GetMaxDragScale(object instance)
        {
            return (instance as Mesh2D).MaxDragScale;
        }

        /// <summary>
        /// Mirrors SetMinDragScale: a boxed float only, with no clamping or range check in this
        /// accessor.
        /// </summary>
        private void SetMaxDragScale(object instance, object value)
        {
            (instance as Mesh2D).MaxDragScale = (System.Single)value;
        }

        private object GetBackAfterDrag(object instance)
        {
            return (instance as Mesh2D).BackAfterDrag;
        }

        private void SetBackAfterDrag(object instance, object value)
        {
            (instance as Mesh2D).BackAfterDrag = (System.Boolean)value;
        }

        private object GetPassThrough(object instance)
        {
            return (instance as Mesh2D).PassThrough;
        }

        private void SetPassThrough(object instance, object value)
        {
            (instance as Mesh2D).PassThrough = (System.Boolean)value;
        }

        private object GetTags(object instance)
        {
            return (instance as Mesh2D).Tags;
        }

        /// <summary>
        /// Requires a string[] (or null); a List&lt;string&gt; of tags throws InvalidCastException.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            (instance as Mesh2D).Tags = (System.String[])value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as Mesh2D).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as Mesh2D).Expanded = (System.Boolean)value;
        }

        private object GetAnchorSafeZone(object instance)
        {
            return (instance as Mesh2D).AnchorSafeZone;
        }

        private void SetAnchorSafeZone(object instance, object value)
        {
            (instance as Mesh2D).AnchorSafeZone = (System.Boolean)value;
        }

        private object GetAnchorLeft(object instance)
        {
            return (instance as Mesh2D).AnchorLeft;
        }

        /// <summary>
        /// AnchorLeft, AnchorTop, AnchorRight and AnchorBottom are four separate booleans, each set
        /// by its own call, so setting several anchors takes several accessor calls in any order.
        /// </summary>
        private void SetAnchorLeft(object instance, object value)
        {
            (instance as Mesh2D).AnchorLeft = (System.Boolean)value;
        }

        private object GetAnchorTop(object instance)
        {
            return (instance as Mesh2D).AnchorTop;
        }

        private void SetAnchorTop(object instance, object value)
        {
            (instance as Mesh2D).AnchorTop = (System.Boolean)value;
        }

        private object GetAnchorRight(object instance)
        {
            return (instance as Mesh2D).AnchorRight;
        }

        private void SetAnchorRight(object instance, object value)
        {
            (instance as Mesh2D).AnchorRight = (System.Boolean)value;
        }

        private object GetAnchorBottom(object instance)
        {
            return (instance as Mesh2D).AnchorBottom;
        }

        private void SetAnchorBottom(object instance, object value)
        {
            (instance as Mesh2D).AnchorBottom = (System.Boolean)value;
        }

        private object GetAdditiveBlend(object instance)
        {
            return (instance as Mesh2D).AdditiveBlend;
        }

        private void SetAdditiveBlend(object instance, object value)
        {
            (instance as Mesh2D).AdditiveBlend = (System.Boolean)value;
        }

        private object GetBlend(object instance)
        {
            return (instance as Mesh2D).Blend;
        }

        /// <summary>
        /// Casts to ObjectBlendMode. AdditiveBlend is a separate bool with its own accessor, and
        /// nothing here keeps the two in step.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            (instance as Mesh2D).Blend = (ObjectBlendMode)value;
        }

        private object GetOptimizeTransform(object instance)
        {
            return (instance as Mesh2D).OptimizeTransform;
        }

        private void SetOptimizeTransform(object instance, object value)
        {
            (instance as Mesh2D).OptimizeTransform = (System.Boolean)value;
        }

        private object GetUserInteractions(object instance)
        {
            return (instance as Mesh2D).UserInteractions;
        }

        private void SetUserInteractions(object instance, object value)
        {
            (instance as Mesh2D).UserInteractions = (System.Boolean)value;
        }

        private object GetChildsVisibility(object instance)
        {
            return (instance as Mesh2D).ChildsVisibility;
        }

        /// <summary>
        /// The fully qualified cast names the ChildsVisibility type in the Abstracts namespace,
        /// which shares its name with the property.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
        {
            (instance as Mesh2D).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        }

        private object GetLayer(object instance)
        {
            return (instance as Mesh2D).Layer;
        }

        /// <summary>
        /// Casts to Layer; any other runtime type throws InvalidCastException before assignment.
        /// </summary>
        private void SetLayer(object instance, object value)
        {
            (instance as Mesh2D).Layer = (Layer)value;
        }

        private object GetRotationY(object instance)
        {
            return (instance as Mesh2D).RotationY;
        }

        private void SetRotationY(object instance, object value)
        {
            (instance as Mesh2D).RotationY = (System.Single)value;
        }

        private object GetRotationX(object instance)
        {
            return (instance as Mesh2D).RotationX;
        }

        /// <summary>
        /// RotationX has the same float unboxing rule as RotationY: a boxed int such as 90 fails,
        /// while 90f succeeds.
        /// </summary>
        private void SetRotationX(object instance, object value)
        {
            (instance as Mesh2D).RotationX = (System.Single)value;
        }

        private object GetColor(object instance)
        {
            return (instance as Mesh2D).Color;
        }

        /// <summary>
        /// Casts to the fully qualified RenriNex.Mathematics.Color; a value of any other color type
        /// fails the cast rather than being converted.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as Mesh2D).Color = (RenriNex.Mathematics.Color)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as Mesh2D).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as Mesh2D).Visible = (System.Boolean)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as Mesh2D).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as Mesh2D).Locked = (System.Boolean)value;
        }

        private object GetStaticRendering(object instance)
        {
            return (instance as Mesh2D).StaticRendering;
        }

        private void SetStaticRendering(object instance, object value)
        {
            (instance as Mesh2D).StaticRendering = (System.Boolean)value;
        }

        private object GetTransform(object instance)
        {
            return (instance as Mesh2D).Transform;
        }

        /// <summary>
        /// Takes an ObjectTransform as a whole; individual parts of the transform have no separate
        /// accessors in this class.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            (instance as Mesh2D).Transform = (ObjectTransform)value;
        }

        private object GetEnabled(object instance)
        {
            return (instance as Mesh2D).Enabled;
        }

        private void SetEnabled(object instance, object value)
        {
            (instance as Mesh2D).Enabled = (System.Boolean)value;
        }

        private object GetHighLighted(object instance)
        {
            return (instance as Mesh2D).HighLighted;
        }

        private void SetHighLighted(object instance, object value)
        {
            (instance as Mesh2D).HighLighted = (System.Boolean)value;
        }

        private object GetHighLightColor(object instance)
        {
            return (instance as Mesh2D).HighLightColor;
        }

        /// <summary>
        /// HighLightColor uses the same Color cast as SetColor, and HighLighted is a separate bool
        /// with its own accessor.
        /// </summary>
        private void SetHighLightColor(object instance, object value)
        {
            (instance as Mesh2D).HighLightColor = (RenriNex.Mathematics.Color)value;
        }

        private object GetStencilMask(object instance)
        {
            return (instance as Mesh2D).StencilMask;
        }

        /// <summary>
        /// Worked case: 255 boxed as int throws InvalidCastException even though it is within the
        /// byte range 0..255, while (byte)255 boxed is accepted.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            (instance as Mesh2D).StencilMask = (System.Byte)value;
        }

        private object GetDynamicBody(object instance)
        {
            return (instance as Mesh2D).DynamicBody;
        }

        private void SetDynamicBody(object instance, object value)
        {
            (instance as Mesh2D).DynamicBody = (System.Boolean)value;
        }

        private object GetFixedRotation(object instance)
        {
            return (instance as Mesh2D).FixedRotation;
        }

        /// <summary>
        /// DynamicBody and FixedRotation are independent bools, each set by its own accessor.
        /// </summary>
        private void SetFixedRotation(object instance, object value)
        {
            (instance as Mesh2D).FixedRotation = (System.Boolean)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as Mesh2D).Behavior;
        }

        /// <summary>
        /// A (String) cast lets null through, so Behavior can be cleared by passing null; any
        /// non-string value throws InvalidCastException.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as Mesh2D).Behavior = (String)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as Mesh2D).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions is set separately from Behavior and EnableBehavior, so the three can be
        /// written in any order through their own accessors.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as Mesh2D).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as Mesh2D).NativeDataModel;
        }

        /// <summary>
        /// Casts to ObjectNativeDataModel; any other runtime type throws InvalidCastException
        /// before assignment.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as Mesh2D).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as Mesh2D).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as Mesh2D).EnableBehavior = (System.Boolean)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as Mesh2D).MetaData;
        }

        /// <summary>
        /// Casts to ObjectsMetaData; any other runtime type throws InvalidCastException before
        /// assignment.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as Mesh2D).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as Mesh2D).Id;
        }

        /// <summary>
        /// Accepts null or any string; this accessor does not check whether the Id is unique or
        /// non-empty.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as Mesh2D).Id = (String)value;
        }

        private object GetName(object instance)
        {
            return (instance as Mesh2D).Name;
        }

        /// <summary>
        /// Same cast and null handling as SetId.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as Mesh2D).Name = (String)value;
        }

        #endregion
    }
}
