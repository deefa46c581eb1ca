/*
 * Gives the ReflectionAccessors base named getter and setter delegates for six
 * LayersSerializeContainer members. These are a layer list, a selected layer, behavior options,
 * components, component groups and a camera, each readable and writable by member name. The
 * constructor registers each pair once, and each delegate casts its object argument to the
 * container with as.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsLayersSerializeContainer : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsLayersSerializeContainer()
		{
			this.AddAccessor("Layers", this.GetLayers, this.SetLayers);
			this.AddAccessor("SelectedLayer", this.GetSelectedLayer, this.SetSelectedLayer);
			this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
			this.AddAccessor("Components", this.GetComponents, this.SetComponents);
			this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
			this.AddAccessor("Camera", this.GetCamera, this.SetCamera);
		}

		private object GetLayers(object instance)
		{
			// A non-container instance makes as return null, so this accessor and every one below
			// throw NullReferenceException on it.
			return (instance as RenriNex.Objects.Models.LayersSerializeContainer).Layers;
		}
		/// <summary>
		/// Only an exact List&lt;Layer&gt; passes this cast; an array or a List&lt;object&gt; of
		/// layers throws InvalidCastException. The Components and ComponentsGroups setters apply
		/// the same exact-type rule to their list and dictionary.
		/// </summary>
		private void SetLayers(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayersSerializeContainer).Layers = (System.Collections.Generic.List<RenriNex.Objects.Models.Layer>) value;
		}

		private object GetSelectedLayer(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayersSerializeContainer).SelectedLayer;
		}
		/// <summary>
		/// SelectedLayer is assigned on its own, and nothing here checks that the chosen layer is
		/// in Layers.
		/// </summary>
		private void SetSelectedLayer(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayersSerializeContainer).SelectedLayer = (RenriNex.Objects.Models.Layer) value;
		}

		private object GetBehaviorOptions(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayersSerializeContainer).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayersSerializeContainer).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions) value;
		}

		private object GetComponents(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayersSerializeContainer).Components;
		}
		private void SetComponents(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayersSerializeContainer).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>) value;
		}

		private object GetComponentsGroups(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayersSerializeContainer).ComponentsGroups;
		}
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayersSerializeContainer).ComponentsGroups = (System.Collections.Generic.Dictionary<string,RenriNex.Objects.Models.Abstracts.ComponentsGroup>) value;
		}

		private object GetCamera(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayersSerializeContainer).Camera;
		}
		private void SetCamera(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayersSerializeContainer).Camera = (RenriNex.Objects.Models.Entities.Camera) value;
		}
	}
}
