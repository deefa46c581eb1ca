/*
 * Bundles layers, the selected layer, behavior options, components, string-keyed component groups
 * and a camera as public fields, with no behavior of its own.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;


namespace RenriNex.Objects.Models
{
	[GenerateBooster]
	public class LayersSerializeContainer
	{
		public List<Layer> Layers;
		public Layer SelectedLayer;
		public BehaviorOptions BehaviorOptions;
		public List<ObjectComponent> Components;
		public Dictionary<string, ComponentsGroup> ComponentsGroups;
		public Camera Camera;
	}
}
