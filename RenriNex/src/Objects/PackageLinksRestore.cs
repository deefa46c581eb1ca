/*
 * Repairs a loaded data package by reattaching parent, owner and scene links across resources,
 * styles and scenes, and by cutting locale names down to their language part. It also rewrites
 * script graphs so that direct object and component references become lookup nodes that find them
 * by path. The graph rewrite covers every script scene's event bus and validates procedure calls
 * against that scene, its GUI scene and the shared scripts container. Style links are fixed in two
 * passes: first every style is collected by path, then style-typed properties are rebound to the
 * collected instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Utilities;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects
{
	public static class PackageLinksRestore
	{
		/// <summary>
		/// Builds an Entity.FindComponent calculation node with three connectors: an unbound entity
		/// input at index 0, a name input preset to componentName, and one result output. Callers
		/// wire an object lookup into Inputs[0]. Its bounds are a 1x1 box at position.
		/// </summary>
		public static GraphNodeModel CreateComponentNode(string componentName, Vector position)
		{
			var node = new GraphNodeCalcOperationModel
			{
				Title = "Entity.FindComponent",
				Bounds = new Bounds(position, position + new Vector(1f, 1f)),
				Inputs = new[]
				{
					new GraphNodeConnectorModel
					{
						LocalName = "entity",
						Type = GraphNodeConnectorType.InputParameter,
					},
					new GraphNodeConnectorModel
					{
						LocalName = "name",
						Type = GraphNodeConnectorType.InputParameter,
						Value = componentName
					}
				},
				Outputs = new[]
				{
					new GraphNodeConnectorModel
					{
						LocalName = "result",
						Type = GraphNodeConnectorType.OutputParameter
					}
				}
			};
			return node;
		}

		/// <summary>
		/// Builds an Entity.FindObjectByPath node whose only input is the object's path prefixed by
		/// its scene kind. For example, Path "Root/Button" in a GuiScene gives "gui:Root/Button". A
		/// null object, or a scene of another type, leaves the path empty.
		/// </summary>
		public static GraphNodeModel CreateFindObjectNode(VisualObject obj, Vector position)
		{
			var path = string.Empty;
			if (obj?.ActualScene is GameScene)
				path = "game:" + obj.Path;
			if (obj?.ActualScene is GuiScene)
				path = "gui:" + obj.Path;
			if (obj?.ActualScene is SplashScene)
				path = "splash:" + obj.Path;
			var node = new GraphNodeCalcOperationModel
			{
				Title = "Entity.FindObjectByPath",
				Bounds = new Bounds(position, position + new Vector(1f, 1f)),
				Inputs = new[]
				{
					new GraphNodeConnectorModel
					{
						LocalName = "path",
						Type = GraphNodeConnectorType.InputParameter,
						Value = path
					}
				},
				Outputs = new[]
				{
					new GraphNodeConnectorModel
					{
						LocalName = "result",
						Type = GraphNodeConnectorType.OutputParameter
					}
				}
			};
			return node;
		}

		/// <summary>
		/// Makes two passes over all script scenes. The first converts each event script's start if
		/// needed and sets its URL to the scene's script schema plus the action name. The second
		/// rewrites each graph, with game scenes also searching their mapped GUI scene.
		/// </summary>
		public static void ReplaceDirectLinksToFindNodes(DataPackage package)
		{
			// обновляем ссылки на сцену и событие для скриптов кнопок, анимаций и т.д.
			foreach (var scene in package.GetAllScriptScenes())
			{
				var bus = scene.GetEventBus();
				if (bus != null)
				{
					var scriptScenePrefix = NativeScript.GetScriptsUrlSchema(scene);
					foreach (var action in bus)
					{
						if (action?.Event?.Script?.GraphSchema != null)
						{
							action.Event.Script.GraphSchema.ConvertStartIfNeeded();
							action.Event.Script.GraphSchema.Url = scriptScenePrefix + action.ActionName;
						}
					}
				}
			}

			foreach (var scene in package.GetAllScriptScenes())
			{
				var bus = scene.GetEventBus();
				if (bus != null)
				{
					BasicScene[] scenes;
					if (scene is GameScene gameScene)
					{
						var gui = package.GetGuiName(scene.Name);
						// guiScene is null when no GUI scene matches; ValidateProcedure skips null
						// scenes.
						var guiScene = package.GuiScenes.FirstOrDefault(s => s.Name == gui);

						scenes = new BasicScene[] {scene, guiScene, package.SharedScriptsContainer};
					}
					else
					{
						scenes = new BasicScene[] {scene, package.SharedScriptsContainer};
					}
					foreach (var action in bus)
					{
						ReplaceDirectLinksToFindNodes(scenes, scene.Name, action.ActionName, action.Event?.Script?.GraphSchema);
					}
				}
			}
		}

		/// <summary>
		/// Replaces constant values that hold a VisualObject or ObjectComponent with a wired
		/// FindObjectByPath node, or a FindObjectByPath node feeding FindComponent, and clears the
		/// constant. A null input list is ignored.
		/// </summary>
		public static void ReplaceDirectLinksToFindNodes(GraphSchemaModel graphSchema, IEnumerable<GraphNodeConnectorModel> inputs)
		{
			if (inputs == null)
				return;
			foreach (var input in inputs)
			{
				if (input.Value is VisualObject visualObject)
				{
					var findNode = CreateFindObjectNode(visualObject, Vector.Empty);
					graphSchema.Nodes.Add(findNode);
					graphSchema.Wires.Add(new GraphWireModel
					{
						Type = GraphWireType.Calculation,
						Input = input,
						Output = findNode.Outputs[0]
					});
					// без этого, получаем ошибку сериализации из-за циклической sarefs
					input.Value = null;
				}
				// This check runs after the VisualObject branch has already cleared Value, so each
				// input is rewritten at most once.
				if (input.Value is ObjectComponent component)
				{
					var findNode = CreateFindObjectNode(component.Object as VisualObject, Vector.Empty);
					var componentNode = CreateComponentNode(component.Name, Vector.Empty);
					graphSchema.Wires.Add(new GraphWireModel
					{
						Type = GraphWireType.Calculation,
						Input = componentNode.Inputs[0],
						Output = findNode.Outputs[0]
					});
					graphSchema.Wires.Add(new GraphWireModel
					{
						Type = GraphWireType.Calculation,
						Input = input,
						Output = componentNode.Outputs[0]
					});
					graphSchema.Nodes.Add(findNode);
					graphSchema.Nodes.Add(componentNode);
					// без этого, получаем ошибку сериализации из-за циклического sarefs
					input.Value = null;
				}
			}
		}

		/// <summary>
		/// Rewrites one event graph in place, iterating a snapshot because the loop removes and
		/// adds nodes. Invalid procedures are logged and lose their GraphSchema; procedure nodes
		/// then also fall through to the final branch. Component data nodes become a lookup pair,
		/// and object data nodes become one lookup; wires that read from them are repointed.
		/// </summary>
		public static void ReplaceDirectLinksToFindNodes(BasicScene[] scenes, string sceneName, string eventName, GraphSchemaModel graphSchema)
		{
			if (graphSchema == null)
				return;
			var arrayForeach = graphSchema.Nodes.ToArray();
			foreach (var node in arrayForeach)
			{
				if (node is GraphNodeProcedureModel procedure)
				{
					var validProcedure = ValidateProcedure(scenes, procedure);
					if (!validProcedure)
					{
						Log.Instance.Error($"invalid procedure {procedure?.GraphSchema?.Name}", "", $"package://{sceneName}/{eventName}/{node.Id}", false);
						procedure.GraphSchema = null;
					}
				}
				if (node is GraphDataNodeComponent objectComponent)
				{
					var objectNode = CreateFindObjectNode(objectComponent.Object as VisualObject, Vector.Empty);
					var componentNode = CreateComponentNode((objectComponent.Component as ObjectComponent)?.Name, Vector.Empty);
					// Wires from output 0 move to the object lookup, and wires from output 1 move
					// to the component lookup. These lazy queries run after the wire below is
					// added, which they do not match because its output belongs to the new node.
					var outputs = graphSchema.Wires.Where(w => w.Output == node.Outputs[0]);
					var inp = graphSchema.Wires.Where(w => w.Output == node.Outputs[1]);
					graphSchema.Wires.Add(new GraphWireModel
					{
						Type = GraphWireType.Calculation,
						Input = componentNode.Inputs[0],
						Output = objectNode.Outputs[0]
					});
					foreach (var wire in outputs)
						wire.Output = objectNode.Outputs[0];
					foreach (var wire in inp)
						wire.Output = componentNode.Outputs[0];
					graphSchema.Nodes.Remove(node);
					graphSchema.Nodes.Add(objectNode);
					graphSchema.Nodes.Add(componentNode);
				}
				else if (node is GraphDataNodeObject objectNode)
				{
					var findNode = CreateFindObjectNode(objectNode.Object as VisualObject, Vector.Empty);
					foreach (var wire in graphSchema.Wires.Where(w => w.Output == node.Outputs[0]))
						wire.Output = findNode.Outputs[0];
					graphSchema.Nodes.Remove(node);
					graphSchema.Nodes.Add(findNode);
				}
				else
				{
					ReplaceDirectLinksToFindNodes(graphSchema, node.Inputs);
					ReplaceDirectLinksToFindNodes(graphSchema, node.ExecutionInputs);
				}
			}
		}

		/// <summary>
		/// Matches the schema name, or ActionName as a fallback, against the event buses of the
		/// given scenes in order. A name match rewrites the URL to that scene's events schema plus
		/// the action name. A match on the existing URL is accepted unchanged. Null scenes are
		/// skipped, and no match returns false.
		/// </summary>
		private static bool ValidateProcedure(BasicScene[] scenes, GraphNodeProcedureModel procedure)
		{
			if (procedure == null)
				return false;
			var name = procedure.GraphSchema?.Name ?? procedure.ActionName;
			var oldUrl = procedure.Url;
			foreach (var scene in scenes)
			{
				if (scene?.GetEventBus() != null)
				{
					var sceneUrl = scene.GetSceneEventsSchema();
					foreach (var action in scene.GetEventBus())
					{
						if (name == action.Name)
						{
							procedure.Url = sceneUrl + action.Name;
							return true;
						}
						if (oldUrl == sceneUrl + action.Name)
							return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Gives every scene its owning package. Then, for each scene in Scenes with a GuiMapping
		/// or SplashMapping entry, it links the first GUI or splash scene with the mapped name, or
		/// null if none matches.
		/// </summary>
		public static void RestoreSplashAndGuiLinks(DataPackage package)
		{
			foreach (var scene in package.GetAllScenes())
			{
				scene.OwnerPackage = package;
			}

			foreach (var scene in package.Scenes)
			{
				if (package.GuiMapping.ContainsKey(scene.Name))
				{
					var guiName = package.GuiMapping[scene.Name];
					var guiScene = package.GuiScenes.FirstOrDefault(s => s.Name == guiName);
					scene.Gui = guiScene;
				}
				if (package.SplashMapping.ContainsKey(scene.Name))
				{
					var splashName = package.SplashMapping[scene.Name];
					var splashScene = package.SplashScenes.FirstOrDefault(s => s.Name == splashName);
					scene.Splash = splashScene;
				}
			}
		}

		/// <summary>
		/// Makes the compound the parent of each sub-resource, logging each link that had to
		/// change.
		/// </summary>
		public static void FixResourcesLinks(ResourceCompound compound)
		{
			foreach (var subResource in compound.SubResources)
			{
				if (subResource.Parent != compound)
					Log.Instance.Message($"fixed parent link for {subResource}");
				subResource.Parent = compound;
			}
		}

		public static void FixResourcesLinks(ResourceSkeletonAnimation skeletonAnimation)
		{
		}

		/// <summary>
		/// Uses reflection to find the readable and writable UIStyle-typed properties and rebinds
		/// each one to the instance registered under the same path. Nulls and folders are skipped;
		/// a path missing from the dictionary is logged and left as is.
		/// </summary>
		public static void FixStyleLinks(UIStyle o, Dictionary<string, UIStyle> stylesDictionary)
		{
			foreach (var pi in o.GetType().GetRuntimeProperties().ToArray().Where(p => p.GetMethod != null && p.SetMethod != null).ToArray()
				.Where(p => typeof(UIStyle).GetTypeInfo().IsAssignableFrom(p.PropertyType.GetTypeInfo())).ToArray())
			{
				if (!(pi.GetValue(o) is UIStyle value) || value is UIStyleFolder)
					continue;
				var path = value.Path;
				if (!stylesDictionary.ContainsKey(path))
				{
					Log.Instance.Error($"{o.Path} has waek link at property {pi.Name}");
					continue;
				}
				var newVal = stylesDictionary[path];
				if (newVal != value)
					pi.SetValue(o, newVal);
			}
		}

		/// <summary>
		/// Second pass: sets each style's Parrent, recurses into subfolders and rebinds the
		/// property links of leaf styles.
		/// </summary>
		private static void FixStylesLinks(UIStyleFolder stylesFolder, Dictionary<string, UIStyle> stylesDictionary)
		{
			foreach (var s in stylesFolder.Styles)
			{
				s.Parrent = stylesFolder;
				if (s is UIStyleFolder folder)
				{
					FixStylesLinks(folder, stylesDictionary);
					continue;
				}
				FixStyleLinks(s, stylesDictionary);
			}
		}

		/// <summary>
		/// First pass: registers each non-folder style under its Path, also setting Parrent. On a
		/// duplicate path, the first style found depth-first wins.
		/// </summary>
		private static void FillStylesLinks(UIStyleFolder stylesFolder, Dictionary<string, UIStyle> stylesDictionary)
		{
			foreach (var s in stylesFolder.Styles)
			{
				s.Parrent = stylesFolder;
				if (s is UIStyleFolder folder)
				{
					FillStylesLinks(folder, stylesDictionary);
					continue;
				}
				var path = s.Path;
				if (!stylesDictionary.ContainsKey(path))
					stylesDictionary.Add(path, s);
			}
		}

		public static void FixStylesLinks(UIStyleFolder stylesFolder)
		{
			// обновляем ссылки для поиска
			var stylesDictionary = new Dictionary<string, UIStyle>();
			FillStylesLinks(stylesFolder, stylesDictionary);
			// заполняем ссылки
			FixStylesLinks(stylesFolder, stylesDictionary);
		}

		/// <summary>
		/// Cuts each supported locale at the first hyphen, so "en-US" becomes "en"; null entries
		/// stay null.
		/// </summary>
		private static void FixResourcesLinks(ResourceImage image)
		{
			if (image.SupportedLocales == null)
				return;
			for (var i = 0; i < image.SupportedLocales.Length; i++)
				image.SupportedLocales[i] = image.SupportedLocales[i]?.Split('-')?.FirstOrDefault();
		}

		/// <summary>
		/// Cuts locale names the same way, rebuilds the locale-to-index map with the shortened
		/// keys, and sets the pack as both Parent and Owner of every entry.
		/// </summary>
		public static void FixResourcesLinks(ResourceTextPack pack)
		{
			for (var i = 0; i < pack.Locales.Count; i++)
			{
				var locale = pack.Locales[i].Split('-').FirstOrDefault();
				pack.Locales[i] = locale;
			}
			var dir = new Dictionary<string, int>();
			foreach (var locale in pack.LocalesIndices)
			{
				var normalizedLocale = locale.Key.Split('-').FirstOrDefault();
				// When two locales reduce to the same key, e.g. "en-US" and "en-GB", the first is kept.
				if (!dir.ContainsKey(normalizedLocale))
					dir.Add(normalizedLocale, locale.Value);
			}
			pack.LocalesIndices = dir;
			foreach (var entry in pack.Entries)
			{
				entry.Value.Parent = entry.Value.Owner = pack;
			}
		}

		/// <summary>
		/// Clears each glyph texture's parent, logging the font once for every texture that had
		/// one.
		/// </summary>
		public static void FixResourcesLinks(ResourceBmFont font)
		{
			foreach (var glyph in font.CharToGlyph)
			{
				if (glyph.Value.Texture.Parent != null)
					Log.Instance.Message($"fixed parent link for {font}");
				glyph.Value.Texture.Parent = null;
			}
		}

		/// <summary>
		/// Wraps the existing event bus in a SahredEventsScene named Shared; a container already of
		/// that type is left alone.
		/// </summary>
		public static void FixSharedScripts(DataPackage package)
		{
			if (package.SharedScriptsContainer is SahredEventsScene)
				return;
			var eventBus = package.SharedScriptsContainer.GetEventBus();
			package.SharedScriptsContainer = new SahredEventsScene
			{
				Name = "Shared",
				EventBus = eventBus
			};
		}

		/// <summary>
		/// Recursively repairs a folder tree. A null resource list becomes empty, each resource is
		/// parented to the folder, mesh images convert their contours, and type-specific fixes run.
		/// Scripts and their script parts get the script as owner resource and its full path as
		/// owner path; only the main script's graph converts its start.
		/// </summary>
		public static void FixResourcesFoldersLinks(ResourceFolder folder)
		{
			if (folder.Resources == null)
				folder.Resources = new List<Resource>();
			foreach (var res in folder.Resources)
			{
				if (res.Parent != folder)
					Log.Instance.Message($"fixed parent link for {res}");
				res.Parent = folder;
				(res as ResourceMeshImage)?.ConvertContours();
				if (res is ResourceCompound compound)
					FixResourcesLinks(compound);
				if (res is ResourceTextPack pack)
					FixResourcesLinks(pack);
				if (res is ResourceBmFont font)
					FixResourcesLinks(font);
				if (res is ResourceImage image)
					FixResourcesLinks(image);
				if (res is ResourceScript script)
				{
					script.Action.OwnerResource = script;
					script.Action.Script?.GraphSchema?.ConvertStartIfNeeded();
					script.Action.Script?.GraphSchema?.SetOwnerPath(script.FullPath);
					foreach (var subRes in script.SubResources)
					{
						if (subRes is ResourceScriptPart part)
						{
							part.Action.OwnerResource = script;
							part.Action.Script?.GraphSchema?.SetOwnerPath(script.FullPath);
						}
					}
				}
			}
			foreach (var f in folder.Folders)
				FixResourcesFoldersLinks(f);
		}
	}
}
