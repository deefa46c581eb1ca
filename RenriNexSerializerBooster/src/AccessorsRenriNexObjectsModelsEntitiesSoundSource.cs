/*
 * Lets code that holds only an object reference read and write SoundSource properties by name,
 * through delegates written out here instead of looked up by runtime reflection. The constructor
 * hands ReflectionAccessors one name per property, each paired with a getter lambda and a setter
 * lambda that call the private helpers below. Every getter converts the instance with as
 * SoundSource and returns the property as object, boxing value types. Every setter converts the
 * instance the same way, then converts the incoming object to the property's declared type with an
 * explicit cast. The helpers keep no fields, so the same delegates work for whichever SoundSource
 * instance is passed in.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics;
using RenriNex;
namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesSoundSource: ReflectionAccessors
	{
		/// <summary>
		/// Registers 46 accessors, one per line, each under the exact name of the property its
		/// helpers read and write. Renaming a SoundSource property breaks the helper at compile
		/// time, but the string here would still compile unchanged, so both places need editing
		/// together.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesSoundSource()
		{
			// Parent goes through a VisualObject reference cast, so a null value is stored as
			// null, while an object of an unrelated class throws InvalidCastException inside
			// SetParent.
			this.AddAccessor("Parent", (instance) => GetParent(instance), (instance, value) => SetParent(instance, value));
			// Childs, Components and ComponentsGroups hand back and accept whole collection
			// objects in a single call rather than item by item.
			this.AddAccessor("Childs", (instance) => GetChilds(instance), (instance, value) => SetChilds(instance, value));
			this.AddAccessor("Components", (instance) => GetComponents(instance), (instance, value) => SetComponents(instance, value));
			this.AddAccessor("ComponentsGroups", (instance) => GetComponentsGroups(instance), (instance, value) => SetComponentsGroups(instance, value));
			this.AddAccessor("SoundComponent", (instance) => GetSoundComponent(instance), (instance, value) => SetSoundComponent(instance, value));
			// Fading, TimeOut, StableVolume, Radius, RotationY and RotationX are float properties
			// whose setters unbox. The value must already be a boxed float: 1.5 boxed as a double,
			// or 2 boxed as an int, throws InvalidCastException instead of converting.
			this.AddAccessor("Fading", (instance) => GetFading(instance), (instance, value) => SetFading(instance, value));
			this.AddAccessor("TimeOut", (instance) => GetTimeOut(instance), (instance, value) => SetTimeOut(instance, value));
			// RepeatCount unboxes to int, so a boxed long 3 throws InvalidCastException and a null
			// value throws NullReferenceException.
			this.AddAccessor("RepeatCount", (instance) => GetRepeatCount(instance), (instance, value) => SetRepeatCount(instance, value));
			this.AddAccessor("Mode", (instance) => GetMode(instance), (instance, value) => SetMode(instance, value));
			// Randome and the other bool entries unbox with (bool), so a string such as "true" is
			// not parsed and throws InvalidCastException.
			this.AddAccessor("Randome", (instance) => GetRandome(instance), (instance, value) => SetRandome(instance, value));
			this.AddAccessor("VolumeInterpolation", (instance) => GetVolumeInterpolation(instance), (instance, value) => SetVolumeInterpolation(instance, value));
			this.AddAccessor("StableVolume", (instance) => GetStableVolume(instance), (instance, value) => SetStableVolume(instance, value));
			this.AddAccessor("Radius", (instance) => GetRadius(instance), (instance, value) => SetRadius(instance, value));
			// Tags must arrive as a real string array. See SetTags for why an object array holding
			// only strings still fails.
			this.AddAccessor("Tags", (instance) => GetTags(instance), (instance, value) => SetTags(instance, value));
			this.AddAccessor("Expanded", (instance) => GetExpanded(instance), (instance, value) => SetExpanded(instance, value));
			this.AddAccessor("AnchorSafeZone", (instance) => GetAnchorSafeZone(instance), (instance, value) => SetAnchorSafeZone(instance, value));
			this.AddAccessor("AnchorLeft", (instance) => GetAnchorLeft(instance), (instance, value) => SetAnchorLeft(instance, value));
			this.AddAccessor("AnchorTop", (instance) => GetAnchorTop(instance), (instance, value) => SetAnchorTop(instance, value));
			this.AddAccessor("AnchorRight", (instance) => GetAnchorRight(instance), (instance, value) => SetAnchorRight(instance, value));
			this.AddAccessor("AnchorBottom", (instance) => GetAnchorBottom(instance), (instance, value) => SetAnchorBottom(instance, value));
			this.AddAccessor("AdditiveBlend", (instance) => GetAdditiveBlend(instance), (instance, value) => SetAdditiveBlend(instance, value));
			this.AddAccessor("Blend", (instance) => GetBlend(instance), (instance, value) => SetBlend(instance, value));
			this.AddAccessor("OptimizeTransform", (instance) => GetOptimizeTransform(instance), (instance, value) => SetOptimizeTransform(instance, value));
			this.AddAccessor("UserInteractions", (instance) => GetUserInteractions(instance), (instance, value) => SetUserInteractions(instance, value));
			this.AddAccessor("ChildsVisibility", (instance) => GetChildsVisibility(instance), (instance, value) => SetChildsVisibility(instance, value));
			this.AddAccessor("Layer", (instance) => GetLayer(instance), (instance, value) => SetLayer(instance, value));
			this.AddAccessor("RotationY", (instance) => GetRotationY(instance), (instance, value) => SetRotationY(instance, value));
			this.AddAccessor("RotationX", (instance) => GetRotationX(instance), (instance, value) => SetRotationX(instance, value));
			this.AddAccessor("Color", (instance) => GetColor(instance), (instance, value) => SetColor(instance, value));
			this.AddAccessor("Visible", (instance) => GetVisible(instance), (instance, value) => SetVisible(instance, value));
			this.AddAccessor("Locked", (instance) => GetLocked(instance), (instance, value) => SetLocked(instance, value));
			this.AddAccessor("StaticRendering", (instance) => GetStaticRendering(instance), (instance, value) => SetStaticRendering(instance, value));
			this.AddAccessor("Transform", (instance) => GetTransform(instance), (instance, value) => SetTransform(instance, value));
			this.AddAccessor("Enabled", (instance) => GetEnabled(instance), (instance, value) => SetEnabled(instance, value));
			this.AddAccessor("HighLighted", (instance) => GetHighLighted(instance), (instance, value) => SetHighLighted(instance, value));
			this.AddAccessor("HighLightColor", (instance) => GetHighLightColor(instance), (instance, value) => SetHighLightColor(instance, value));
			// StencilMask unboxes to byte. A value of 255 boxed as an int throws rather than
			// narrowing, so callers have to box an actual byte.
			this.AddAccessor("StencilMask", (instance) => GetStencilMask(instance), (instance, value) => SetStencilMask(instance, value));
			this.AddAccessor("DynamicBody", (instance) => GetDynamicBody(instance), (instance, value) => SetDynamicBody(instance, value));
			this.AddAccessor("FixedRotation", (instance) => GetFixedRotation(instance), (instance, value) => SetFixedRotation(instance, value));
			// Behavior is a plain string property. The cast in SetBehavior accepts null but does
			// not turn numbers or other objects into text.
			this.AddAccessor("Behavior", (instance) => GetBehavior(instance), (instance, value) => SetBehavior(instance, value));
			this.AddAccessor("BehaviorOptions", (instance) => GetBehaviorOptions(instance), (instance, value) => SetBehaviorOptions(instance, value));
			this.AddAccessor("NativeDataModel", (instance) => GetNativeDataModel(instance), (instance, value) => SetNativeDataModel(instance, value));
			this.AddAccessor("EnableBehavior", (instance) => GetEnableBehavior(instance), (instance, value) => SetEnableBehavior(instance, value));
			// The final three names, MetaData, Id and Name, are the same three that the
			// AnimationState accessor class registers.
			this.AddAccessor("MetaData", (instance) => GetMetaData(instance), (instance, value) => SetMetaData(instance, value));
			this.AddAccessor("Id", (instance) => GetId(instance), (instance, value) => SetId(instance, value));
			this.AddAccessor("Name", (instance) => GetName(instance), (instance, value) => SetName(instance, value));
		}
		/// <summary>
		/// Getters use as rather than a direct cast. An instance that is null, or neither a
		/// SoundSource nor derived from one, becomes null, and the property read then throws
		/// NullReferenceException instead of InvalidCastException.
		/// </summary>
		private object GetParent(object instance) { return (instance as SoundSource).Parent; }

		/// <summary>
		/// For reference-typed properties such as Parent, the explicit cast lets null through
		/// unchanged and assigns it.
		/// </summary>
		private void SetParent(object instance, object value) { (instance as SoundSource).Parent=(VisualObject)value; }
		private object GetChilds(object instance) { return (instance as SoundSource).Childs; }

		/// <summary>
		/// A List&lt;VisualObject&gt; must arrive as that exact constructed type. A
		/// List&lt;object&gt; holding only VisualObject items fails the cast because List&lt;T&gt;
		/// is not covariant, and so does an array or any other sequence.
		/// </summary>
		private void SetChilds(object instance, object value) { (instance as SoundSource).Childs=(List<VisualObject>)value; }
		private object GetComponents(object instance) { return (instance as SoundSource).Components; }

		/// <summary>
		/// Components follows the same rule as Childs: only a List&lt;ObjectComponent&gt;, or null,
		/// passes the cast.
		/// </summary>
		private void SetComponents(object instance, object value) { (instance as SoundSource).Components=(List<ObjectComponent>)value; }
		private object GetComponentsGroups(object instance) { return (instance as SoundSource).ComponentsGroups; }

		/// <summary>
		/// Only a Dictionary&lt;string, ComponentsGroup&gt;, or null, passes. A dictionary declared
		/// with other key or value types is a different constructed type, even if its entries would
		/// fit.
		/// </summary>
		private void SetComponentsGroups(object instance, object value) { (instance as SoundSource).ComponentsGroups=(Dictionary<string, ComponentsGroup>)value; }
		private object GetSoundComponent(object instance) { return (instance as SoundSource).SoundComponent; }

		private void SetSoundComponent(object instance, object value) { (instance as SoundSource).SoundComponent=(SoundComponent)value; }
		/// <summary>
		/// Returning a float as object boxes it, so each call allocates a new box, and two calls
		/// are never the same reference even when the value is equal.
		/// </summary>
		private object GetFading(object instance) { return (instance as SoundSource).Fading; }

		/// <summary>
		/// The cast here is an unboxing conversion, not a numeric one: a boxed double 0.25 throws
		/// even though 0.25 fits in a float.
		/// </summary>
		private void SetFading(object instance, object value) { (instance as SoundSource).Fading=(float)value; }
		private object GetTimeOut(object instance) { return (instance as SoundSource).TimeOut; }

		private void SetTimeOut(object instance, object value) { (instance as SoundSource).TimeOut=(float)value; }
		private object GetRepeatCount(object instance) { return (instance as SoundSource).RepeatCount; }

		/// <summary>
		/// Unboxing null into int throws NullReferenceException, so a missing value cannot be used
		/// to leave RepeatCount unchanged.
		/// </summary>
		private void SetRepeatCount(object instance, object value) { (instance as SoundSource).RepeatCount=(int)value; }
		private object GetMode(object instance) { return (instance as SoundSource).Mode; }

		private void SetMode(object instance, object value) { (instance as SoundSource).Mode=(SoundSourceMode)value; }
		private object GetRandome(object instance) { return (instance as SoundSource).Randome; }

		/// <summary>
		/// (bool) accepts only a boxed bool: an int 1 or the string "True" throws
		/// InvalidCastException.
		/// </summary>
		private void SetRandome(object instance, object value) { (instance as SoundSource).Randome=(bool)value; }
		private object GetVolumeInterpolation(object instance) { return (instance as SoundSource).VolumeInterpolation; }

		private void SetVolumeInterpolation(object instance, object value) { (instance as SoundSource).VolumeInterpolation=(VolumeInterpolation)value; }
		private object GetStableVolume(object instance) { return (instance as SoundSource).StableVolume; }

		private void SetStableVolume(object instance, object value) { (instance as SoundSource).StableVolume=(float)value; }
		private object GetRadius(object instance) { return (instance as SoundSource).Radius; }

		private void SetRadius(object instance, object value) { (instance as SoundSource).Radius=(float)value; }
		private object GetTags(object instance) { return (instance as SoundSource).Tags; }

		/// <summary>
		/// Array covariance lets a string[] pass, and null passes too. An object[] throws even when
		/// every element is a string, because the runtime type of the array is still object[].
		/// </summary>
		private void SetTags(object instance, object value) { (instance as SoundSource).Tags=(string[])value; }
		private object GetExpanded(object instance) { return (instance as SoundSource).Expanded; }

		/// <summary>
		/// Expanded, the anchor flags, AdditiveBlend, OptimizeTransform and UserInteractions all
		/// use the same bool unboxing as SetRandome.
		/// </summary>
		private void SetExpanded(object instance, object value) { (instance as SoundSource).Expanded=(bool)value; }
		private object GetAnchorSafeZone(object instance) { return (instance as SoundSource).AnchorSafeZone; }

		private void SetAnchorSafeZone(object instance, object value) { (instance as SoundSource).AnchorSafeZone=(bool)value; }
		private object GetAnchorLeft(object instance) { return (instance as SoundSource).AnchorLeft; }

		private void SetAnchorLeft(object instance, object value) { (instance as SoundSource).AnchorLeft=(bool)value; }
		private object GetAnchorTop(object instance) { return (instance as SoundSource).AnchorTop; }

		private void SetAnchorTop(object instance, object value) { (instance as SoundSource).AnchorTop=(bool)value; }
		private object GetAnchorRight(object instance) { return (instance as SoundSource).AnchorRight; }

		private void SetAnchorRight(object instance, object value) { (instance as SoundSource).AnchorRight=(bool)value; }
		private object GetAnchorBottom(object instance) { return (instance as SoundSource).AnchorBottom; }

		private void SetAnchorBottom(object instance, object value) { (instance as SoundSource).AnchorBottom=(bool)value; }
		private object GetAdditiveBlend(object instance) { return (instance as SoundSource).AdditiveBlend; }

		private void SetAdditiveBlend(object instance, object value) { (instance as SoundSource).AdditiveBlend=(bool)value; }
		private object GetBlend(object instance) { return (instance as SoundSource).Blend; }

		private void SetBlend(object instance, object value) { (instance as SoundSource).Blend=(ObjectBlendMode)value; }
		private object GetOptimizeTransform(object instance) { return (instance as SoundSource).OptimizeTransform; }

		private void SetOptimizeTransform(object instance, object value) { (instance as SoundSource).OptimizeTransform=(bool)value; }
		private object GetUserInteractions(object instance) { return (instance as SoundSource).UserInteractions; }

		private void SetUserInteractions(object instance, object value) { (instance as SoundSource).UserInteractions=(bool)value; }
		private object GetChildsVisibility(object instance) { return (instance as SoundSource).ChildsVisibility; }

		private void SetChildsVisibility(object instance, object value) { (instance as SoundSource).ChildsVisibility=(ChildsVisibility)value; }
		private object GetLayer(object instance) { return (instance as SoundSource).Layer; }

		private void SetLayer(object instance, object value) { (instance as SoundSource).Layer=(Layer)value; }
		private object GetRotationY(object instance) { return (instance as SoundSource).RotationY; }

		/// <summary>
		/// RotationY and RotationX are written independently, so setting one through this class
		/// leaves the other as it was.
		/// </summary>
		private void SetRotationY(object instance, object value) { (instance as SoundSource).RotationY=(float)value; }
		private object GetRotationX(object instance) { return (instance as SoundSource).RotationX; }

		private void SetRotationX(object instance, object value) { (instance as SoundSource).RotationX=(float)value; }
		private object GetColor(object instance) { return (instance as SoundSource).Color; }

		private void SetColor(object instance, object value) { (instance as SoundSource).Color=(Color)value; }
		private object GetVisible(object instance) { return (instance as SoundSource).Visible; }

		private void SetVisible(object instance, object value) { (instance as SoundSource).Visible=(bool)value; }
		private object GetLocked(object instance) { return (instance as SoundSource).Locked; }

		private void SetLocked(object instance, object value) { (instance as SoundSource).Locked=(bool)value; }
		private object GetStaticRendering(object instance) { return (instance as SoundSource).StaticRendering; }

		private void SetStaticRendering(object instance, object value) { (instance as SoundSource).StaticRendering=(bool)value; }
		/// <summary>
		/// Transform is returned as the object the property yields, with no copy made in this
		/// method.
		/// </summary>
		private object GetTransform(object instance) { return (instance as SoundSource).Transform; }

		private void SetTransform(object instance, object value) { (instance as SoundSource).Transform=(ObjectTransform)value; }
		private object GetEnabled(object instance) { return (instance as SoundSource).Enabled; }

		private void SetEnabled(object instance, object value) { (instance as SoundSource).Enabled=(bool)value; }
		private object GetHighLighted(object instance) { return (instance as SoundSource).HighLighted; }

		private void SetHighLighted(object instance, object value) { (instance as SoundSource).HighLighted=(bool)value; }
		private object GetHighLightColor(object instance) { return (instance as SoundSource).HighLightColor; }

		private void SetHighLightColor(object instance, object value) { (instance as SoundSource).HighLightColor=(Color)value; }
		private object GetStencilMask(object instance) { return (instance as SoundSource).StencilMask; }

		/// <summary>
		/// (byte) on a boxed int throws even for small values such as 1. The stored value can only
		/// come from a boxed byte, which keeps it within 0 to 255.
		/// </summary>
		private void SetStencilMask(object instance, object value) { (instance as SoundSource).StencilMask=(byte)value; }
		private object GetDynamicBody(object instance) { return (instance as SoundSource).DynamicBody; }

		private void SetDynamicBody(object instance, object value) { (instance as SoundSource).DynamicBody=(bool)value; }
		private object GetFixedRotation(object instance) { return (instance as SoundSource).FixedRotation; }

		private void SetFixedRotation(object instance, object value) { (instance as SoundSource).FixedRotation=(bool)value; }
		private object GetBehavior(object instance) { return (instance as SoundSource).Behavior; }

		/// <summary>
		/// (string)value throws for any non-string, such as a boxed int, and never calls ToString
		/// on it. A null value is assigned as null.
		/// </summary>
		private void SetBehavior(object instance, object value) { (instance as SoundSource).Behavior=(string)value; }
		private object GetBehaviorOptions(object instance) { return (instance as SoundSource).BehaviorOptions; }

		private void SetBehaviorOptions(object instance, object value) { (instance as SoundSource).BehaviorOptions=(BehaviorOptions)value; }
		private object GetNativeDataModel(object instance) { return (instance as SoundSource).NativeDataModel; }

		private void SetNativeDataModel(object instance, object value) { (instance as SoundSource).NativeDataModel=(ObjectNativeDataModel)value; }
		private object GetEnableBehavior(object instance) { return (instance as SoundSource).EnableBehavior; }

		private void SetEnableBehavior(object instance, object value) { (instance as SoundSource).EnableBehavior=(bool)value; }
		private object GetMetaData(object instance) { return (instance as SoundSource).MetaData; }

		private void SetMetaData(object instance, object value) { (instance as SoundSource).MetaData=(ObjectsMetaData)value; }
		/// <summary>
		/// Id is returned exactly as stored. Nothing in this class checks it for null, empty text
		/// or duplicates across objects.
		/// </summary>
		private object GetId(object instance) { return (instance as SoundSource).Id; }

		private void SetId(object instance, object value) { (instance as SoundSource).Id=(string)value; }
		private object GetName(object instance) { return (instance as SoundSource).Name; }

		/// <summary>
		/// Each setter performs one assignment and returns nothing. Any checking or side effect of
		/// setting Name, or any other property, comes only from the SoundSource property itself.
		/// </summary>
		private void SetName(object instance, object value) { (instance as SoundSource).Name=(string)value; }
	}
} 
