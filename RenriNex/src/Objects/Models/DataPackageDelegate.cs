/*
 * Gathers one editing delegate per model kind plus scene-change events, variable save and load
 * handlers and runtime scene and prefab loading callbacks that other code assigns. GetDelegate
 * picks the delegate for a type by exact or subclass checks, falling back to Others, and stamps
 * the shared Lock flag onto it on every fetch.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Objects.Models
{
	public class DataPackageDelegate
	{
		/// <summary>
		/// Copied onto a delegate only when it is fetched, so delegates fetched earlier keep the
		/// old value.
		/// </summary>
		public bool Lock;
		public SoundPlayerDelegate PlayerDelegate = new SoundPlayerDelegate();
		public ObjectsEditingDelegate<BasicScene> Scene = new ObjectsEditingDelegate<BasicScene>();
		public ObjectsEditingDelegate<Layer> Layer = new ObjectsEditingDelegate<Layer>();
		public ObjectsEditingDelegate<VisualObject> VisualObject = new ObjectsEditingDelegate<VisualObject>();
		public ObjectsEditingDelegate<DataPackage> DataPackage = new ObjectsEditingDelegate<DataPackage>();
		public ObjectsEditingDelegate<ObjectComponent> Component = new ObjectsEditingDelegate<ObjectComponent>();
		public ObjectsEditingDelegate<object> Others = new ObjectsEditingDelegate<object>();
		public ObjectsEditingDelegate<GraphNodeModel> GraphNode = new ObjectsEditingDelegate<GraphNodeModel>();

		public EventHandler<ChangeCurrentEventArgs> CurrentSceneChange;
		public EventHandler<ChangeCurrentEventArgs> CurrentSceneChanged;

		public ChangeHandler<Variables> SaveVariables;
		public ChangeHandler<Variables> LoadVariables;

		public Action<string> RuntimeLoadScene;
		public Action<string, string> RuntimeLoadSceneWithSplash;
		public Func<string, Task> RuntimeLoadSceneAsync;
		public Func<string, PrefabScene> RuntimeLoadPrefabScene;
		public Action<BasicScene> LoadSceneLayers;
		public Action<BasicScene> LoadSceneStaticData;
		public Action<Prefab> RuntimeLoadPrefab;
		public Action SceneLoadiongFinish;

		public ObjectsEditingDelegate<T> GetDelegate<T>() where T : BasicObject
		{
			// Yields null whenever the mapped delegate has another element type: BasicScene
			// subclasses map to the BasicScene delegate, and Group maps to Others (object), so
			// both casts fail.
			return GetDelegate(typeof (T)) as ObjectsEditingDelegate<T>;
		}

		public IObjectsEditingDelegate GetDelegate(Type type)
		{
			var result = GetDelegateInternal(type);
			result.Lock = Lock;
			return result;
		}

		/// <summary>
		/// Checks run in order and the first match wins; Layer and DataPackage match their exact
		/// type only, the rest also accept subclasses.
		/// </summary>
		private IObjectsEditingDelegate GetDelegateInternal(Type type)
		{
			if (type == typeof (BasicScene) || type.GetTypeInfo().IsSubclassOf(typeof (BasicScene)))
			{
				return Scene;
			}
			if (type == typeof (Layer))
			{
				return Layer;
			}
			if (type == typeof (VisualObject) || type.GetTypeInfo().IsSubclassOf(typeof (VisualObject)))
			{
				return VisualObject;
			}
			if (type == typeof (ObjectComponent) || type.GetTypeInfo().IsSubclassOf(typeof (ObjectComponent)))
			{
				return Component;
			}
			if (type == typeof (DataPackage))
			{
				return DataPackage;
			}
			if (type == typeof (GraphNodeModel) || type.GetTypeInfo().IsSubclassOf(typeof (GraphNodeModel)))
			{
				return GraphNode;
			}
			// Every unmatched type, Group included, shares this one delegate.
			return Others;
		}
	}
}
