/*
 * Maps the string names of GraphNode's properties to getter and setter methods and registers them
 * with the ReflectionAccessors base in the constructor. A caller holding only an object and a
 * property name can then read or write that property through a direct property access. Every
 * getter narrows the instance with `as` and returns the property as object, boxing value types.
 * Every setter casts the incoming object to the property's declared type and assigns it. The pairs
 * are independent: none reads or writes any property other than its own.
 */
using RenriNex.Engine.StaticReflection;
using System.Collections.Generic;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The target type is RenriNex.Objects.Models.Entities.GraphObjects.GraphNode, written out in
	/// full in every cast below. The namespace in this class's name does not match it.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphNode : ReflectionAccessors
	{
		/// <summary>
		/// Registers 38 name, getter and setter triples. Each string is the exact property name
		/// that its pair reads and writes, and the compiler does not check that link. A property
		/// added to GraphNode is therefore not reachable here until a line and a pair of methods
		/// are added for it.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphNode()
		{
			// Parent and Childs are declared against VisualObject rather than GraphNode, so these
			// accessors carry any VisualObject.
			AddAccessor("Parent",GetParent,SetParent);
			AddAccessor("Childs",GetChilds,SetChilds);
			AddAccessor("Components",GetComponents,SetComponents);
			AddAccessor("ComponentsGroups",GetComponentsGroups,SetComponentsGroups);
			AddAccessor("Radius",GetRadius,SetRadius);
			AddAccessor("Tags",GetTags,SetTags);
			AddAccessor("Expanded",GetExpanded,SetExpanded);
			AddAccessor("AnchorSafeZone",GetAnchorSafeZone,SetAnchorSafeZone);
			AddAccessor("AnchorLeft",GetAnchorLeft,SetAnchorLeft);
			AddAccessor("AnchorTop",GetAnchorTop,SetAnchorTop);
			AddAccessor("AnchorRight",GetAnchorRight,SetAnchorRight);
			AddAccessor("AnchorBottom",GetAnchorBottom,SetAnchorBottom);
			AddAccessor("AdditiveBlend",GetAdditiveBlend,SetAdditiveBlend);
			AddAccessor("Blend",GetBlend,SetBlend);
			AddAccessor("OptimizeTransform",GetOptimizeTransform,SetOptimizeTransform);
			AddAccessor("UserInteractions",GetUserInteractions,SetUserInteractions);
			AddAccessor("ChildsVisibility",GetChildsVisibility,SetChildsVisibility);
			AddAccessor("Layer",GetLayer,SetLayer);
			AddAccessor("RotationY",GetRotationY,SetRotationY);
			AddAccessor("RotationX",GetRotationX,SetRotationX);
			AddAccessor("Color",GetColor,SetColor);
			AddAccessor("Visible",GetVisible,SetVisible);
			AddAccessor("Locked",GetLocked,SetLocked);
			AddAccessor("StaticRendering",GetStaticRendering,SetStaticRendering);
			AddAccessor("Transform",GetTransform,SetTransform);
			AddAccessor("Enabled",GetEnabled,SetEnabled);
			AddAccessor("HighLighted",GetHighLighted,SetHighLighted);
			AddAccessor("HighLightColor",GetHighLightColor,SetHighLightColor);
			AddAccessor("StencilMask",GetStencilMask,SetStencilMask);
			AddAccessor("DynamicBody",GetDynamicBody,SetDynamicBody);
			AddAccessor("FixedRotation",GetFixedRotation,SetFixedRotation);
			AddAccessor("Behavior",GetBehavior,SetBehavior);
			AddAccessor("BehaviorOptions",GetBehaviorOptions,SetBehaviorOptions);
			AddAccessor("NativeDataModel",GetNativeDataModel,SetNativeDataModel);
			AddAccessor("EnableBehavior",GetEnableBehavior,SetEnableBehavior);
			AddAccessor("MetaData",GetMetaData,SetMetaData);
			AddAccessor("Id",GetId,SetId);
			AddAccessor("Name",GetName,SetName);
		}
		
		/// <summary>
		/// Returns the stored reference, which may be null. A non-GraphNode instance makes `as`
		/// yield null, and the read then throws NullReferenceException.
		/// </summary>
		private object GetParent(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Parent;
		}
		
		/// <summary>
		/// Only this property is assigned. Nothing here adds the node to the new parent's Childs,
		/// so that list is left as it was.
		/// </summary>
		private void SetParent(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Parent=(VisualObject)value;
		}
		private object GetChilds(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Childs;
		}
		
		/// <summary>
		/// The value must be exactly List&lt;VisualObject&gt;. A List&lt;GraphNode&gt; throws
		/// InvalidCastException even though each element is a VisualObject, because List&lt;T&gt;
		/// is invariant.
		/// </summary>
		private void SetChilds(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Childs=(List<VisualObject>)value;
		}
		private object GetComponents(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Components;
		}
		
		/// <summary>
		/// The value must be a List&lt;ObjectComponent&gt; or null. The list reference is stored as
		/// passed rather than its elements being copied in.
		/// </summary>
		private void SetComponents(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Components=(List<ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).ComponentsGroups;
		}
		
		/// <summary>
		/// The value must be exactly Dictionary&lt;string,ComponentsGroup&gt;. A dictionary keyed
		/// by any other type is rejected with InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).ComponentsGroups=(Dictionary<string,ComponentsGroup>)value;
		}
		/// <summary>
		/// Value-type getters such as this one box the result on every call. Each read therefore
		/// allocates, and the returned object is not the stored field.
		/// </summary>
		private object GetRadius(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Radius;
		}
		
		/// <summary>
		/// This is an unboxing cast. GetRadius returns a boxed 2.5f, and passing that same object
		/// back succeeds, but a boxed 2.5 double or a boxed int 3 throws InvalidCastException, and
		/// null throws NullReferenceException.
		/// </summary>
		private void SetRadius(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Radius=(float)value;
		}
		private object GetTags(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Tags;
		}
		
		/// <summary>
		/// Arrays are covariant, so any string[] is accepted. An object[] that happens to hold only
		/// strings still throws InvalidCastException, and a null value is stored as null.
		/// </summary>
		private void SetTags(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Tags=(string[])value;
		}
		private object GetExpanded(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Expanded;
		}
		
		/// <summary>
		/// Unboxing to bool accepts only a boxed bool. An int 1 or the string "true" throws
		/// InvalidCastException, because no conversion is attempted. The same rule applies to every
		/// bool setter below.
		/// </summary>
		private void SetExpanded(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Expanded=(bool)value;
		}
		private object GetAnchorSafeZone(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorSafeZone;
		}
		
		/// <summary>
		/// The safe-zone flag and the four edge anchors are separate bool properties. Setting one
		/// here does not change any of the others.
		/// </summary>
		private void SetAnchorSafeZone(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorSafeZone=(bool)value;
		}
		private object GetAnchorLeft(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorLeft;
		}
		
		private void SetAnchorLeft(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorLeft=(bool)value;
		}
		private object GetAnchorTop(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorTop;
		}
		
		private void SetAnchorTop(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorTop=(bool)value;
		}
		private object GetAnchorRight(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorRight;
		}
		
		private void SetAnchorRight(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorRight=(bool)value;
		}
		private object GetAnchorBottom(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorBottom;
		}
		
		private void SetAnchorBottom(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AnchorBottom=(bool)value;
		}
		private object GetAdditiveBlend(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AdditiveBlend;
		}
		
		private void SetAdditiveBlend(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).AdditiveBlend=(bool)value;
		}
		private object GetBlend(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Blend;
		}
		
		/// <summary>
		/// The boxed value must already be an ObjectBlendMode, and whatever GetBlend returned
		/// passes back unchanged. Getters and setters are therefore safe to pair when copying a
		/// property between nodes.
		/// </summary>
		private void SetBlend(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Blend=(ObjectBlendMode)value;
		}
		private object GetOptimizeTransform(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).OptimizeTransform;
		}
		
		private void SetOptimizeTransform(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).OptimizeTransform=(bool)value;
		}
		private object GetUserInteractions(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).UserInteractions;
		}
		
		private void SetUserInteractions(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).UserInteractions=(bool)value;
		}
		private object GetChildsVisibility(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).ChildsVisibility;
		}
		
		/// <summary>
		/// The property and its type share the name ChildsVisibility. Inside this cast the name
		/// refers to the type, since it stands in cast position.
		/// </summary>
		private void SetChildsVisibility(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).ChildsVisibility=(ChildsVisibility)value;
		}
		private object GetLayer(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Layer;
		}
		
		/// <summary>
		/// As with Blend, the cast requires the value to already be a Layer. Nothing here validates
		/// or converts a Layer.
		/// </summary>
		private void SetLayer(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Layer=(Layer)value;
		}
		private object GetRotationY(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).RotationY;
		}
		
		/// <summary>
		/// Like Radius, this is a float unboxing: 90f passes, while a boxed int 90 throws
		/// InvalidCastException.
		/// </summary>
		private void SetRotationY(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).RotationY=(float)value;
		}
		private object GetRotationX(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).RotationX;
		}
		
		/// <summary>
		/// The two rotation axes are stored separately, and setting one leaves the other untouched.
		/// </summary>
		private void SetRotationX(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).RotationX=(float)value;
		}
		private object GetColor(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Color;
		}
		
		/// <summary>
		/// HighLightColor below uses the same Color cast. A value read from either one can be
		/// written to the other.
		/// </summary>
		private void SetColor(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Color=(Color)value;
		}
		private object GetVisible(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Visible;
		}
		
		private void SetVisible(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Visible=(bool)value;
		}
		private object GetLocked(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Locked;
		}
		
		private void SetLocked(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Locked=(bool)value;
		}
		private object GetStaticRendering(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).StaticRendering;
		}
		
		private void SetStaticRendering(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).StaticRendering=(bool)value;
		}
		private object GetTransform(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Transform;
		}
		
		/// <summary>
		/// The cast hands over whatever ObjectTransform object the caller passes. This accessor
		/// does not create or clone a transform.
		/// </summary>
		private void SetTransform(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Transform=(ObjectTransform)value;
		}
		private object GetEnabled(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Enabled;
		}
		
		private void SetEnabled(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Enabled=(bool)value;
		}
		private object GetHighLighted(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).HighLighted;
		}
		
		private void SetHighLighted(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).HighLighted=(bool)value;
		}
		private object GetHighLightColor(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).HighLightColor;
		}
		
		private void SetHighLightColor(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).HighLightColor=(Color)value;
		}
		private object GetStencilMask(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).StencilMask;
		}
		
		/// <summary>
		/// Unboxing requires a boxed byte. A boxed int 255 throws InvalidCastException even though
		/// it is in range, while (byte)255 passes, and the byte type itself limits values to 0
		/// through 255.
		/// </summary>
		private void SetStencilMask(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).StencilMask=(byte)value;
		}
		private object GetDynamicBody(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).DynamicBody;
		}
		
		private void SetDynamicBody(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).DynamicBody=(bool)value;
		}
		private object GetFixedRotation(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).FixedRotation;
		}
		
		private void SetFixedRotation(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).FixedRotation=(bool)value;
		}
		private object GetBehavior(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Behavior;
		}
		
		/// <summary>
		/// A string cast: null and the empty string are stored as given. A boxed number throws
		/// InvalidCastException, because ToString is never called.
		/// </summary>
		private void SetBehavior(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Behavior=(string)value;
		}
		private object GetBehaviorOptions(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).BehaviorOptions;
		}
		
		/// <summary>
		/// The value must be a BehaviorOptions object. It is assigned independently of Behavior and
		/// EnableBehavior, so changing the behavior name here does not reset the options.
		/// </summary>
		private void SetBehaviorOptions(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).BehaviorOptions=(BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).NativeDataModel;
		}
		
		/// <summary>
		/// This assigns a single ObjectNativeDataModel without inspecting its contents.
		/// </summary>
		private void SetNativeDataModel(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).NativeDataModel=(ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).EnableBehavior;
		}
		
		/// <summary>
		/// EnableBehavior is a plain bool. Setting it does not require Behavior to be non-null in
		/// this code.
		/// </summary>
		private void SetEnableBehavior(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).EnableBehavior=(bool)value;
		}
		private object GetMetaData(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).MetaData;
		}
		
		/// <summary>
		/// The value must be an ObjectsMetaData or null. Any other object type throws
		/// InvalidCastException before assignment.
		/// </summary>
		private void SetMetaData(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).MetaData=(ObjectsMetaData)value;
		}
		private object GetId(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Id;
		}
		
		/// <summary>
		/// The Id is stored without any check here. Duplicate, empty or null ids across nodes are
		/// not rejected by this accessor.
		/// </summary>
		private void SetId(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Id=(string)value;
		}
		private object GetName(object instance){
			return (instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Name;
		}
		
		/// <summary>
		/// Name follows the same string rules as Id. The two are stored separately, so changing one
		/// never changes the other.
		/// </summary>
		private void SetName(object instance,object value){
			(instance as RenriNex.Objects.Models.Entities.GraphObjects.GraphNode).Name=(string)value;
		}
	}
}
