/*
 * Exposes the properties of RenriNex.Objects.Models.Entities.Polygon through untyped getter and
 * setter pairs, so code holding only an object and a property name string can read or write a
 * polygon's state with direct property access. The constructor passes each pair to the inherited
 * AddAccessor under a name that matches the property the pair reads and writes. Each getter and
 * setter converts its instance argument with as, so any argument that is not a Polygon becomes
 * null and the property access throws NullReferenceException. Each setter casts the incoming
 * object to the property's declared type, so a value of the wrong type throws before anything is
 * assigned.
 */
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds no fields of its own: its only state is what the constructor hands to the
	/// ReflectionAccessors base through AddAccessor, so a new Polygon property needs both a Get/Set
	/// pair below and a registration line here.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesPolygon : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Each registration string must match the property used in the methods it is paired with;
		/// a typo in the string would file a working pair under a name nobody asks for, and the
		/// compiler cannot catch it because the name is only a string.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesPolygon()
		{
			// Registrations run in a fixed order, one per line, and each call pairs the method
			// groups for a single property.
			this.AddAccessor("Points", GetPoints, SetPoints);
			this.AddAccessor("Triangles", GetTriangles, SetTriangles);
			this.AddAccessor("Parent", GetParent, SetParent);
			this.AddAccessor("Childs", GetChilds, SetChilds);
			this.AddAccessor("Components", GetComponents, SetComponents);
			this.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			this.AddAccessor("Tags", GetTags, SetTags);
			this.AddAccessor("Expanded", GetExpanded, SetExpanded);
			this.AddAccessor("AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone);
			this.AddAccessor("AnchorLeft", GetAnchorLeft, SetAnchorLeft);
			this.AddAccessor("AnchorTop", GetAnchorTop, SetAnchorTop);
			this.AddAccessor("AnchorRight", GetAnchorRight, SetAnchorRight);
			this.AddAccessor("AnchorBottom", GetAnchorBottom, SetAnchorBottom);
			this.AddAccessor("AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend);
			this.AddAccessor("Blend", GetBlend, SetBlend);
			this.AddAccessor("OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform);
			this.AddAccessor("UserInteractions", GetUserInteractions, SetUserInteractions);
			this.AddAccessor("ChildsVisibility", GetChildsVisibility, SetChildsVisibility);
			this.AddAccessor("Layer", GetLayer, SetLayer);
			this.AddAccessor("RotationY", GetRotationY, SetRotationY);
			this.AddAccessor("RotationX", GetRotationX, SetRotationX);
			this.AddAccessor("Color", GetColor, SetColor);
			this.AddAccessor("Visible", GetVisible, SetVisible);
			this.AddAccessor("Locked", GetLocked, SetLocked);
			this.AddAccessor("StaticRendering", GetStaticRendering, SetStaticRendering);
			this.AddAccessor("Transform", GetTransform, SetTransform);
			this.AddAccessor("Enabled", GetEnabled, SetEnabled);
			this.AddAccessor("HighLighted", GetHighLighted, SetHighLighted);
			this.AddAccessor("HighLightColor", GetHighLightColor, SetHighLightColor);
			this.AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
			this.AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
			this.AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
			this.AddAccessor("Behavior", GetBehavior, SetBehavior);
			this.AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			this.AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			this.AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			this.AddAccessor("MetaData", GetMetaData, SetMetaData);
			this.AddAccessor("Id", GetId, SetId);
			this.AddAccessor("Name", GetName, SetName);
		}
		/// <summary>
		/// Takes an object rather than a Polygon so it fits the untyped shape AddAccessor expects;
		/// returns whatever the Points property returns, including null.
		/// </summary>
		object GetPoints(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Points;
		}
		/// <summary>
		/// The cast needs exactly List&lt;Vector&gt;: a List&lt;object&gt; holding Vector items
		/// throws InvalidCastException, because generic lists are invariant, while a null value
		/// passes the cast and is assigned as null.
		/// </summary>
		void SetPoints(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Points = (System.Collections.Generic.List<global::RenriNex.Mathematics.Vector>)value;
		}
		object GetTriangles(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Triangles;
		}
		/// <summary>
		/// The array cast accepts a Triangle[] or null; an object[] whose items are all Triangle
		/// still throws InvalidCastException, because only the array's runtime element type is
		/// checked.
		/// </summary>
		void SetTriangles(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Triangles = (global::RenriNex.Mathematics.Geometry.Triangle[])value;
		}
		object GetParent(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Parent;
		}
		/// <summary>
		/// Any subclass of VisualObject passes this cast, so a Polygon can be set as another
		/// object's parent; a value of an unrelated type throws InvalidCastException.
		/// </summary>
		void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Parent = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		object GetChilds(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Childs;
		}
		/// <summary>
		/// Requires exactly List&lt;VisualObject&gt;: a List&lt;Polygon&gt; fails the cast even
		/// though every Polygon it holds might itself be a VisualObject, since List&lt;T&gt; is
		/// invariant.
		/// </summary>
		void SetChilds(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Childs = (System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		object GetComponents(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Components;
		}
		void SetComponents(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Components = (System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		object GetComponentsGroups(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).ComponentsGroups;
		}
		/// <summary>
		/// The dictionary must have string keys and ComponentsGroup values exactly; a
		/// Dictionary&lt;string, object&gt; with the same entries throws InvalidCastException.
		/// </summary>
		void SetComponentsGroups(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).ComponentsGroups = (System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		object GetTags(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Tags;
		}
		/// <summary>
		/// A string[] or null passes; an object[] filled with strings does not, because its runtime
		/// type is object[], not string[].
		/// </summary>
		void SetTags(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Tags = (System.String[])value;
		}
		/// <summary>
		/// The bool result is boxed on return, so callers get an object and must unbox it to read
		/// the flag.
		/// </summary>
		object GetExpanded(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Expanded;
		}
		/// <summary>
		/// Unboxing to System.Boolean needs a boxed bool: a null value throws
		/// NullReferenceException and a boxed int such as 1 throws InvalidCastException rather than
		/// being read as true.
		/// </summary>
		void SetExpanded(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Expanded = (System.Boolean)value;
		}
		object GetAnchorSafeZone(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorSafeZone;
		}
		/// <summary>
		/// Follows the same unboxing rule as the other Boolean setters: only a boxed bool is
		/// accepted.
		/// </summary>
		void SetAnchorSafeZone(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorSafeZone = (System.Boolean)value;
		}
		object GetAnchorLeft(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorLeft;
		}
		void SetAnchorLeft(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorLeft = (System.Boolean)value;
		}
		object GetAnchorTop(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorTop;
		}
		void SetAnchorTop(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorTop = (System.Boolean)value;
		}
		object GetAnchorRight(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorRight;
		}
		void SetAnchorRight(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorRight = (System.Boolean)value;
		}
		object GetAnchorBottom(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorBottom;
		}
		void SetAnchorBottom(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).AnchorBottom = (System.Boolean)value;
		}
		object GetAdditiveBlend(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).AdditiveBlend;
		}
		void SetAdditiveBlend(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).AdditiveBlend = (System.Boolean)value;
		}
		object GetBlend(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Blend;
		}
		/// <summary>
		/// The value must already be of ObjectBlendMode type; the cast performs no conversion from
		/// other types.
		/// </summary>
		void SetBlend(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Blend = (global::RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		object GetOptimizeTransform(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).OptimizeTransform;
		}
		void SetOptimizeTransform(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).OptimizeTransform = (System.Boolean)value;
		}
		object GetUserInteractions(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).UserInteractions;
		}
		void SetUserInteractions(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).UserInteractions = (System.Boolean)value;
		}
		object GetChildsVisibility(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).ChildsVisibility;
		}
		/// <summary>
		/// Expects a value of the ChildsVisibility type from the Abstracts namespace; the property
		/// and its type share a name, and the cast names the type explicitly with global.
		/// </summary>
		void SetChildsVisibility(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		object GetLayer(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Layer;
		}
		void SetLayer(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Layer = (global::RenriNex.Objects.Models.Layer)value;
		}
		object GetRotationY(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).RotationY;
		}
		/// <summary>
		/// Unboxing to System.Single must match exactly: a boxed double such as 1.5 throws
		/// InvalidCastException, so callers that parsed a number as double must convert it to float
		/// first.
		/// </summary>
		void SetRotationY(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).RotationY = (System.Single)value;
		}
		object GetRotationX(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).RotationX;
		}
		/// <summary>
		/// Same rule as RotationY: only a boxed float is accepted, not a boxed int or double.
		/// </summary>
		void SetRotationX(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).RotationX = (System.Single)value;
		}
		object GetColor(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Color;
		}
		/// <summary>
		/// Takes a RenriNex.Mathematics.Color, the same type HighLightColor uses, so one value can
		/// be passed to both setters.
		/// </summary>
		void SetColor(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Color = (global::RenriNex.Mathematics.Color)value;
		}
		object GetVisible(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Visible;
		}
		void SetVisible(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Visible = (System.Boolean)value;
		}
		object GetLocked(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Locked;
		}
		void SetLocked(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Locked = (System.Boolean)value;
		}
		object GetStaticRendering(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).StaticRendering;
		}
		void SetStaticRendering(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).StaticRendering = (System.Boolean)value;
		}
		object GetTransform(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Transform;
		}
		/// <summary>
		/// Replaces the Transform property with the given ObjectTransform value; a value of another
		/// type throws InvalidCastException before the assignment.
		/// </summary>
		void SetTransform(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Transform = (global::RenriNex.Objects.Models.ObjectTransform)value;
		}
		object GetEnabled(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Enabled;
		}
		void SetEnabled(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Enabled = (System.Boolean)value;
		}
		object GetHighLighted(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).HighLighted;
		}
		void SetHighLighted(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).HighLighted = (System.Boolean)value;
		}
		object GetHighLightColor(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).HighLightColor;
		}
		/// <summary>
		/// Uses the same Color type as SetColor, so values read from either getter can be passed to
		/// either setter.
		/// </summary>
		void SetHighLightColor(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).HighLightColor = (global::RenriNex.Mathematics.Color)value;
		}
		object GetStencilMask(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).StencilMask;
		}
		/// <summary>
		/// Unboxing to System.Byte needs a boxed byte: a boxed int such as 255, which is what an
		/// integer literal produces, throws InvalidCastException even though the number fits in a
		/// byte.
		/// </summary>
		void SetStencilMask(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).StencilMask = (System.Byte)value;
		}
		object GetDynamicBody(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).DynamicBody;
		}
		void SetDynamicBody(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).DynamicBody = (System.Boolean)value;
		}
		object GetFixedRotation(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).FixedRotation;
		}
		void SetFixedRotation(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).FixedRotation = (System.Boolean)value;
		}
		object GetBehavior(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Behavior;
		}
		/// <summary>
		/// Behavior is a plain string here; the cast accepts any string, including null or empty,
		/// and applies no check of its own.
		/// </summary>
		void SetBehavior(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Behavior = (System.String)value;
		}
		object GetBehaviorOptions(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).BehaviorOptions;
		}
		/// <summary>
		/// The cast accepts null as well as any BehaviorOptions value, and assigns it unchanged.
		/// </summary>
		void SetBehaviorOptions(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		object GetNativeDataModel(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).NativeDataModel;
		}
		/// <summary>
		/// Takes an ObjectNativeDataModel value, cast with the same exact-type rule as the other
		/// setters.
		/// </summary>
		void SetNativeDataModel(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		object GetEnableBehavior(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).EnableBehavior;
		}
		void SetEnableBehavior(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).EnableBehavior = (System.Boolean)value;
		}
		object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).MetaData;
		}
		/// <summary>
		/// Takes an ObjectsMetaData value; note the plural Objects in this type name, which differs
		/// from the class names around it.
		/// </summary>
		void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Id;
		}
		/// <summary>
		/// The Id string is stored as given; the cast does not check for duplicates, empty strings
		/// or null.
		/// </summary>
		void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Id = (System.String)value;
		}
		object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Entities.Polygon).Name;
		}
		/// <summary>
		/// The last pair registered by the constructor; like every other setter, a value that is
		/// not a string or null throws InvalidCastException.
		/// </summary>
		void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Entities.Polygon).Name = (System.String)value;
		}
	}
}
