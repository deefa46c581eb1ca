/*
 * Registers named getter and setter delegates for the Timer members listed in the constructor, so
 * a caller holding only object references can read or write them by name. Each getter casts the
 * instance with as and returns the member as object, which boxes value-type members. Each setter
 * casts the value to the member's type and then assigns it. Setter casts follow C# rules:
 * reference-type casts accept null and reject other types with InvalidCastException, while
 * unboxing to Boolean, Single or Byte throws on null or on a value boxed from any other type.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster {
	
	public class AccessorsRenriNexObjectsModelsTimer : ReflectionAccessors {
		
		/// <summary>
		/// Each AddAccessor call pairs a name string with the getter and setter that touch the
		/// member of that name. Renaming a Timer member means changing the string and both methods
		/// together, because nothing here checks that they agree.
		/// </summary>
		public AccessorsRenriNexObjectsModelsTimer() {
			
			AddAccessor("Parent", GetParent, SetParent);
			
			AddAccessor("Childs", GetChilds, SetChilds);
			
			AddAccessor("Components", GetComponents, SetComponents);
			
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			
			AddAccessor("Interval", GetInterval, SetInterval);
			
			AddAccessor("Time", GetTime, SetTime);
			
			AddAccessor("Enabled", GetEnabled, SetEnabled);
			
			AddAccessor("StartImmediately", GetStartImmediately, SetStartImmediately);
			
			AddAccessor("Tags", GetTags, SetTags);
			
			AddAccessor("Expanded", GetExpanded, SetExpanded);
			
			AddAccessor("AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone);
			
			AddAccessor("AnchorLeft", GetAnchorLeft, SetAnchorLeft);
			
			AddAccessor("AnchorTop", GetAnchorTop, SetAnchorTop);
			
			AddAccessor("AnchorRight", GetAnchorRight, SetAnchorRight);
			
			AddAccessor("AnchorBottom", GetAnchorBottom, SetAnchorBottom);
			
			AddAccessor("AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend);
			
			AddAccessor("Blend", GetBlend, SetBlend);
			
			AddAccessor("OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform);
			
			AddAccessor("UserInteractions", GetUserInteractions, SetUserInteractions);
			
			AddAccessor("ChildsVisibility", GetChildsVisibility, SetChildsVisibility);
			
			AddAccessor("Layer", GetLayer, SetLayer);
			
			AddAccessor("RotationY", GetRotationY, SetRotationY);
			
			AddAccessor("RotationX", GetRotationX, SetRotationX);
			
			AddAccessor("Color", GetColor, SetColor);
			
			AddAccessor("Visible", GetVisible, SetVisible);
			
			AddAccessor("Locked", GetLocked, SetLocked);
			
			AddAccessor("StaticRendering", GetStaticRendering, SetStaticRendering);
			
			AddAccessor("Transform", GetTransform, SetTransform);
			
			AddAccessor("HighLighted", GetHighLighted, SetHighLighted);
			
			AddAccessor("HighLightColor", GetHighLightColor, SetHighLightColor);
			
			AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
			
			AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
			
			AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
			
			AddAccessor("Behavior", GetBehavior, SetBehavior);
			
			AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			
			AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			
			AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			
			AddAccessor("Id", GetId, SetId);
			
			AddAccessor("Name", GetName, SetName);
		}
		
		/// <summary>
		/// The as cast yields null for anything that is not a Timer, so a wrong instance fails on
		/// the member access with NullReferenceException rather than with InvalidCastException.
		/// </summary>
		private object GetParent(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Parent;
		}
		
		/// <summary>
		/// A null value passes the VisualObject cast and is handed to the Parent setter as null.
		/// </summary>
		private void SetParent(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Parent = (VisualObject)value;
		
		}
		
		private object GetChilds(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Childs;
		}
		
		/// <summary>
		/// The cast needs an actual List&lt;VisualObject&gt;; a List&lt;object&gt; holding
		/// VisualObject items throws InvalidCastException because generic lists are not covariant.
		/// </summary>
		private void SetChilds(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Childs = (System.Collections.Generic.List<VisualObject>)value;
		
		}
		
		private object GetComponents(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Components;
		}
		
		/// <summary>
		/// Same rule as for Childs: only a List&lt;ObjectComponent&gt; instance, or null, gets past
		/// the cast.
		/// </summary>
		private void SetComponents(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Components = (System.Collections.Generic.List<ObjectComponent>)value;
		
		}
		
		private object GetComponentsGroups(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).ComponentsGroups;
		}
		
		/// <summary>
		/// The value must be a Dictionary&lt;string, ComponentsGroup&gt;; a dictionary with other
		/// key or value types throws InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).ComponentsGroups = (System.Collections.Generic.Dictionary<string, ComponentsGroup>)value;
		
		}
		
		private object GetInterval(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Interval;
		}
		
		/// <summary>
		/// Unboxing to Single needs a boxed float, so a boxed double such as 0.5d or an int such as
		/// 2 throws InvalidCastException instead of being converted.
		/// </summary>
		private void SetInterval(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Interval = (Single)value;
		
		}
		
		private object GetTime(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Time;
		}
		
		/// <summary>
		/// The value is cast to Event without conversion, so it must already be an Event at run
		/// time.
		/// </summary>
		private void SetTime(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Time = (Event)value;
		
		}
		
		private object GetEnabled(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Enabled;
		}
		
		/// <summary>
		/// Unboxing null to Boolean throws NullReferenceException, so a missing value cannot be
		/// written as false here.
		/// </summary>
		private void SetEnabled(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Enabled = (Boolean)value;
		
		}
		
		private object GetStartImmediately(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).StartImmediately;
		}
		
		/// <summary>
		/// StartImmediately is a Boolean separate from Enabled, and in this class each is written
		/// only through its own setter.
		/// </summary>
		private void SetStartImmediately(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).StartImmediately = (Boolean)value;
		
		}
		
		/// <summary>
		/// Returns the array reference itself as object; this method makes no copy.
		/// </summary>
		private object GetTags(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Tags;
		}
		
		/// <summary>
		/// The cast requires a runtime String[]; an object[] filled with strings, such as new
		/// object[] { "a" }, throws InvalidCastException.
		/// </summary>
		private void SetTags(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Tags = (String[])value;
		
		}
		
		private object GetExpanded(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Expanded;
		}
		
		private void SetExpanded(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Expanded = (Boolean)value;
		
		}
		
		private object GetAnchorSafeZone(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).AnchorSafeZone;
		}
		
		/// <summary>
		/// Like the other Boolean setters, this one needs a boxed bool; a boxed int 1 is not read
		/// as true.
		/// </summary>
		private void SetAnchorSafeZone(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).AnchorSafeZone = (Boolean)value;
		
		}
		
		/// <summary>
		/// Each of the four anchor getters boxes the current bool on every read.
		/// </summary>
		private object GetAnchorLeft(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).AnchorLeft;
		}
		
		private void SetAnchorLeft(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).AnchorLeft = (Boolean)value;
		
		}
		
		private object GetAnchorTop(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).AnchorTop;
		}
		
		private void SetAnchorTop(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).AnchorTop = (Boolean)value;
		
		}
		
		private object GetAnchorRight(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).AnchorRight;
		}
		
		private void SetAnchorRight(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).AnchorRight = (Boolean)value;
		
		}
		
		private object GetAnchorBottom(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).AnchorBottom;
		}
		
		private void SetAnchorBottom(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).AnchorBottom = (Boolean)value;
		
		}
		
		/// <summary>
		/// AdditiveBlend is a Boolean member distinct from Blend, and the getter returns it boxed.
		/// </summary>
		private object GetAdditiveBlend(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).AdditiveBlend;
		}
		
		private void SetAdditiveBlend(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).AdditiveBlend = (Boolean)value;
		
		}
		
		private object GetBlend(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Blend;
		}
		
		/// <summary>
		/// The value is unboxed or cast straight to ObjectBlendMode, with no conversion from
		/// strings or other types.
		/// </summary>
		private void SetBlend(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Blend = (ObjectBlendMode)value;
		
		}
		
		private object GetOptimizeTransform(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).OptimizeTransform;
		}
		
		private void SetOptimizeTransform(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).OptimizeTransform = (Boolean)value;
		
		}
		
		private object GetUserInteractions(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).UserInteractions;
		}
		
		private void SetUserInteractions(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).UserInteractions = (Boolean)value;
		
		}
		
		private object GetChildsVisibility(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).ChildsVisibility;
		}
		
		/// <summary>
		/// The value must already hold a ChildsVisibility; a string holding its name is not parsed.
		/// </summary>
		private void SetChildsVisibility(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).ChildsVisibility = (ChildsVisibility)value;
		
		}
		
		private object GetLayer(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Layer;
		}
		
		/// <summary>
		/// A value of an unrelated type, such as a string holding a layer name, throws
		/// InvalidCastException at this cast.
		/// </summary>
		private void SetLayer(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Layer = (Layer)value;
		
		}
		
		private object GetRotationY(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).RotationY;
		}
		
		/// <summary>
		/// As with Interval, only a boxed float unboxes to Single, so a boxed double such as 90.0
		/// throws.
		/// </summary>
		private void SetRotationY(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).RotationY = (Single)value;
		
		}
		
		private object GetRotationX(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).RotationX;
		}
		
		private void SetRotationX(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).RotationX = (Single)value;
		
		}
		
		private object GetColor(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Color;
		}
		
		/// <summary>
		/// The Color cast resolves through this file's using directives, so the value must already
		/// be that Color type.
		/// </summary>
		private void SetColor(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Color = (Color)value;
		
		}
		
		private object GetVisible(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Visible;
		}
		
		private void SetVisible(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Visible = (Boolean)value;
		
		}
		
		private object GetLocked(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Locked;
		}
		
		private void SetLocked(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Locked = (Boolean)value;
		
		}
		
		private object GetStaticRendering(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).StaticRendering;
		}
		
		private void SetStaticRendering(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).StaticRendering = (Boolean)value;
		
		}
		
		private object GetTransform(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Transform;
		}
		
		/// <summary>
		/// The value is cast to ObjectTransform before the assignment runs, so a failed cast leaves
		/// the current Transform untouched.
		/// </summary>
		private void SetTransform(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Transform = (ObjectTransform)value;
		
		}
		
		private object GetHighLighted(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).HighLighted;
		}
		
		private void SetHighLighted(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).HighLighted = (Boolean)value;
		
		}
		
		private object GetHighLightColor(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).HighLightColor;
		}
		
		/// <summary>
		/// Uses the same Color cast as the Color setter, so both colour members accept the same
		/// runtime type.
		/// </summary>
		private void SetHighLightColor(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).HighLightColor = (Color)value;
		
		}
		
		private object GetStencilMask(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).StencilMask;
		}
		
		/// <summary>
		/// Unboxing to Byte needs a boxed byte; a mask boxed as int, such as 255, throws
		/// InvalidCastException even though it fits in a byte.
		/// </summary>
		private void SetStencilMask(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).StencilMask = (Byte)value;
		
		}
		
		private object GetDynamicBody(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).DynamicBody;
		}
		
		/// <summary>
		/// The unboxing happens before the Timer member is touched, so a bad value throws without
		/// changing DynamicBody.
		/// </summary>
		private void SetDynamicBody(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).DynamicBody = (Boolean)value;
		
		}
		
		private object GetFixedRotation(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).FixedRotation;
		}
		
		/// <summary>
		/// As with DynamicBody, a non-bool value throws before FixedRotation is assigned.
		/// </summary>
		private void SetFixedRotation(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).FixedRotation = (Boolean)value;
		
		}
		
		private object GetBehavior(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Behavior;
		}
		
		/// <summary>
		/// Behavior is a String here, separate from BehaviorOptions, and null passes the cast.
		/// </summary>
		private void SetBehavior(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Behavior = (String)value;
		
		}
		
		private object GetBehaviorOptions(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).BehaviorOptions;
		}
		
		/// <summary>
		/// The global:: qualified name pins the cast to the Abstracts BehaviorOptions type,
		/// whatever else the using directives bring in under that name.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		
		}
		
		private object GetNativeDataModel(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).NativeDataModel;
		}
		
		/// <summary>
		/// Expects an ObjectNativeDataModel instance, the same model type that has its own accessor
		/// set with no registered members.
		/// </summary>
		private void SetNativeDataModel(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).NativeDataModel = (ObjectNativeDataModel)value;
		
		}
		
		private object GetEnableBehavior(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).EnableBehavior;
		}
		
		/// <summary>
		/// A boxed bool is required, as for the other flag setters, and null throws
		/// NullReferenceException on unboxing.
		/// </summary>
		private void SetEnableBehavior(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).EnableBehavior = (Boolean)value;
		
		}
		
		private object GetMetaData(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).MetaData;
		}
		
		/// <summary>
		/// No conversion is done here; any other runtime type throws InvalidCastException.
		/// </summary>
		private void SetMetaData(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).MetaData = (ObjectsMetaData)value;
		
		}
		
		/// <summary>
		/// Id and Name are separate String members, each with its own registered pair, and the
		/// getter returns the string reference as it is.
		/// </summary>
		private object GetId(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Id;
		}
		
		/// <summary>
		/// Null or any string is passed through; only a non-string value throws
		/// InvalidCastException.
		/// </summary>
		private void SetId(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Id = (String)value;
		
		}
		
		private object GetName(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Timer).Name;
		}
		
		/// <summary>
		/// Name uses the same String cast as Id; the Name members of ScriptItem and ComponentsGroup
		/// have separate accessor sets.
		/// </summary>
		private void SetName(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Timer).Name = (String)value;
		
		}
	}
}
