/*
 * Exposes each settable member of a Spline, including members reached through its VisualObject,
 * BasicSceneObject and BasicObject base types, as a pair of object-typed delegates registered by
 * name with the ReflectionAccessors base. The constructor does all of the registration. Every
 * getter takes an untyped instance, casts it with `as Spline` and returns the member as object.
 * Every setter casts the untyped value back to the member's declared type before assigning it. The
 * class keeps no state of its own, and any extra state lives in the base class.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    	/// <summary>
    	/// The class has no fields, so one instance can serve any number of splines, because the
    	/// target object is passed to every delegate call.
    	/// </summary>
    	public class AccessorsRenriNexObjectsModelsEntitiesSpline : ReflectionAccessors
	{
		/// <summary>
		/// Registers 42 name, getter and setter triples, and each name string equals the member
		/// name that its getter and setter touch.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesSpline()
		{

	// Points, PointsAttributes, Width, Closed and Tension are the only members read directly on
	// Spline; every other pair goes through a cast to a base type.
	AddAccessor("Points", GetPoints, SetPoints);
	AddAccessor("PointsAttributes", GetPointsAttributes, SetPointsAttributes);
	AddAccessor("Parent", GetParent, SetParent);
	AddAccessor("Childs", GetChilds, SetChilds);
	AddAccessor("Components", GetComponents, SetComponents);
	AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
	AddAccessor("Width", GetWidth, SetWidth);
	AddAccessor("Closed", GetClosed, SetClosed);
	AddAccessor("Tension", GetTension, SetTension);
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
	AddAccessor("Enabled", GetEnabled, SetEnabled);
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
		/// `as Spline` yields null for a null instance or one of any other type, so the member
		/// access then throws NullReferenceException instead of InvalidCastException; every
		/// accessor in this class behaves this way.
		/// </summary>
		private object GetPoints(object instance)
		{
			return (instance as Spline).Points;
		}

		/// <summary>
		/// A null value passes through the reference cast and is assigned as is; a list with
		/// another element type, such as List&lt;object&gt;, throws InvalidCastException because
		/// List&lt;T&gt; is invariant.
		/// </summary>
		private void SetPoints(object instance, object value)
		{
			(instance as Spline).Points = (List<Vector>)(value);
		}


		private object GetPointsAttributes(object instance)
		{
			return (instance as Spline).PointsAttributes;
		}

		/// <summary>
		/// The cast to List&lt;SplinePointAttribute&gt; has the same rule: null is accepted, and a
		/// list of any other element type is rejected.
		/// </summary>
		private void SetPointsAttributes(object instance, object value)
		{
			(instance as Spline).PointsAttributes = (List<SplinePointAttribute>)(value);
		}


		private object GetParent(object instance)
		{
			// Casting to VisualObject binds the member lookup to the one declared on VisualObject,
			// so a same-named member that Spline hides with `new` would not be the one read here.
			return ((VisualObject)(instance as Spline)).Parent;
		}

		private void SetParent(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Parent = (VisualObject)(value);
		}


		private object GetChilds(object instance)
		{
			return ((VisualObject)(instance as Spline)).Childs;
		}

		/// <summary>
		/// Childs needs a List&lt;VisualObject&gt; exactly; a List&lt;Spline&gt; is rejected even
		/// though Spline converts to VisualObject, because generic lists are invariant.
		/// </summary>
		private void SetChilds(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Childs = (List<VisualObject>)(value);
		}


		private object GetComponents(object instance)
		{
			// Components, ComponentsGroups, Behavior, BehaviorOptions, NativeDataModel and
			// EnableBehavior are all reached through a cast to BasicSceneObject.
			return ((BasicSceneObject)(instance as Spline)).Components;
		}

		private void SetComponents(object instance, object value)
		{
			((BasicSceneObject)(instance as Spline)).Components = (List<ObjectComponent>)(value);
		}


		private object GetComponentsGroups(object instance)
		{
			return ((BasicSceneObject)(instance as Spline)).ComponentsGroups;
		}

		/// <summary>
		/// The dictionary must be a Dictionary&lt;string, ComponentsGroup&gt;; a
		/// Dictionary&lt;string, object&gt; with the same contents throws InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			((BasicSceneObject)(instance as Spline)).ComponentsGroups = (Dictionary<string, ComponentsGroup>)(value);
		}


		private object GetWidth(object instance)
		{
			// Width is a float, so each call returns a newly boxed copy, and changing that box
			// does not change the spline.
			return (instance as Spline).Width;
		}

		/// <summary>
		/// Unboxing needs a boxed float exactly: a boxed double such as 1.5 or a boxed int such as
		/// 2 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetWidth(object instance, object value)
		{
			(instance as Spline).Width = (float)(value);
		}


		private object GetClosed(object instance)
		{
			return (instance as Spline).Closed;
		}

		/// <summary>
		/// Only a boxed bool unboxes here; null throws NullReferenceException, and a boxed int such
		/// as 1 throws InvalidCastException.
		/// </summary>
		private void SetClosed(object instance, object value)
		{
			(instance as Spline).Closed = (bool)(value);
		}


		private object GetTension(object instance)
		{
			return (instance as Spline).Tension;
		}

		/// <summary>
		/// Tension follows the float rule of SetWidth, so a value that a parser produced as a
		/// double must be converted to float before this call.
		/// </summary>
		private void SetTension(object instance, object value)
		{
			(instance as Spline).Tension = (float)(value);
		}


		private object GetTags(object instance)
		{
			return ((VisualObject)(instance as Spline)).Tags;
		}

		/// <summary>
		/// Tags takes a string array, and null is assigned as is; an object[] that holds only
		/// strings still throws InvalidCastException, because its runtime type is not string[].
		/// </summary>
		private void SetTags(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Tags = (String[])(value);
		}


		private object GetExpanded(object instance)
		{
			// Each bool getter, like this one, returns a new box on every call, and its setter
			// accepts that box back unchanged, so a value read here can be written back.
			return ((VisualObject)(instance as Spline)).Expanded;
		}

		private void SetExpanded(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Expanded = (bool)(value);
		}


		private object GetAnchorSafeZone(object instance)
		{
			return ((VisualObject)(instance as Spline)).AnchorSafeZone;
		}

		private void SetAnchorSafeZone(object instance, object value)
		{
			((VisualObject)(instance as Spline)).AnchorSafeZone = (bool)(value);
		}


		private object GetAnchorLeft(object instance)
		{
			return ((VisualObject)(instance as Spline)).AnchorLeft;
		}

		private void SetAnchorLeft(object instance, object value)
		{
			((VisualObject)(instance as Spline)).AnchorLeft = (bool)(value);
		}


		private object GetAnchorTop(object instance)
		{
			return ((VisualObject)(instance as Spline)).AnchorTop;
		}

		private void SetAnchorTop(object instance, object value)
		{
			((VisualObject)(instance as Spline)).AnchorTop = (bool)(value);
		}


		private object GetAnchorRight(object instance)
		{
			return ((VisualObject)(instance as Spline)).AnchorRight;
		}

		private void SetAnchorRight(object instance, object value)
		{
			((VisualObject)(instance as Spline)).AnchorRight = (bool)(value);
		}


		private object GetAnchorBottom(object instance)
		{
			return ((VisualObject)(instance as Spline)).AnchorBottom;
		}

		private void SetAnchorBottom(object instance, object value)
		{
			((VisualObject)(instance as Spline)).AnchorBottom = (bool)(value);
		}


		private object GetAdditiveBlend(object instance)
		{
			return ((VisualObject)(instance as Spline)).AdditiveBlend;
		}

		private void SetAdditiveBlend(object instance, object value)
		{
			((VisualObject)(instance as Spline)).AdditiveBlend = (bool)(value);
		}


		private object GetBlend(object instance)
		{
			return ((VisualObject)(instance as Spline)).Blend;
		}

		private void SetBlend(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Blend = (ObjectBlendMode)(value);
		}


		private object GetOptimizeTransform(object instance)
		{
			return ((VisualObject)(instance as Spline)).OptimizeTransform;
		}

		private void SetOptimizeTransform(object instance, object value)
		{
			((VisualObject)(instance as Spline)).OptimizeTransform = (bool)(value);
		}


		private object GetUserInteractions(object instance)
		{
			return ((VisualObject)(instance as Spline)).UserInteractions;
		}

		private void SetUserInteractions(object instance, object value)
		{
			((VisualObject)(instance as Spline)).UserInteractions = (bool)(value);
		}


		private object GetChildsVisibility(object instance)
		{
			return ((VisualObject)(instance as Spline)).ChildsVisibility;
		}

		private void SetChildsVisibility(object instance, object value)
		{
			((VisualObject)(instance as Spline)).ChildsVisibility = (ChildsVisibility)(value);
		}


		private object GetLayer(object instance)
		{
			return ((VisualObject)(instance as Spline)).Layer;
		}

		private void SetLayer(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Layer = (Layer)(value);
		}


		private object GetRotationY(object instance)
		{
			return ((VisualObject)(instance as Spline)).RotationY;
		}

		/// <summary>
		/// RotationY and RotationX are floats and follow the same unboxing rule as SetWidth.
		/// </summary>
		private void SetRotationY(object instance, object value)
		{
			((VisualObject)(instance as Spline)).RotationY = (float)(value);
		}


		private object GetRotationX(object instance)
		{
			return ((VisualObject)(instance as Spline)).RotationX;
		}

		private void SetRotationX(object instance, object value)
		{
			((VisualObject)(instance as Spline)).RotationX = (float)(value);
		}


		private object GetColor(object instance)
		{
			return ((VisualObject)(instance as Spline)).Color;
		}

		private void SetColor(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Color = (Color)(value);
		}


		private object GetVisible(object instance)
		{
			return ((VisualObject)(instance as Spline)).Visible;
		}

		private void SetVisible(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Visible = (bool)(value);
		}


		private object GetLocked(object instance)
		{
			return ((VisualObject)(instance as Spline)).Locked;
		}

		private void SetLocked(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Locked = (bool)(value);
		}


		private object GetStaticRendering(object instance)
		{
			return ((VisualObject)(instance as Spline)).StaticRendering;
		}

		private void SetStaticRendering(object instance, object value)
		{
			((VisualObject)(instance as Spline)).StaticRendering = (bool)(value);
		}


		private object GetTransform(object instance)
		{
			return ((VisualObject)(instance as Spline)).Transform;
		}

		/// <summary>
		/// ObjectTransform is reached through VisualObject, and a null value is assigned as is only
		/// if ObjectTransform is a reference type, because unboxing null to a struct throws.
		/// </summary>
		private void SetTransform(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Transform = (ObjectTransform)(value);
		}


		private object GetEnabled(object instance)
		{
			return ((VisualObject)(instance as Spline)).Enabled;
		}

		private void SetEnabled(object instance, object value)
		{
			((VisualObject)(instance as Spline)).Enabled = (bool)(value);
		}


		private object GetHighLighted(object instance)
		{
			return ((VisualObject)(instance as Spline)).HighLighted;
		}

		private void SetHighLighted(object instance, object value)
		{
			((VisualObject)(instance as Spline)).HighLighted = (bool)(value);
		}


		private object GetHighLightColor(object instance)
		{
			return ((VisualObject)(instance as Spline)).HighLightColor;
		}

		private void SetHighLightColor(object instance, object value)
		{
			((VisualObject)(instance as Spline)).HighLightColor = (Color)(value);
		}


		private object GetStencilMask(object instance)
		{
			return ((VisualObject)(instance as Spline)).StencilMask;
		}

		/// <summary>
		/// StencilMask is a byte, so a boxed int, for example 255 from a number parser, fails to
		/// unbox here; the caller must pass a boxed byte.
		/// </summary>
		private void SetStencilMask(object instance, object value)
		{
			((VisualObject)(instance as Spline)).StencilMask = (byte)(value);
		}


		private object GetDynamicBody(object instance)
		{
			return ((VisualObject)(instance as Spline)).DynamicBody;
		}

		private void SetDynamicBody(object instance, object value)
		{
			((VisualObject)(instance as Spline)).DynamicBody = (bool)(value);
		}


		private object GetFixedRotation(object instance)
		{
			return ((VisualObject)(instance as Spline)).FixedRotation;
		}

		private void SetFixedRotation(object instance, object value)
		{
			((VisualObject)(instance as Spline)).FixedRotation = (bool)(value);
		}


		private object GetBehavior(object instance)
		{
			return ((BasicSceneObject)(instance as Spline)).Behavior;
		}

		/// <summary>
		/// The String cast accepts null, an empty string and any other string, and throws
		/// InvalidCastException for any other runtime type; SetId and SetName behave the same way.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			((BasicSceneObject)(instance as Spline)).Behavior = (String)(value);
		}


		private object GetBehaviorOptions(object instance)
		{
			return ((BasicSceneObject)(instance as Spline)).BehaviorOptions;
		}

		private void SetBehaviorOptions(object instance, object value)
		{
			((BasicSceneObject)(instance as Spline)).BehaviorOptions = (BehaviorOptions)(value);
		}


		private object GetNativeDataModel(object instance)
		{
			return ((BasicSceneObject)(instance as Spline)).NativeDataModel;
		}

		private void SetNativeDataModel(object instance, object value)
		{
			((BasicSceneObject)(instance as Spline)).NativeDataModel = (ObjectNativeDataModel)(value);
		}


		private object GetEnableBehavior(object instance)
		{
			return ((BasicSceneObject)(instance as Spline)).EnableBehavior;
		}

		private void SetEnableBehavior(object instance, object value)
		{
			((BasicSceneObject)(instance as Spline)).EnableBehavior = (bool)(value);
		}


		private object GetMetaData(object instance)
		{
			// MetaData, Id and Name are reached through a cast to BasicObject, and with these the
			// sequence of base-type casts in this class is complete.
			return ((BasicObject)(instance as Spline)).MetaData;
		}

		private void SetMetaData(object instance, object value)
		{
			((BasicObject)(instance as Spline)).MetaData = (ObjectsMetaData)(value);
		}


		private object GetId(object instance)
		{
			return ((BasicObject)(instance as Spline)).Id;
		}

		private void SetId(object instance, object value)
		{
			((BasicObject)(instance as Spline)).Id = (String)(value);
		}


		private object GetName(object instance)
		{
			return ((BasicObject)(instance as Spline)).Name;
		}

		/// <summary>
		/// Name is the last registered pair, and it is written with the same string cast rule as
		/// SetBehavior and SetId.
		/// </summary>
		private void SetName(object instance, object value)
		{
			((BasicObject)(instance as Spline)).Name = (String)(value);
		}

	}
}
