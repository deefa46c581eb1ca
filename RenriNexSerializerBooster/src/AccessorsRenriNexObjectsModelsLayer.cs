/*
 * Gives the ReflectionAccessors base a named getter and setter for each of twenty-four Layer
 * members, so those members can be read or written by member name. The constructor registers every
 * pair once. Each getter casts its argument to Layer with as and returns the property as object,
 * boxing floats and bools. Each setter casts the incoming object back to the property's type
 * before assigning it.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsLayer : ReflectionAccessors
	{
		/// <summary>
		/// Keys are plain strings with no compile-time link to the properties they name, so a
		/// property rename must be mirrored in the matching key here.
		/// </summary>
		public AccessorsRenriNexObjectsModelsLayer()
		{
			this.AddAccessor("LoadingTime", this.GetLoadingTime, this.SetLoadingTime);
			this.AddAccessor("CompressedData", this.GetCompressedData, this.SetCompressedData);
			this.AddAccessor("Time", this.GetTime, this.SetTime);
			this.AddAccessor("Scene", this.GetScene, this.SetScene);
			this.AddAccessor("Parent", this.GetParent, this.SetParent);
			this.AddAccessor("Layers", this.GetLayers, this.SetLayers);
			this.AddAccessor("Objects", this.GetObjects, this.SetObjects);
			this.AddAccessor("Components", this.GetComponents, this.SetComponents);
			this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
			this.AddAccessor("Expanded", this.GetExpanded, this.SetExpanded);
			this.AddAccessor("Compressed", this.GetCompressed, this.SetCompressed);
			this.AddAccessor("LayerType", this.GetLayerType, this.SetLayerType);
			this.AddAccessor("LayerOptions", this.GetLayerOptions, this.SetLayerOptions);
			this.AddAccessor("DefaultZ", this.GetDefaultZ, this.SetDefaultZ);
			this.AddAccessor("Visible", this.GetVisible, this.SetVisible);
			this.AddAccessor("Locked", this.GetLocked, this.SetLocked);
			this.AddAccessor("IsStaticData", this.GetIsStaticData, this.SetIsStaticData);
			this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
			this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
			this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
			this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
			this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
			this.AddAccessor("Id", this.GetId, this.SetId);
			this.AddAccessor("Name", this.GetName, this.SetName);
		}

		/// <summary>
		/// A non-Layer instance makes as return null, so the property read throws
		/// NullReferenceException rather than InvalidCastException; the same holds for every
		/// accessor below.
		/// </summary>
		private object GetLoadingTime(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).LoadingTime;
		}
		/// <summary>
		/// Unboxing needs exactly a boxed float. A value boxed from the double 1.5 or the int 2
		/// throws InvalidCastException, and null throws NullReferenceException. The Time and
		/// DefaultZ setters follow the same rule.
		/// </summary>
		private void SetLoadingTime(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).LoadingTime = (float) value;
		}

		private object GetCompressedData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).CompressedData;
		}
		/// <summary>
		/// A null value passes the byte[] cast and is assigned as null, while any other array type,
		/// such as an int[], throws InvalidCastException.
		/// </summary>
		private void SetCompressedData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).CompressedData = (byte[]) value;
		}

		private object GetTime(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Time;
		}
		private void SetTime(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Time = (float) value;
		}

		private object GetScene(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Scene;
		}
		private void SetScene(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Scene = (RenriNex.Objects.Models.Scenes.BasicScene) value;
		}

		private object GetParent(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Parent;
		}
		/// <summary>
		/// Parent accepts null or any object that casts to Layer; anything else throws
		/// InvalidCastException.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Parent = (RenriNex.Objects.Models.Layer) value;
		}

		private object GetLayers(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Layers;
		}
		/// <summary>
		/// Generic lists are invariant, so only a List&lt;Layer&gt; passes this cast, and a
		/// List&lt;object&gt; holding layers or a Layer[] array throws InvalidCastException. The
		/// Objects and Components setters apply the same rule to their own element types.
		/// </summary>
		private void SetLayers(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Layers = (System.Collections.Generic.List<RenriNex.Objects.Models.Layer>) value;
		}

		private object GetObjects(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Objects;
		}
		private void SetObjects(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Objects = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>) value;
		}

		private object GetComponents(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Components;
		}
		private void SetComponents(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>) value;
		}

		private object GetComponentsGroups(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).ComponentsGroups;
		}
		/// <summary>
		/// The value must be exactly a Dictionary&lt;string, ComponentsGroup&gt;, so a
		/// Dictionary&lt;string, object&gt; holding the same entries fails the cast.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).ComponentsGroups = (System.Collections.Generic.Dictionary<string,RenriNex.Objects.Models.Abstracts.ComponentsGroup>) value;
		}

		private object GetExpanded(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Expanded;
		}
		/// <summary>
		/// This bool setter, and those for Compressed, Visible, Locked, IsStaticData and
		/// EnableBehavior, unbox the value directly. A boxed 1 or the string "true" therefore
		/// throws InvalidCastException instead of being converted, and null throws
		/// NullReferenceException.
		/// </summary>
		private void SetExpanded(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Expanded = (bool) value;
		}

		private object GetCompressed(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Compressed;
		}
		private void SetCompressed(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Compressed = (bool) value;
		}

		private object GetLayerType(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).LayerType;
		}
		private void SetLayerType(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).LayerType = (RenriNex.Objects.Models.LayerType) value;
		}

		private object GetLayerOptions(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).LayerOptions;
		}
		/// <summary>
		/// LayerOptions is typed object, so any value, including null, is stored without a check;
		/// the cast here changes nothing.
		/// </summary>
		private void SetLayerOptions(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).LayerOptions = (object) value;
		}

		private object GetDefaultZ(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).DefaultZ;
		}
		private void SetDefaultZ(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).DefaultZ = (float) value;
		}

		private object GetVisible(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Visible;
		}
		private void SetVisible(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Visible = (bool) value;
		}

		private object GetLocked(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Locked;
		}
		private void SetLocked(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Locked = (bool) value;
		}

		private object GetIsStaticData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).IsStaticData;
		}
		private void SetIsStaticData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).IsStaticData = (bool) value;
		}

		private object GetBehavior(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Behavior;
		}
		/// <summary>
		/// Behavior takes any string or null. A non-string value is rejected with
		/// InvalidCastException rather than turned into text.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Behavior = (string) value;
		}

		private object GetBehaviorOptions(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions) value;
		}

		private object GetNativeDataModel(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).NativeDataModel;
		}
		private void SetNativeDataModel(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel) value;
		}

		private object GetEnableBehavior(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).EnableBehavior;
		}
		private void SetEnableBehavior(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).EnableBehavior = (bool) value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).MetaData = (RenriNex.Objects.Models.ObjectsMetaData) value;
		}

		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Id = (string) value;
		}

		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Layer).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Layer).Name = (string) value;
		}
	}
}
