/*
 * Exposes each property of a SkeletonAnimation through a pair of name-keyed delegates, so code
 * that holds only an Object and a property name can read or write the value with direct member
 * access instead of reflection lookups. The constructor registers 31 getter and setter pairs with
 * the ReflectionAccessors base through AddAccessor, and every pair casts its incoming Object to
 * SkeletonAnimation before touching one property. Getters box value-type results such as Boolean
 * and Single, and setters unbox or cast the value to the property's declared type. Callers must
 * pass a SkeletonAnimation instance and a value already of the exact declared type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNexObjectsModelsAbstractsBasicObject = RenriNex.Objects.Models.Abstracts.BasicObject;
using RenriNexObjectsModelsAbstractsBasicSceneObject = RenriNex.Objects.Models.Abstracts.BasicSceneObject;
using RenriNexObjectsModelsAbstractsBehaviorOptions = RenriNex.Objects.Models.Abstracts.BehaviorOptions;
using RenriNexObjectsModelsAbstractsComponentsGroup = RenriNex.Objects.Models.Abstracts.ComponentsGroup;
using RenriNexObjectsModelsAbstractsObjectNativeDataModel = RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel;
using RenriNexObjectsModelsComponentsObjectComponent = RenriNex.Objects.Models.Components.ObjectComponent;
using RenriNexObjectsModelsComponentsAnimationsBasicAnimation = RenriNex.Objects.Models.Components.Animations.BasicAnimation;
using RenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame = RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame;
using RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation = RenriNex.Objects.Models.Components.Animations.SkeletonAnimation;
using RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame = RenriNex.Objects.Models.Components.Animations.SkeletonAnimationFrame;
using RenriNexObjectsModelsObjectsMetaData = RenriNex.Objects.Models.ObjectsMetaData;
using System.Collections.Generic;
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Keeps no fields of its own: the only state is the table the base class receives from the
    /// constructor, and since every method takes the target as a parameter, one accessor object can
    /// serve any number of SkeletonAnimation instances.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsSkeletonAnimation : ReflectionAccessors
    {
        /// <summary>
        /// Each AddAccessor call pairs a key string with a getter and a setter, and the explicit
        /// Func&lt;Object, Object&gt; and Action&lt;Object, Object&gt; casts turn the private
        /// method groups into delegates bound to this object. The compiler checks the method names
        /// but not the strings, so a renamed property keeps its old key here until the literal is
        /// edited by hand.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsSkeletonAnimation()
        {
            base.AddAccessor( "AllowCache", ( Func<Object, Object> )this.GetAllowCache, ( Action<Object, Object> )this.SetAllowCache );
            base.AddAccessor( "UseMix", ( Func<Object, Object> )this.GetUseMix, ( Action<Object, Object> )this.SetUseMix );
            base.AddAccessor( "AdapterAnimationName", ( Func<Object, Object> )this.GetAdapterAnimationName, ( Action<Object, Object> )this.SetAdapterAnimationName );
            // Frames is typed as a list of BasicAnimationFrame, not of SkeletonAnimationFrame;
            // because List<T> is invariant, a List<SkeletonAnimationFrame> handed to this setter
            // fails the cast even though each element would fit.
            base.AddAccessor( "Frames", ( Func<Object, Object> )this.GetFrames, ( Action<Object, Object> )this.SetFrames );
            base.AddAccessor( "StaticTime", ( Func<Object, Object> )this.GetStaticTime, ( Action<Object, Object> )this.SetStaticTime );
            // The key Object names the animation's property of type BasicSceneObject, not
            // System.Object, which only appears in the delegate signatures.
            base.AddAccessor( "Object", ( Func<Object, Object> )this.GetObject, ( Action<Object, Object> )this.SetObject );
            base.AddAccessor( "Components", ( Func<Object, Object> )this.GetComponents, ( Action<Object, Object> )this.SetComponents );
            // ComponentsGroups maps string keys to ComponentsGroup values, and the accessor passes
            // the whole dictionary in and out rather than individual entries.
            base.AddAccessor( "ComponentsGroups", ( Func<Object, Object> )this.GetComponentsGroups, ( Action<Object, Object> )this.SetComponentsGroups );
            base.AddAccessor( "BackToStartPose", ( Func<Object, Object> )this.GetBackToStartPose, ( Action<Object, Object> )this.SetBackToStartPose );
            base.AddAccessor( "Normalize", ( Func<Object, Object> )this.GetNormalize, ( Action<Object, Object> )this.SetNormalize );
            base.AddAccessor( "SetupBonesOnStartupPose", ( Func<Object, Object> )this.GetSetupBonesOnStartupPose, ( Action<Object, Object> )this.SetSetupBonesOnStartupPose );
            base.AddAccessor( "SetupSlotsOnStartupPose", ( Func<Object, Object> )this.GetSetupSlotsOnStartupPose, ( Action<Object, Object> )this.SetSetupSlotsOnStartupPose );
            base.AddAccessor( "AnimationName", ( Func<Object, Object> )this.GetAnimationName, ( Action<Object, Object> )this.SetAnimationName );
            base.AddAccessor( "BlockInteractions", ( Func<Object, Object> )this.GetBlockInteractions, ( Action<Object, Object> )this.SetBlockInteractions );
            // TimeScale is the only entry cast to Single; the other primitive-typed setters all
            // cast to Boolean, and the rest cast to String or model types.
            base.AddAccessor( "TimeScale", ( Func<Object, Object> )this.GetTimeScale, ( Action<Object, Object> )this.SetTimeScale );
            base.AddAccessor( "AutoPlay", ( Func<Object, Object> )this.GetAutoPlay, ( Action<Object, Object> )this.SetAutoPlay );
            // Selected is registered with type BasicAnimationFrame, the same element type as
            // Frames, so a non-null frame taken from the Frames list can be passed to its setter
            // unchanged.
            base.AddAccessor( "Selected", ( Func<Object, Object> )this.GetSelected, ( Action<Object, Object> )this.SetSelected );
            base.AddAccessor( "Circled", ( Func<Object, Object> )this.GetCircled, ( Action<Object, Object> )this.SetCircled );
            base.AddAccessor( "Reversed", ( Func<Object, Object> )this.GetReversed, ( Action<Object, Object> )this.SetReversed );
            base.AddAccessor( "UpdateInvisible", ( Func<Object, Object> )this.GetUpdateInvisible, ( Action<Object, Object> )this.SetUpdateInvisible );
            base.AddAccessor( "AllowStartPaused", ( Func<Object, Object> )this.GetAllowStartPaused, ( Action<Object, Object> )this.SetAllowStartPaused );
            base.AddAccessor( "Expanded", ( Func<Object, Object> )this.GetExpanded, ( Action<Object, Object> )this.SetExpanded );
            base.AddAccessor( "Visible", ( Func<Object, Object> )this.GetVisible, ( Action<Object, Object> )this.SetVisible );
            base.AddAccessor( "Locked", ( Func<Object, Object> )this.GetLocked, ( Action<Object, Object> )this.SetLocked );
            // Behavior, BehaviorOptions and EnableBehavior are three independent keys; each setter
            // in this class assigns only its own property.
            base.AddAccessor( "Behavior", ( Func<Object, Object> )this.GetBehavior, ( Action<Object, Object> )this.SetBehavior );
            base.AddAccessor( "BehaviorOptions", ( Func<Object, Object> )this.GetBehaviorOptions, ( Action<Object, Object> )this.SetBehaviorOptions );
            base.AddAccessor( "NativeDataModel", ( Func<Object, Object> )this.GetNativeDataModel, ( Action<Object, Object> )this.SetNativeDataModel );
            base.AddAccessor( "EnableBehavior", ( Func<Object, Object> )this.GetEnableBehavior, ( Action<Object, Object> )this.SetEnableBehavior );
            base.AddAccessor( "MetaData", ( Func<Object, Object> )this.GetMetaData, ( Action<Object, Object> )this.SetMetaData );
            base.AddAccessor( "Id", ( Func<Object, Object> )this.GetId, ( Action<Object, Object> )this.SetId );
            base.AddAccessor( "Name", ( Func<Object, Object> )this.GetName, ( Action<Object, Object> )this.SetName );
        }

        private Object GetAllowCache( Object instance )
        {
            // The as-cast yields null for a null instance or any object that is not a
            // SkeletonAnimation, so such a call fails with NullReferenceException on the property
            // read rather than InvalidCastException; the Boolean result is boxed into a new object
            // on every call.
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AllowCache;
        }

        /// <summary>
        /// Unboxing with (System.Boolean) needs a boxed bool: a null value throws
        /// NullReferenceException and a boxed int such as 1 throws InvalidCastException, so data
        /// parsed as numbers must be converted to bool before it reaches this setter. Every Boolean
        /// setter below follows the same rule.
        /// </summary>
        private void SetAllowCache( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AllowCache = ( System.Boolean )value;
        }

        private Object GetUseMix( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).UseMix;
        }

        private void SetUseMix( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).UseMix = ( System.Boolean )value;
        }

        private Object GetAdapterAnimationName( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AdapterAnimationName;
        }

        /// <summary>
        /// Casting to System.String is a reference conversion, so a null value is accepted and
        /// assigned as null, unlike the Boolean setters; a non-string value such as a boxed number
        /// throws InvalidCastException.
        /// </summary>
        private void SetAdapterAnimationName( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AdapterAnimationName = ( System.String )value;
        }

        private Object GetFrames( Object instance )
        {
            // The getter adds no copy of its own; the caller receives whatever object the Frames
            // property returns, typed as Object and needing a cast back to the list type.
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Frames;
        }

        /// <summary>
        /// The value must be a List&lt;BasicAnimationFrame&gt; or a class derived from it; an array
        /// or another IList of frames fails the cast, while null passes through to the property.
        /// </summary>
        private void SetFrames( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Frames = ( List<RenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame>)value;
        }

        private Object GetStaticTime( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).StaticTime;
        }

        /// <summary>
        /// StaticTime is a Boolean flag here, so a numeric time such as a boxed 0.5f handed to this
        /// setter fails the unbox with InvalidCastException.
        /// </summary>
        private void SetStaticTime( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).StaticTime = ( System.Boolean )value;
        }

        private Object GetObject( Object instance )
        {
            // Returns the BasicSceneObject held in the Object property, typed as System.Object;
            // callers cast it back before use.
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Object;
        }

        private void SetObject( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Object = ( RenriNexObjectsModelsAbstractsBasicSceneObject )value;
        }

        private Object GetComponents( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Components;
        }

        private void SetComponents( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Components = ( List<RenriNexObjectsModelsComponentsObjectComponent>)value;
        }

        private Object GetComponentsGroups( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).ComponentsGroups;
        }

        /// <summary>
        /// Only a Dictionary&lt;String, ComponentsGroup&gt; or a class derived from it passes;
        /// another IDictionary implementation with the same key and value types throws
        /// InvalidCastException, and a null value is assigned as null.
        /// </summary>
        private void SetComponentsGroups( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).ComponentsGroups = ( Dictionary<System.String, RenriNexObjectsModelsAbstractsComponentsGroup>)value;
        }

        private Object GetBackToStartPose( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).BackToStartPose;
        }

        private void SetBackToStartPose( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).BackToStartPose = ( System.Boolean )value;
        }

        private Object GetNormalize( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Normalize;
        }

        private void SetNormalize( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Normalize = ( System.Boolean )value;
        }

        private Object GetSetupBonesOnStartupPose( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).SetupBonesOnStartupPose;
        }

        /// <summary>
        /// SetupBonesOnStartupPose and SetupSlotsOnStartupPose are two distinct Boolean keys, so
        /// bones and slots are set independently and each call needs its own boxed bool.
        /// </summary>
        private void SetSetupBonesOnStartupPose( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).SetupBonesOnStartupPose = ( System.Boolean )value;
        }

        private Object GetSetupSlotsOnStartupPose( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).SetupSlotsOnStartupPose;
        }

        private void SetSetupSlotsOnStartupPose( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).SetupSlotsOnStartupPose = ( System.Boolean )value;
        }

        private Object GetAnimationName( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AnimationName;
        }

        /// <summary>
        /// AnimationName and AdapterAnimationName are separate String properties with separate
        /// keys; this setter assigns only AnimationName.
        /// </summary>
        private void SetAnimationName( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AnimationName = ( System.String )value;
        }

        private Object GetBlockInteractions( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).BlockInteractions;
        }

        private void SetBlockInteractions( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).BlockInteractions = ( System.Boolean )value;
        }

        private Object GetTimeScale( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).TimeScale;
        }

        /// <summary>
        /// Unboxing to Single does no numeric conversion: a boxed double 1.5, as a text or JSON
        /// parser may produce, throws InvalidCastException, while a boxed 1.5f is assigned. Convert
        /// to float before calling.
        /// </summary>
        private void SetTimeScale( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).TimeScale = ( System.Single )value;
        }

        private Object GetAutoPlay( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AutoPlay;
        }

        private void SetAutoPlay( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AutoPlay = ( System.Boolean )value;
        }

        private Object GetSelected( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Selected;
        }

        /// <summary>
        /// A value of another type throws InvalidCastException; the cast by itself does not require
        /// the frame to be one of the entries in Frames.
        /// </summary>
        private void SetSelected( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Selected = ( RenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame )value;
        }

        private Object GetCircled( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Circled;
        }

        private void SetCircled( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Circled = ( System.Boolean )value;
        }

        private Object GetReversed( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Reversed;
        }

        private void SetReversed( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Reversed = ( System.Boolean )value;
        }

        private Object GetUpdateInvisible( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).UpdateInvisible;
        }

        private void SetUpdateInvisible( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).UpdateInvisible = ( System.Boolean )value;
        }

        private Object GetAllowStartPaused( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AllowStartPaused;
        }

        private void SetAllowStartPaused( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).AllowStartPaused = ( System.Boolean )value;
        }

        private Object GetExpanded( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Expanded;
        }

        private void SetExpanded( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Expanded = ( System.Boolean )value;
        }

        private Object GetVisible( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Visible;
        }

        private void SetVisible( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Visible = ( System.Boolean )value;
        }

        private Object GetLocked( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Locked;
        }

        private void SetLocked( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Locked = ( System.Boolean )value;
        }

        private Object GetBehavior( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Behavior;
        }

        private void SetBehavior( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Behavior = ( System.String )value;
        }

        private Object GetBehaviorOptions( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).BehaviorOptions;
        }

        private void SetBehaviorOptions( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).BehaviorOptions = ( RenriNexObjectsModelsAbstractsBehaviorOptions )value;
        }

        private Object GetNativeDataModel( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).NativeDataModel;
        }

        /// <summary>
        /// The value must already be an ObjectNativeDataModel; a value of any other type throws
        /// InvalidCastException at the cast before the property setter runs.
        /// </summary>
        private void SetNativeDataModel( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).NativeDataModel = ( RenriNexObjectsModelsAbstractsObjectNativeDataModel )value;
        }

        private Object GetEnableBehavior( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).EnableBehavior;
        }

        private void SetEnableBehavior( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).EnableBehavior = ( System.Boolean )value;
        }

        private Object GetMetaData( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).MetaData;
        }

        /// <summary>
        /// MetaData receives the ObjectsMetaData value as given; a mismatched type throws
        /// InvalidCastException here.
        /// </summary>
        private void SetMetaData( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).MetaData = ( RenriNexObjectsModelsObjectsMetaData )value;
        }

        private Object GetId( Object instance )
        {
            // A String result is returned without boxing, unlike the Boolean getters.
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Id;
        }

        /// <summary>
        /// Any string, including null or empty, is assigned by this method without checks.
        /// </summary>
        private void SetId( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Id = ( System.String )value;
        }

        private Object GetName( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Name;
        }

        /// <summary>
        /// Last of the 31 registered pairs; the Name key maps here from the constructor.
        /// </summary>
        private void SetName( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimation ).Name = ( System.String )value;
        }
    }
}
