// THIS FILE IS AUTO GENERATED
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Exposes the listed properties of GraphArc as pairs of object-typed methods, so a caller
    /// holding only an object reference and a property name can read or write a property through
    /// direct property access rather than reflection. Every method converts its instance argument
    /// with an as cast. Anything that is not a GraphArc, or a type derived from it, becomes null
    /// there and the property access throws NullReferenceException. Setters cast the value
    /// explicitly, so its runtime type must already match the property's declared type.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphArc : ReflectionAccessors
    {
        /// <summary>
        /// Registers one getter and setter pair under each string key passed to AddAccessor. The
        /// compiler checks the property accesses inside the methods but not these string literals,
        /// so a key can drift from the property it stands for without a build error. When a
        /// GraphArc property is added, renamed or removed, the key here and the matching Get and
        /// Set methods must be changed together.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphArc( )
        {
            // Keys are spelled exactly as the GraphArc property names, including Childs and
            // HighLighted, so lookups must use this spelling rather than a corrected one.
            AddAccessor( "Parent", GetParent, SetParent );
            AddAccessor( "Childs", GetChilds, SetChilds );
            AddAccessor( "Components", GetComponents, SetComponents );
            AddAccessor( "ComponentsGroups", GetComponentsGroups, SetComponentsGroups );
            AddAccessor( "StartNode", GetStartNode, SetStartNode );
            AddAccessor( "EndNode", GetEndNode, SetEndNode );
            AddAccessor( "Weight", GetWeight, SetWeight );
            AddAccessor( "Tags", GetTags, SetTags );
            AddAccessor( "Expanded", GetExpanded, SetExpanded );
            AddAccessor( "AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone );
            AddAccessor( "AnchorLeft", GetAnchorLeft, SetAnchorLeft );
            AddAccessor( "AnchorTop", GetAnchorTop, SetAnchorTop );
            AddAccessor( "AnchorRight", GetAnchorRight, SetAnchorRight );
            AddAccessor( "AnchorBottom", GetAnchorBottom, SetAnchorBottom );
            AddAccessor( "AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend );
            AddAccessor( "Blend", GetBlend, SetBlend );
            AddAccessor( "OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform );
            AddAccessor( "UserInteractions", GetUserInteractions, SetUserInteractions );
            AddAccessor( "ChildsVisibility", GetChildsVisibility, SetChildsVisibility );
            AddAccessor( "Layer", GetLayer, SetLayer );
            AddAccessor( "RotationY", GetRotationY, SetRotationY );
            AddAccessor( "RotationX", GetRotationX, SetRotationX );
            AddAccessor( "Color", GetColor, SetColor );
            AddAccessor( "Visible", GetVisible, SetVisible );
            AddAccessor( "Locked", GetLocked, SetLocked );
            AddAccessor( "StaticRendering", GetStaticRendering, SetStaticRendering );
            AddAccessor( "Transform", GetTransform, SetTransform );
            AddAccessor( "Enabled", GetEnabled, SetEnabled );
            AddAccessor( "HighLighted", GetHighLighted, SetHighLighted );
            AddAccessor( "HighLightColor", GetHighLightColor, SetHighLightColor );
            AddAccessor( "StencilMask", GetStencilMask, SetStencilMask );
            AddAccessor( "DynamicBody", GetDynamicBody, SetDynamicBody );
            AddAccessor( "FixedRotation", GetFixedRotation, SetFixedRotation );
            AddAccessor( "Behavior", GetBehavior, SetBehavior );
            AddAccessor( "BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions );
            AddAccessor( "NativeDataModel", GetNativeDataModel, SetNativeDataModel );
            AddAccessor( "EnableBehavior", GetEnableBehavior, SetEnableBehavior );
            AddAccessor( "MetaData", GetMetaData, SetMetaData );
            AddAccessor( "Id", GetId, SetId );
            AddAccessor( "Name", GetName, SetName );
        }
        /// <summary>
        /// Returns whatever the property holds, which can be null for this reference-typed
        /// property, so callers must treat null as a real value and not as a missing key.
        /// </summary>
        private object GetParent( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Parent;
        }
        /// <summary>
        /// A null value passes through the reference cast and is assigned as is. A non-null value
        /// must be a VisualObject or a type derived from it, or the cast throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetParent( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Parent = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        private object GetChilds( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Childs;
        }
        /// <summary>
        /// List&lt;T&gt; is invariant, so a List whose element type only derives from VisualObject
        /// fails this cast. A deserializer must build a List&lt;VisualObject&gt;, or a subclass of
        /// that exact type, and hand that object in; null is assigned unchanged.
        /// </summary>
        private void SetChilds( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Childs = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>)value;
        }
        private object GetComponents( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Components;
        }
        /// <summary>
        /// Components follows the same invariance rule as Childs: only a
        /// List&lt;ObjectComponent&gt;, a subclass of it, or null gets past the cast.
        /// </summary>
        private void SetComponents( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        private object GetComponentsGroups( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).ComponentsGroups;
        }
        /// <summary>
        /// Both type arguments must match exactly. A Dictionary&lt;string, object&gt; produced by a
        /// generic parser throws InvalidCastException even when every value in it is a
        /// ComponentsGroup, so the caller has to rebuild it with the declared value type.
        /// </summary>
        private void SetComponentsGroups( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).ComponentsGroups = (global::System.Collections.Generic.Dictionary<global::System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        private object GetStartNode( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).StartNode;
        }
        /// <summary>
        /// StartNode is cast to GraphNode, not VisualObject as Parent is, so an object accepted by
        /// SetParent can still be rejected here. Null is accepted and assigned unchanged.
        /// </summary>
        private void SetStartNode( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).StartNode = (global::RenriNex.Objects.Models.Entities.GraphObjects.GraphNode)value;
        }
        private object GetEndNode( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).EndNode;
        }
        /// <summary>
        /// EndNode follows the same rules as StartNode. Neither setter reads the other node, so
        /// nothing here stops both ends from being set to the same object or one end from being
        /// left null.
        /// </summary>
        private void SetEndNode( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).EndNode = (global::RenriNex.Objects.Models.Entities.GraphObjects.GraphNode)value;
        }
        /// <summary>
        /// Weight is a float, so reading it boxes the value. The returned object is a separate
        /// copy, and changing it cannot change the arc.
        /// </summary>
        private object GetWeight( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Weight;
        }
        /// <summary>
        /// Unboxing needs the exact type. A boxed double 0.5 or a boxed int 2 throws
        /// InvalidCastException, and null throws NullReferenceException. The caller must convert
        /// first, so (object)2f works where (object)2 does not.
        /// </summary>
        private void SetWeight( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Weight = (global::System.Single)value;
        }
        private object GetTags( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Tags;
        }
        /// <summary>
        /// Only a string array, or null, passes this cast. A List&lt;string&gt;, or an object[]
        /// that happens to hold only strings, throws InvalidCastException.
        /// </summary>
        private void SetTags( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Tags = (global::System.String [ ])value;
        }
        private object GetExpanded( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Expanded;
        }
        /// <summary>
        /// Boolean setters such as this one need a boxed bool. A boxed int 1 or the string "true"
        /// throws InvalidCastException, and null throws NullReferenceException because it cannot be
        /// unboxed. The same applies to every Boolean setter below.
        /// </summary>
        private void SetExpanded( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Expanded = (global::System.Boolean)value;
        }
        private object GetAnchorSafeZone( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorSafeZone;
        }
        private void SetAnchorSafeZone( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorSafeZone = (global::System.Boolean)value;
        }
        /// <summary>
        /// The four edge anchors and AnchorSafeZone are separate flags. None of these setters reads
        /// or adjusts the others, so any combination, including all four set, is stored exactly as
        /// given.
        /// </summary>
        private object GetAnchorLeft( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorLeft;
        }
        private void SetAnchorLeft( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorLeft = (global::System.Boolean)value;
        }
        private object GetAnchorTop( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorTop;
        }
        private void SetAnchorTop( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorTop = (global::System.Boolean)value;
        }
        private object GetAnchorRight( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorRight;
        }
        private void SetAnchorRight( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorRight = (global::System.Boolean)value;
        }
        private object GetAnchorBottom( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorBottom;
        }
        private void SetAnchorBottom( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AnchorBottom = (global::System.Boolean)value;
        }
        private object GetAdditiveBlend( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AdditiveBlend;
        }
        /// <summary>
        /// AdditiveBlend and Blend are written independently. Setting one here never changes the
        /// other, so a caller restoring both must supply each value.
        /// </summary>
        private void SetAdditiveBlend( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).AdditiveBlend = (global::System.Boolean)value;
        }
        private object GetBlend( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Blend;
        }
        /// <summary>
        /// The value must already be an ObjectBlendMode when it reaches the cast. Null is rejected
        /// if that type is a value type and assigned as is if it is a reference type.
        /// </summary>
        private void SetBlend( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Blend = (global::RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
        }
        private object GetOptimizeTransform( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).OptimizeTransform;
        }
        private void SetOptimizeTransform( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).OptimizeTransform = (global::System.Boolean)value;
        }
        private object GetUserInteractions( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).UserInteractions;
        }
        private void SetUserInteractions( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).UserInteractions = (global::System.Boolean)value;
        }
        /// <summary>
        /// Every type in this class is written with a global:: path. That keeps names such as
        /// ChildsVisibility, used here as both a property and a type, pointing at the
        /// RenriNex.Objects.Models types no matter which names exist in the
        /// RenriNex.SerializerBooster namespace this class sits in.
        /// </summary>
        private object GetChildsVisibility( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).ChildsVisibility;
        }
        private void SetChildsVisibility( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        }
        /// <summary>
        /// Returns Layer as stored. The matching setter only accepts RenriNex.Objects.Models.Layer
        /// values.
        /// </summary>
        private object GetLayer( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Layer;
        }
        /// <summary>
        /// Layer is cast to RenriNex.Objects.Models.Layer; any other type throws
        /// InvalidCastException.
        /// </summary>
        private void SetLayer( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Layer = (global::RenriNex.Objects.Models.Layer)value;
        }
        private object GetRotationY( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).RotationY;
        }
        /// <summary>
        /// RotationY takes the same exact float type as Weight. A number parsed as a double must be
        /// narrowed to float before it is boxed, or the unboxing cast throws.
        /// </summary>
        private void SetRotationY( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).RotationY = (global::System.Single)value;
        }
        private object GetRotationX( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).RotationX;
        }
        /// <summary>
        /// RotationX is unboxed on its own and is not related to RotationY here. Writing one leaves
        /// the other unchanged.
        /// </summary>
        private void SetRotationX( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).RotationX = (global::System.Single)value;
        }
        private object GetColor( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Color;
        }
        /// <summary>
        /// Color and HighLightColor are cast to RenriNex.Mathematics.Color, so a value of any
        /// other type fails the cast.
        /// </summary>
        private void SetColor( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Color = (global::RenriNex.Mathematics.Color)value;
        }
        private object GetVisible( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Visible;
        }
        private void SetVisible( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Visible = (global::System.Boolean)value;
        }
        /// <summary>
        /// Locked is stored like the other flags. Nothing in this class checks it before the other
        /// setters write, so a locked arc can still be changed through these accessors.
        /// </summary>
        private object GetLocked( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Locked;
        }
        private void SetLocked( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Locked = (global::System.Boolean)value;
        }
        private object GetStaticRendering( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).StaticRendering;
        }
        private void SetStaticRendering( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).StaticRendering = (global::System.Boolean)value;
        }
        private object GetTransform( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Transform;
        }
        /// <summary>
        /// The value must be an ObjectTransform, or derive from it if that is a class. The
        /// assignment goes straight to the property, with no merge into the arc's current transform
        /// in this method.
        /// </summary>
        private void SetTransform( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Transform = (global::RenriNex.Objects.Models.ObjectTransform)value;
        }
        private object GetEnabled( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Enabled;
        }
        /// <summary>
        /// Enabled and EnableBehavior are separate keys and separate properties. Writing one here
        /// has no effect on the other.
        /// </summary>
        private void SetEnabled( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Enabled = (global::System.Boolean)value;
        }
        private object GetHighLighted( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).HighLighted;
        }
        /// <summary>
        /// HighLighted and HighLightColor are set independently, so a color can be stored while the
        /// flag is false and the other way round.
        /// </summary>
        private void SetHighLighted( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).HighLighted = (global::System.Boolean)value;
        }
        private object GetHighLightColor( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).HighLightColor;
        }
        private void SetHighLightColor( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).HighLightColor = (global::RenriNex.Mathematics.Color)value;
        }
        private object GetStencilMask( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).StencilMask;
        }
        /// <summary>
        /// StencilMask must arrive as a boxed byte. A boxed int 255 throws InvalidCastException
        /// even though its value fits, so the caller must convert, as in (object)(byte)255. Any
        /// range check on larger numbers happens during that conversion, not here.
        /// </summary>
        private void SetStencilMask( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).StencilMask = (global::System.Byte)value;
        }
        private object GetDynamicBody( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).DynamicBody;
        }
        private void SetDynamicBody( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).DynamicBody = (global::System.Boolean)value;
        }
        private object GetFixedRotation( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).FixedRotation;
        }
        private void SetFixedRotation( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).FixedRotation = (global::System.Boolean)value;
        }
        private object GetBehavior( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Behavior;
        }
        /// <summary>
        /// Behavior is a plain string cast, so null and any text, including an empty string, are
        /// assigned without checks. BehaviorOptions is stored separately and is not checked against
        /// it.
        /// </summary>
        private void SetBehavior( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Behavior = (global::System.String)value;
        }
        private object GetBehaviorOptions( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).BehaviorOptions;
        }
        /// <summary>
        /// BehaviorOptions is assigned on its own. The order in which Behavior and BehaviorOptions
        /// are written makes no difference inside these methods.
        /// </summary>
        private void SetBehaviorOptions( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }
        private object GetNativeDataModel( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).NativeDataModel;
        }
        /// <summary>
        /// NativeDataModel must be an ObjectNativeDataModel or a derived type. Nothing in this
        /// method checks that it fits the arc's other settings.
        /// </summary>
        private void SetNativeDataModel( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).EnableBehavior;
        }
        private void SetEnableBehavior( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).EnableBehavior = (global::System.Boolean)value;
        }
        private object GetMetaData( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).MetaData;
        }
        /// <summary>
        /// MetaData is replaced as a whole object. Its contents are not merged with the current
        /// value in this method.
        /// </summary>
        private void SetMetaData( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        private object GetId( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Id;
        }
        /// <summary>
        /// Id is assigned without any uniqueness or null check here, so two arcs can be given the
        /// same Id and an arc can be given none.
        /// </summary>
        private void SetId( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Id = (global::System.String)value;
        }
        private object GetName( object instance )
        {
            return ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Name;
        }
        /// <summary>
        /// Name, the last registered key, follows the same string rules as Id: null and duplicates
        /// are stored exactly as passed.
        /// </summary>
        private void SetName( object instance, object value )
        {
            ( instance as global::RenriNex.Objects.Models.Entities.GraphObjects.GraphArc ).Name = (global::System.String)value;
        }
    }

}
