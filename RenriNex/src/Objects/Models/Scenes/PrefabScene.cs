/*
 * GUI-derived scene rendered in the main queue that acts as a prefab: its items are the objects in
 * its layer tree, flattened into one list. As a prefab context it reports a zero position and an
 * identity transform. It offers a PrefabProperties facade for editing and lists its items as
 * links.
 */
namespace RenriNex.Objects.Models.Scenes
{
	using System.Collections.Generic;
	using System.Linq;

	using global::RenriNex.Core;
	using global::RenriNex.Engine.Graphics;
	using global::RenriNex.Mathematics;
	using global::RenriNex.Objects.Models.Abstracts;
	using global::RenriNex.Objects.Models.Components;
	using global::RenriNex.Objects.Models.Scripting;

	[GenerateBooster]
	public class PrefabScene : GuiScene, IDataModelPropertiesContainer, IPrefabContext, ILinksContainer
	{
		public PrefabCreateParams CreationParams;
		private readonly PrefabProperties _prefabProperties;

		/// <summary>
		/// The parameterless constructor only selects the main render queue; the named one also
		/// sets RenderQueue again and prepares the camera for prefab use.
		/// </summary>
		public PrefabScene()
			: base(RenderQueues.MainRenderQueue)
		{
			this._prefabProperties = new PrefabProperties(this);
		}

		public PrefabScene(DataPackage ownerPackage, string name)
			: base(ownerPackage, name, RenderQueues.MainRenderQueue)
		{
			this._prefabProperties = new PrefabProperties(this);
			this.RenderQueue = RenderQueues.MainRenderQueue;
			this.Camera.SetForPrefab();
		}

		public object DataModelPropertiesValue => this._prefabProperties;

		/// <summary>
		/// Depth-first, with child layers before the layer's own objects. Example: layer A holds
		/// object y and child layer B, which holds x; the result is [x, y].
		/// </summary>
		private void ParseLayer(Layer layer, List<VisualObject> result)
		{
			foreach (var child in layer.Layers)
			{
				this.ParseLayer(child, result);
			}

			foreach (var obj in layer.Objects)
			{
				result.Add(obj);
			}
		}

		/// <summary>
		/// Rebuilt on every read, so changes to the returned list do not reach the scene.
		/// </summary>
		public List<VisualObject> PrefabItems
		{
			get
			{
				var result = new List<VisualObject>();

				foreach (var layer in this.Layers)
				{
					this.ParseLayer(layer, result);
				}

				return result;
			}
		}

		public Vector AbsolutePosition => Vector.Empty;

		public Matrix GetFullTransform()
		{
			return Matrix.Identity;
		}

		/// <summary>
		/// A snapshot array of the current items, typed as object.
		/// </summary>
		public IEnumerable<object> GetLinks()
		{
			return this.PrefabItems.Select(i => (object)i).ToArray();
		}
	}

	[GenerateBooster]
	public class PrefabCreateParams
	{
		public string LayerName { get; set; }
		public float PositionZ { get; set; }
		public bool UseLayerZ { get; set; }
	}
}
