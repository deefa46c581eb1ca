// Auto generated code
using System;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Gives a serializer read and write access to the properties of a CameraPath by name, without
	/// runtime reflection. The constructor pairs each property name with a getter and a setter
	/// delegate and passes both to the inherited AddAccessor. Each delegate takes its target as a
	/// plain object and converts it to CameraPath with an `as` cast. For members declared higher
	/// up, it then casts again to VisualObject, BasicSceneObject or BasicObject before touching the
	/// property. Setters convert the incoming object with an explicit cast to the property's
	/// declared type, and the class keeps no state of its own beyond what AddAccessor records in
	/// the base class.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCameraPath : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Registers 39 getter and setter pairs, one per line. The keys are string literals rather
		/// than nameof expressions, so renaming a model property leaves its key unchanged unless
		/// the matching line here is edited too. Adding a property means adding a line here and a
		/// getter and setter pair below whose names line up.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCameraPath()
		{
			// Points and DisplayMode are the only two keys whose delegates read the property
			// directly on CameraPath. Every other key reaches its property through a cast to one
			// of the three base types.
			AddAccessor("Points", GetPoints, SetPoints);
			// From Parent through FixedRotation, every key except Components, ComponentsGroups and
			// DisplayMode is reached through VisualObject, which accounts for 28 of the 39 keys.
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("Childs", GetChilds, SetChilds);
			// Components and ComponentsGroups are reached through BasicSceneObject even though
			// they are registered among VisualObject keys. The registration order here does not
			// follow the type that declares each member.
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("DisplayMode", GetDisplayMode, SetDisplayMode);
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
			// Behavior, BehaviorOptions, NativeDataModel and EnableBehavior complete the six keys
			// that go through BasicSceneObject.
			AddAccessor("Behavior", GetBehavior, SetBehavior);
			AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			// The last three keys, MetaData, Id and Name, are reached through BasicObject.
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
		}
	
	
		/// <summary>
		/// The `as` cast yields null for a null instance or for any object that is not a
		/// CameraPath, so the member access then throws NullReferenceException rather than
		/// InvalidCastException. That holds for every getter and setter in this class. The result
		/// is returned as object, so properties of value type come back boxed.
		/// </summary>
		private object GetPoints(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CameraPath).Points;
		}
	
		/// <summary>
		/// The explicit cast accepts null and assigns it. A value of any other runtime type, such
		/// as an array of CameraPathPoint or a different collection type, throws
		/// InvalidCastException before the assignment happens. The String, String[], List and
		/// Dictionary setters below follow the same rule.
		/// </summary>
		private void SetPoints(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CameraPath).Points = (System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CameraPathPoint>)value;
		}
		
		/// <summary>
		/// The extra cast decides which member the name binds to. If CameraPath hides Parent with a
		/// `new` declaration, this reads the VisualObject member. If Parent is virtual and
		/// overridden, the call still dispatches to the override. Each base-type cast in this class
		/// has the same effect on binding.
		/// </summary>
		private object GetParent(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Parent;
		}
	
		/// <summary>
		/// Any VisualObject subtype is accepted as the new parent, not just CameraPath, and a null
		/// value passes the cast unchanged.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// Childs is returned as the list object the property yields, boxed only in the sense of
		/// being typed as object.
		/// </summary>
		private object GetChilds(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Childs;
		}
	
		/// <summary>
		/// The cast requires a List&lt;VisualObject&gt; exactly. A List&lt;CameraPath&gt; throws
		/// InvalidCastException even though every element is a VisualObject, because List&lt;T&gt;
		/// is invariant in T.
		/// </summary>
		private void SetChilds(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		
		private object GetComponents(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Components;
		}
	
		/// <summary>
		/// As with Childs, only a List&lt;ObjectComponent&gt; converts. A list typed with a
		/// subclass of ObjectComponent fails the cast.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		
		private object GetComponentsGroups(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).ComponentsGroups;
		}
	
		/// <summary>
		/// Only a Dictionary&lt;string, ComponentsGroup&gt; converts. A dictionary typed with a
		/// derived value type, or any other IDictionary implementation, throws
		/// InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		
		/// <summary>
		/// DisplayMode is read on CameraPath itself without a base cast, so it binds to whatever
		/// member named DisplayMode CameraPath declares or inherits.
		/// </summary>
		private object GetDisplayMode(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CameraPath).DisplayMode;
		}
	
		private void SetDisplayMode(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CameraPath).DisplayMode = (RenriNex.Objects.Models.Entities.DisplayMode)value;
		}
		
		private object GetTags(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Tags;
		}
	
		/// <summary>
		/// The cast needs an actual string[]. An object[] whose elements all happen to be strings
		/// is not a string[] and throws InvalidCastException. Null is assigned as is.
		/// </summary>
		private void SetTags(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Tags = (System.String[])value;
		}
		
		private object GetExpanded(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Expanded;
		}
	
		/// <summary>
		/// Unboxing to bool needs a boxed bool. A null value throws NullReferenceException, and a
		/// boxed int such as 1 throws InvalidCastException, because no conversion happens. Every
		/// System.Boolean setter in this class behaves the same way.
		/// </summary>
		private void SetExpanded(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Expanded = (System.Boolean)value;
		}
		
		private object GetAnchorSafeZone(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorSafeZone;
		}
	
		private void SetAnchorSafeZone(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorSafeZone = (System.Boolean)value;
		}
		
		private object GetAnchorLeft(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorLeft;
		}
	
		private void SetAnchorLeft(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorLeft = (System.Boolean)value;
		}
		
		private object GetAnchorTop(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorTop;
		}
	
		private void SetAnchorTop(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorTop = (System.Boolean)value;
		}
		
		private object GetAnchorRight(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorRight;
		}
	
		private void SetAnchorRight(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorRight = (System.Boolean)value;
		}
		
		private object GetAnchorBottom(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorBottom;
		}
	
		private void SetAnchorBottom(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AnchorBottom = (System.Boolean)value;
		}
		
		private object GetAdditiveBlend(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AdditiveBlend;
		}
	
		private void SetAdditiveBlend(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).AdditiveBlend = (System.Boolean)value;
		}
		
		private object GetBlend(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Blend;
		}
	
		/// <summary>
		/// Blend is registered separately from AdditiveBlend and is written through its own type,
		/// so setting one key does not touch the other here.
		/// </summary>
		private void SetBlend(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		
		private object GetOptimizeTransform(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).OptimizeTransform;
		}
	
		private void SetOptimizeTransform(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).OptimizeTransform = (System.Boolean)value;
		}
		
		private object GetUserInteractions(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).UserInteractions;
		}
	
		private void SetUserInteractions(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).UserInteractions = (System.Boolean)value;
		}
		
		private object GetChildsVisibility(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).ChildsVisibility;
		}
	
		private void SetChildsVisibility(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		
		private object GetLayer(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Layer;
		}
	
		private void SetLayer(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Layer = (RenriNex.Objects.Models.Layer)value;
		}
		
		private object GetRotationY(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).RotationY;
		}
	
		/// <summary>
		/// Unboxing to Single accepts only a boxed float. A boxed double 0.5 or a boxed int 90
		/// throws InvalidCastException, so a caller holding numbers parsed as double must convert
		/// them to float before calling. SetRotationX below has the same requirement.
		/// </summary>
		private void SetRotationY(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).RotationY = (System.Single)value;
		}
		
		private object GetRotationX(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).RotationX;
		}
	
		private void SetRotationX(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).RotationX = (System.Single)value;
		}
		
		private object GetColor(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Color;
		}
	
		/// <summary>
		/// Color is written with a direct cast to RenriNex.Mathematics.Color. A value of any other
		/// type, such as a string holding a color, is not converted here.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Color = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetVisible(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Visible;
		}
	
		private void SetVisible(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Visible = (System.Boolean)value;
		}
		
		private object GetLocked(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Locked;
		}
	
		private void SetLocked(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Locked = (System.Boolean)value;
		}
		
		private object GetStaticRendering(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).StaticRendering;
		}
	
		private void SetStaticRendering(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).StaticRendering = (System.Boolean)value;
		}
		
		private object GetTransform(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Transform;
		}
	
		/// <summary>
		/// Transform is assigned through VisualObject with a direct cast to ObjectTransform; this
		/// method builds or merges nothing.
		/// </summary>
		private void SetTransform(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
		}
		
		private object GetEnabled(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Enabled;
		}
	
		private void SetEnabled(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Enabled = (System.Boolean)value;
		}
		
		private object GetHighLighted(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).HighLighted;
		}
	
		private void SetHighLighted(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).HighLighted = (System.Boolean)value;
		}
		
		private object GetHighLightColor(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).HighLightColor;
		}
	
		private void SetHighLightColor(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).HighLightColor = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetStencilMask(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).StencilMask;
		}
	
		/// <summary>
		/// The same exact-type unboxing applies. A boxed int 255 throws InvalidCastException even
		/// though 255 fits in a byte, so only a boxed byte is accepted.
		/// </summary>
		private void SetStencilMask(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).StencilMask = (System.Byte)value;
		}
		
		private object GetDynamicBody(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).DynamicBody;
		}
	
		private void SetDynamicBody(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).DynamicBody = (System.Boolean)value;
		}
		
		private object GetFixedRotation(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).FixedRotation;
		}
	
		private void SetFixedRotation(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).FixedRotation = (System.Boolean)value;
		}
		
		private object GetBehavior(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Behavior;
		}
	
		/// <summary>
		/// Behavior is stored as a string through BasicSceneObject. A null value passes the cast
		/// and is assigned.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Behavior = (System.String)value;
		}
		
		private object GetBehaviorOptions(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).BehaviorOptions;
		}
	
		private void SetBehaviorOptions(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		
		/// <summary>
		/// NativeDataModel is read through BasicSceneObject, and the getter returns whatever that
		/// property yields, including null.
		/// </summary>
		private object GetNativeDataModel(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).NativeDataModel;
		}
	
		private void SetNativeDataModel(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		
		private object GetEnableBehavior(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).EnableBehavior;
		}
	
		private void SetEnableBehavior(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).EnableBehavior = (System.Boolean)value;
		}
		
		private object GetMetaData(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).MetaData;
		}
	
		/// <summary>
		/// MetaData is written through BasicObject with a cast to ObjectsMetaData, so any value of
		/// another type throws before assignment.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		
		private object GetId(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Id;
		}
	
		/// <summary>
		/// Id is assigned through BasicObject after a plain string cast. Nothing here checks for
		/// uniqueness, null or emptiness before the assignment.
		/// </summary>
		private void SetId(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Id = (System.String)value;
		}
		
		private object GetName(object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Name;
		}
	
		/// <summary>
		/// Name is the last registered pair. It follows the same BasicObject cast, and the string
		/// cast accepts null.
		/// </summary>
		private void SetName(object instance, object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CameraPath)).Name = (System.String)value;
		}
	}
}
