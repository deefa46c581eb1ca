/*
 * Holds a game project's content (game, GUI, splash and prefab scenes, a resource tree, UI styles,
 * variables, locales and options) and offers lookups, path-based creation and traversal over it.
 * The scene-name tables that GetGuiName and GetSplashName read are filled by CreateMapping, so
 * CreateMapping has to run after the scenes change. Adding, removing or switching a scene raises
 * handlers on the current delegate, which falls back to one shared default instance when none is
 * set. RenewScript binds the script facade and the executor objects into a new script engine and
 * the native executor. FindSceneByName and CurrentScene behave differently when PlayMode is set.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Options;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Script;
using RenriNex.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Objects.Models
{
	/// <summary>
	/// Root content object: it is its own Package and its own script-tree Root, so code that walks
	/// up from any object ends here.
	/// </summary>
	[GenerateBooster]
	public class DataPackage : BasicObject,
		IScriptsContainer, IScriptsFolder, RenriNex.Engine.Graphics.IGraphicsManagerPackage
	{
		private readonly SoundPlayer _soundPlayer;
		public DataPackage()
			: base("DataPackage")
		{
			// Both helpers get this package in their constructors, so they exist for the package's
			// whole life and are never replaced.
			_soundPlayer = new SoundPlayer(this);
			_scriptFacade = new ScriptFacade(this);
			// SharedScriptsContainer is set by its field initializer before this body runs, so it
			// is never null here.
			SharedScriptsContainer.Name = "Shared";
		}

		public void BuildTextPacks()
		{
			// Calls Build on each ResourceTextPack that Resources.Foreach visits. Other resource
			// types are skipped because the cast yields null.
			Resources.Foreach(r =>
			{
				var textPack = r as ResourceTextPack;
				textPack?.Build();
			});
		}


		private readonly Dictionary<string, string> _splashOverride = new Dictionary<string, string>();

		public Dictionary<string, string> SplashOverride
		{
			get
			{
				return _splashOverride;
			}
		}

		private readonly Dictionary<string, string> _guiOverride = new Dictionary<string, string>();

		public bool PlayMode;

		/// <summary>
		/// Получить UI сцену для конечного устройства
		/// </summary>
		public string GetGuiName(string gameSceneName)
		{
			// The device-specific table is tried first; if it has no entry, the lookup falls
			// through to GuiMapping. Example: on a Phone, with GuiPhoneMapping
			// {"Level1"→"HudPhone"} and GuiMapping {"Level1"→"Hud"}, this returns "HudPhone"; on a
			// desktop it returns "Hud".
			switch (BranoniaContext.Platform.DeviceType)
			{
				case DeviceType.Phone:
					// The null checks matter because the phone and tablet tables are public fields
					// that callers can replace.
					if (GuiPhoneMapping != null && GuiPhoneMapping.ContainsKey(gameSceneName))
						return GuiPhoneMapping[gameSceneName];
					break;
				case DeviceType.Tablet:
					if (GuiTabletMapping != null && GuiTabletMapping.ContainsKey(gameSceneName))
						return GuiTabletMapping[gameSceneName];
					break;
				default:
					break;
			}

			if (GuiMapping.ContainsKey(gameSceneName))
				return GuiMapping[gameSceneName];
			// An unmapped scene returns null, never an empty string.
			return null;
		}

		/// <summary>
		/// Получить идентификатор заставки для игровой сцены.
		/// </summary>
		public string GetSplashName(string gameSceneName)
		{
			// Package returns this, so the override table is this package's own SplashOverride.
			if (Package.SplashOverride.ContainsKey(gameSceneName))
			{
				var ov = Package.SplashOverride[gameSceneName];

				// An override of string.Empty suppresses the splash: the method returns null even
				// when SplashMapping has an entry for the scene.
				if (ov == string.Empty)
					return null;

				return ov;
			}

			if (SplashMapping.ContainsKey(gameSceneName))
				return SplashMapping[gameSceneName];
			return null;
		}

		public Dictionary<string, string> SplashMapping = new Dictionary<string, string>();

		public Dictionary<string, string> GuiMapping = new Dictionary<string, string>();

		public Dictionary<string, string> GuiTabletMapping = new Dictionary<string, string>();

		public Dictionary<string, string> GuiPhoneMapping = new Dictionary<string, string>();

		public GameScene SharedScriptsContainer = new GameScene();

		/// <summary>
		/// Makes sure Options, Options.Common and the mapping dictionary exist, then rebuilds the
		/// mapping from scratch. Keys are the scene name prefixed by kind, e.g. game scene "Intro"
		/// gives "game_Intro" and GUI scene "Intro" gives "gui_Intro", so scenes of different kinds
		/// do not collide.
		/// </summary>
		private void CreateSceneResourcesMapping()
		{
			if (Options == null)
				Options = new PackageOptions();
			if (Options.Common == null)
				Options.Common = new PackageCommonOptions();

			if (Options.Common.SceneResourcesMapping == null)
				Options.Common.SceneResourcesMapping = new Dictionary<string, SceneResourcesContainer>();
			else
				Options.Common.SceneResourcesMapping.Clear();

			foreach (var scene in Scenes)
			{
				// When two scenes of one kind share a name, the first one in the list keeps the
				// key. Resources is copied into a new list, or an empty list when the scene has
				// none.
				if (!Options.Common.SceneResourcesMapping.ContainsKey("game_" + scene.Name))
					Options.Common.SceneResourcesMapping.Add("game_" + scene.Name, new SceneResourcesContainer { Resources = scene.Resources?.ToList() ?? new List<string>() });
			}
			foreach (var scene in GuiScenes)
			{
				if (!Options.Common.SceneResourcesMapping.ContainsKey("gui_" + scene.Name))
					Options.Common.SceneResourcesMapping.Add("gui_" + scene.Name, new SceneResourcesContainer { Resources = scene.Resources?.ToList() ?? new List<string>() });
			}
			foreach (var scene in SplashScenes)
			{
				if (!Options.Common.SceneResourcesMapping.ContainsKey("splash_" + scene.Name))
					Options.Common.SceneResourcesMapping.Add("splash_" + scene.Name, new SceneResourcesContainer { Resources = scene.Resources?.ToList() ?? new List<string>() });
			}
		}

		/// <summary>
		/// The splash and GUI tables are cleared in place, while the phone and tablet tables are
		/// replaced by new dictionaries, so any reference a caller held to the old phone or tablet
		/// table no longer sees updates.
		/// </summary>
		public void CreateMapping()
		{
			SplashMapping.Clear();
			GuiMapping.Clear();

			CreateSceneResourcesMapping();

			GuiPhoneMapping = new Dictionary<string, string>();
			GuiTabletMapping = new Dictionary<string, string>();

			foreach (var scene in Scenes)
			{
				// Phone and tablet entries are only added together with the first GuiMapping entry
				// for a name. For a duplicate scene name the later scene adds nothing, which also
				// keeps the Add calls below from throwing on a duplicate key.
				if (scene.Gui != null && !GuiMapping.ContainsKey(scene.Name))
				{
					GuiMapping.Add(scene.Name, scene.Gui.Name);
					if (!string.IsNullOrEmpty(scene.Gui.PhoneGuiSceneName))
						GuiPhoneMapping.Add(scene.Name, scene.Gui.PhoneGuiSceneName);
					if (!string.IsNullOrEmpty(scene.Gui.TabletGuiSceneName))
						GuiTabletMapping.Add(scene.Name, scene.Gui.TabletGuiSceneName);
				}
				// The splash mapping does not depend on the GUI mapping: a scene can have a splash
				// without a GUI, and the reverse.
				if (scene.Splash != null && !SplashMapping.ContainsKey(scene.Name))
				{
					SplashMapping.Add(scene.Name, scene.Splash.Name);
				}
			}
		}

		public List<SplashScene> SplashScenes = new List<SplashScene>();
		public List<GuiScene> GuiScenes = new List<GuiScene>();
		public List<GameScene> Scenes = new List<GameScene>();
		public List<PrefabScene> Prefabs = new List<PrefabScene>();

		/// <summary>
		/// Returns a new list in splash, GUI, game order. Prefabs and the shared scripts container
		/// are left out.
		/// </summary>
		public List<BasicScene> GetAllScenes()
		{
			var scenes = new List<BasicScene>();
			scenes.AddRange(SplashScenes);
			scenes.AddRange(GuiScenes);
			scenes.AddRange(Scenes);
			return scenes;
		}

		public List<BasicScene> GetAllScenesAndPrefabs()
		{
			var scenes = new List<BasicScene>();
			scenes.AddRange(SplashScenes);
			scenes.AddRange(GuiScenes);
			scenes.AddRange(Scenes);
			scenes.AddRange(Prefabs);
			return scenes;
		}

		/// <summary>
		/// Same as GetAllScenes plus SharedScriptsContainer at the end. This is the list of
		/// top-level nodes the script tree shows (see Nodes).
		/// </summary>
		public List<BasicScene> GetAllScriptScenes()
		{
			var scenes = new List<BasicScene>();
			scenes.AddRange(SplashScenes);
			scenes.AddRange(GuiScenes);
			scenes.AddRange(Scenes);
			scenes.Add(SharedScriptsContainer);
			return scenes;
		}

		public ResourceFolder Resources = new ResourceFolder();

		public UIStyleFolder UIStyles = new UIStyleFolder();

		[BranoniaPropertyIgnore]
		public List<Resource> SelectedResources = new List<Resource>();

		/// <summary>
		/// Memo table for FindResourceById, keyed by id. Nothing in this class clears it.
		/// </summary>
		private Dictionary<string, Resource> _resourcesCache = new Dictionary<string, Resource>();

		

		[BranoniaPropertyIgnore]
		public Variables Variables = new Variables();

		/// <summary>
		/// Visits layers of game scenes only; GUI, splash and prefab scenes are not walked.
		/// </summary>
		public void ForeachLayer(Action<Layer> action)
		{
			foreach (var scene in Scenes)
			{
				scene.ForeachLayer(action);
			}
		}

		/// <summary>
		/// Each scene's OwnerPackage is set to this package before it is walked, so handlers can
		/// reach the package from any object they visit. The order is game, GUI, splash, prefabs,
		/// then resources, then styles when includeStyles is true.
		/// </summary>
		public void Foreach(Action<BasicObject> action, bool includeStyles = false)
		{
			foreach (var scene in Scenes)
			{
				scene.OwnerPackage = this;
				scene.Foreach(action, ForeachMode.None);
			}

			foreach (var scene in GuiScenes)
			{
				scene.OwnerPackage = this;
				scene.Foreach(action, ForeachMode.None);
			}

			foreach (var scene in SplashScenes)
			{
				scene.OwnerPackage = this;
				scene.Foreach(action, ForeachMode.None);
			}
			foreach (var scene in Prefabs)
			{
				scene.OwnerPackage = this;
				scene.Foreach(action, ForeachMode.None);
			}

			Resources.Foreach(action);

			if (includeStyles)
				UIStyles.Foreach(action);
		}

		/// <summary>
		/// Same traversal order as Foreach, but scenes whose layers are not loaded are loaded for
		/// the visit and unloaded afterwards. An exception from resource or style iteration is
		/// logged and ends the walk.
		/// </summary>
		public void ForeachWithSceneLoading(Action<BasicObject> action, bool includeStyles = false)
		{
			try
			{

				foreach (var scene in Scenes)
				{
					ProcessScene(scene, action);
				}

				foreach (var scene in GuiScenes)
				{
					ProcessScene(scene, action);
				}

				foreach (var scene in SplashScenes)
				{
					ProcessScene(scene, action);
				}
				foreach (var scene in Prefabs)
				{
					ProcessScene(scene, action);
				}

				Resources.Foreach(action);

				if (includeStyles)
					UIStyles.Foreach(action);
			}
			catch (Exception exc)
			{
				Log.Instance.Exception(exc);
			}
		}
		/// <summary>
		/// Has its own try, so a failure in one scene is logged and the caller goes on to the next
		/// scene.
		/// </summary>
		private void ProcessScene(BasicScene scene, Action<BasicObject> action)
		{
			try
			{
				// Records whether this call loaded the layers, so only layers loaded here are
				// cleared afterwards and scenes that were already open keep their content.
				var isLocalLayersLoaded = false;
				if (scene.IsLayersLoaded== false)
				{
					Delegate.LoadSceneLayers(scene);
					isLocalLayersLoaded = true;
				}
				scene.OwnerPackage = this;
				scene.Foreach(action, ForeachMode.None);

				if (isLocalLayersLoaded)
				{
					scene.ClearLayersContainer();
				}
			}
			catch (Exception exc)
			{
				Log.Instance.Exception(exc);
			}
		}

		/// <summary>
		/// Fills a new list through Resources.AddResporces. What it contains depends on that
		/// method.
		/// </summary>
		public List<Resource> GetAllResporces()
		{
			var lst = new List<Resource>();
			Resources.AddResporces(lst);
			return lst;
		}

		/// <summary>
		/// Searches res and, through ResourceFolder children, its whole subtree depth-first, and
		/// returns the first frame animation with a frame whose image FileName equals fileName;
		/// null if none matches.
		/// </summary>
		public Resource FindResourceFrameAnimationByFileName(Resource res, string fileName)
		{
			var r = res as ResourceFrameAnimation;
			if (r != null)
			{
				//Загрузка пакета на процедуру загружает FrameAnimation сlns стоит иметь ввиду что ресурсов которые должны быть в массиве может быть не загружены
				//Поэтому надо проверить кол-во subResources и размер массива
				if (r.Frames.Length > r.SubResources.Count)
					Array.Resize(ref r.Frames, r.SubResources.Count); //Если массив большего размера то его надо подрезать.

				// The trim above changes the animation itself, not only this search, and keeps the
				// loop from reading frames past the loaded sub-resources.
				foreach (var frame in r.Frames)
				{
					if (frame.ResourceImage.FileName == fileName)
						return r;
				}
			}

			var rf = res as ResourceFolder;
			if (rf != null)
			{
				foreach (var subRes in rf.Resources)
				{
					var f = FindResourceFrameAnimationByFileName(subRes, fileName);
					if (f != null)
						return f;
				}
			}

			return null;
		}

		public Resource FindResourceFrameAnimationByFileName(string fileName)
		{
			return FindResourceFrameAnimationByFileName(Resources, fileName);
		}


		/// <summary>
		/// When fileName ends with a locale name, that name and the one character before it are
		/// removed before the lookup. Example: locale "en" and "music/theme_en" (length 14) gives
		/// Remove(11, 3), which leaves "music/theme". Only the first matching locale is stripped.
		/// </summary>
		public Resource FindResourceByFileName(string fileName)
		{
			if (LocalesData != null)
			{
				foreach (var locale in LocalesData)
				{
					if (!string.IsNullOrEmpty(locale.Name) && fileName.EndsWith(locale.Name))
					{
						fileName = fileName.Remove(fileName.Length - (1 + locale.Name.Length), locale.Name.Length+1);
						break;
					}
				}
			}
			return Resources.FindResourceByFileName(fileName);
		}

		/// <summary>
		/// Results are memoised by id, and a miss is cached as null too. Later calls for that id
		/// then return null without searching, even if a matching resource is added afterwards.
		/// </summary>
		public Resource FindResourceById(string id)
		{
			if (!_resourcesCache.ContainsKey(id))
			{
				var res = Resources.FindResourceById(id);

				_resourcesCache.Add(id, res);

				return res;
			}
			else
			{
				return _resourcesCache[id];
			}
		}

		public Resource[] FindResourcesByFileName(string fileName)
		{
			var lst = new List<Resource>();

			Resources.FindResourcesByFileName(fileName, lst);

			return lst.ToArray();
		}

		/// <summary>
		/// Walks every segment except the last, creating missing ResourceFolders on the way, and
		/// returns the folder meant to hold the last segment. Example: "ui\\icons\\ok.png" becomes
		/// "ui/icons/ok.png"; folders "ui" and "ui/icons" are ensured and "icons" is returned. A
		/// path with no separator returns Resources itself.
		/// </summary>
		public ResourceFolder CreateResourcePath(string path)
		{
			path = path.Replace('\\', '/');
			var split = path.Split('/');

			if (split.Length == 0)
				return null;

			var node = Resources;
			for (var i = 0; i < split.Length - 1; i++)
			{
				if (node == null)
					return null;

				var node2 = node as ResourceFolder;
				// If a child with that name exists but is not a ResourceFolder, the cast gives
				// null and a new folder with the same name is added next to it.
				node = node2.Resources.FirstOrDefault(l => l.Name == split[i]) as ResourceFolder;

				if (node == null)
					node2.AddResource(node = new ResourceFolder(split[i]));
			}
			return node;
		}

		/// <summary>
		/// Same walk as CreateResourcePath over the style tree, with leading slashes removed first
		/// so "/a/b" and "a/b" give the same folder.
		/// </summary>
		public UIStyleFolder CreateStylePath(string path)
		{
			path = path.Replace('\\', '/');
			while (path.StartsWith("/"))
				path = path.Remove(0, 1);

			var split = path.Split('/');

			if (split.Length == 0)
				return null;

			var node = UIStyles;
			for (var i = 0; i < split.Length - 1; i++)
			{
				if (node == null)
					return null;

				var node2 = node as UIStyleFolder;
				node = node2.Styles.FirstOrDefault(l => l.Name == split[i]) as UIStyleFolder;

				if (node == null)
					node2.Styles.Add(node = new UIStyleFolder { Name = split[i] });
			}

			return node;
		}


		/// <summary>
		/// Unlike CreateResourcePath, the last segment is also made a folder, so "ui/icons" returns
		/// the "icons" folder itself.
		/// </summary>
		public ResourceFolder CreateResourceFolder(string path)
		{
			path = path.Replace('\\', '/');
			var split = path.Split('/');

			if (split.Length == 0)
				return null;

			var node = Resources;
			for (var i = 0; i < split.Length; i++)
			{
				if (node == null)
					return null;

				var node2 = node as ResourceFolder;
				node = node2.Resources.FirstOrDefault(l => l.Name == split[i]) as ResourceFolder;

				if (node == null)
					node2.AddResource(node = new ResourceFolder(split[i]));
			}
			return node;
		}

		/// <summary>
		/// Walks all segments but the last through UIStyleFolders, then returns the style whose
		/// name is the last segment, or null. A missing segment, or a segment that names a style
		/// rather than a folder, ends the search with null.
		/// </summary>
		public UIStyle FindStyleByPath(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;

			while (path.StartsWith("/"))
				path = path.Remove(0, 1);

			path = path.Replace('\\', '/');
			var split = path.Split('/');

			if (split.Length == 0)
				return null;

			var node = UIStyles as UIStyle;
			for (var i = 0; i < split.Length - 1; i++)
			{
				if (node == null)
					return null;

				var node2 = node as UIStyleFolder;
				if (node2 != null)
					node = node2.Styles.FirstOrDefault(l => l.Name == split[i]);
				else
					return null;
			}
			var c = node as UIStyleFolder;
			if (c != null)
				return c.Styles.FirstOrDefault(l => l.Name == split.Last());

			return null;
		}

		/// <summary>
		/// Descends through both ResourceFolder and ResourceCompound nodes, so a path can reach
		/// sub-resources of a compound. The last segment must match both the name and type T; a
		/// same-named resource of another type is skipped.
		/// </summary>
		public T FindResourceByPath<T>(string path)
			where T : Resource
		{
			if (string.IsNullOrEmpty(path))
				return null;

			path = path.Replace('\\', '/');
			var split = path.Split('/');

			if (split.Length == 0)
				return null;

			var node = Resources as Resource;
			for (var i = 0; i < split.Length - 1; i++)
			{
				if (node == null)
					return null;

				var node2 = node as ResourceFolder;
				var node3 = node as ResourceCompound;
				if (node2 != null)
					node = node2.Resources.FirstOrDefault(l => l.Name == split[i]);
				else if (node3 != null)
					node = node3.SubResources.FirstOrDefault(l => l.Name == split[i]);
				else
					return null;
			}
			var c = node as ResourceFolder;
			var d = node as ResourceCompound;
			if (c != null)
				return c.Resources.FirstOrDefault(l => l.Name == split.Last() && l is T) as T;
			else if (d != null)
				return d.SubResources.FirstOrDefault(l => l.Name == split.Last() && l is T) as T;

			return null;
		}

		/// <summary>
		/// Adds o, then its children depth-first, so parents always come before their descendants
		/// in the list.
		/// </summary>
		public void GetObjectsList(VisualObject o, List<VisualObject> list)
		{
			list.Add(o);
			foreach (var child in o.Childs)
			{
				GetObjectsList(child, list);
			}
		}

		/// <summary>
		/// Objects of a layer come before the objects of its nested layers.
		/// </summary>
		public void GetObjectsList(Layer layer, List<VisualObject> list)
		{
			foreach (var child in layer.Objects)
			{
				GetObjectsList(child, list);
			}
			foreach (var child in layer.Layers)
			{
				GetObjectsList(child, list);
			}
		}

		public void GetObjectsList(BasicScene s, List<VisualObject> list)
		{
			foreach (var child in s.Layers)
			{
				GetObjectsList(child, list);
			}
		}

		/// <summary>
		/// Collects objects from game, GUI and splash scenes; prefabs are not included.
		/// </summary>
		public List<VisualObject> GetObjectsList()
		{
			var list = new List<VisualObject>();
			foreach (var s in Scenes)
			{
				GetObjectsList(s, list);
			}
			foreach (var s in GuiScenes)
			{
				GetObjectsList(s, list);
			}
			foreach (var s in SplashScenes)
			{
				GetObjectsList(s, list);
			}
			return list;
		}

		/// <summary>
		/// Name-to-scene table used only in PlayMode. It is built on the first play-mode lookup
		/// from the Scenes list at that moment.
		/// </summary>
		private Dictionary<string, GameScene> _nameToGameScene;
		private void CreateScensCache()
		{
			_nameToGameScene = new Dictionary<string, GameScene>();
			foreach (var scene in Scenes)
			{
				// When names repeat, the first scene keeps the name, the same as FirstOrDefault in
				// edit mode.
				if (!_nameToGameScene.ContainsKey(scene.Name))
					_nameToGameScene.Add(scene.Name, scene);
			}
		}

		public GameScene FindSceneByName(string sceneName, bool loadLayers = true)
		{
			if (sceneName == null)
				return null;
			// Outside PlayMode the list is searched every time, and a found scene whose layers are
			// not loaded has its layers and static data loaded before it is returned. In PlayMode
			// the cache is returned as is and nothing is loaded.
			if (!PlayMode)
			{
				var res = Scenes.FirstOrDefault(s => s.Name == sceneName);
				if (res != null && !res.IsLayersLoaded)
				{
					Delegate.LoadSceneLayers(res);
					Delegate.LoadSceneStaticData(res);
				}
				return res;
			}



			if (_nameToGameScene == null)
				CreateScensCache();

			if (_nameToGameScene != null && _nameToGameScene.ContainsKey(sceneName))
			{
				return _nameToGameScene[sceneName];
			}

			return null;
		}

		private object[] _scriptExecutors;

		/// <summary>
		/// Rebuilds the script engine and its globals and refreshes every executor's package and
		/// facade references. The names given to SetObject are the globals that scripts use;
		/// RecreateJsEngine binds the same set and needs to be kept in step with this list.
		/// </summary>
		public void RenewScript()
		{
			ScriptFunctions.Entity.TalkCopmonent = null;
			ScriptGraphFunctions.Entity.TalkCopmonent = null;
			_scriptFacade.Package = this;

			_script = new BranoniaScript();
			_script.SetObject("game", _scriptFacade.Game);
			_script.SetObject("object", _scriptFacade.Entity);
			_script.SetObject("sound", _scriptFacade.Sound);
			_script.SetObject("music", _scriptFacade.Music);
			_script.SetObject("script", _scriptFacade.Script);
			_script.SetObject("spriteanimation", _scriptFacade.SpriteAnimation);
			_script.SetObject("skeletalanimation", _scriptFacade.SkeletalAnimation);
			_script.SetObject("transformanimation", _scriptFacade.TransformAnimation);
			_script.SetObject("variable", _scriptFacade.Variable);
			_script.SetObject("math", _scriptFacade.ScriptMath);
			_script.SetObject("text", _scriptFacade.ScriptText);
			_script.SetObject("animation", _scriptFacade.Animation);
			_script.SetObject("billing", _scriptFacade.Billing);
			_script.SetObject("log", ScriptLog.Instance);

			// Scripts.Init runs before the executor list is built, so the Scripts members read
			// below are the ones Init set up.
			Scripts.Init(_scriptFacade);

			var executors = new List<object>
			{
				Scripts.Animation,
				Scripts.Entity,
				Scripts.WidgetFunctions,
				Scripts.Array,
				Scripts.Transform,
				Scripts.Physics,
				new ScriptGraphFunctions.Scale(),
				new ScriptGraphFunctions.String(),
				Scripts.Music,
				Scripts.Sound,
				Scripts.Image,
				Scripts.Social,
				Scripts.Analytics,
				Scripts.LocalVariables,
				Scripts.Emitter,
				Scripts.Script,
				Scripts.Backend,
				_scriptFacade.Variable,
				_scriptFacade.ScriptMath,
				_scriptFacade.Bool,
				new ScriptGraphFunctions.Log(),
				_scriptFacade.Billing,
				Scripts.GuiObject,
				Scripts.Quests
			};

			var behaviorScripts = BehaviorsData.GetScriptExecutors();

			var list = new List<object>();
			list.AddRange(executors);
			list.AddRange(behaviorScripts);

			// Executors that implement IDataPackageReference or IScriptFacadeReference get this
			// package and the shared facade; other objects are left as they are.
			foreach (var executor in list)
			{
				var dpRef = executor as IDataPackageReference;
				var sfRef = executor as IScriptFacadeReference;

				if (dpRef != null) dpRef.DataPackage = this;
				if (sfRef != null) sfRef.ScriptFacade = _scriptFacade;
			}

			executors.AddRange(BehaviorsData.GetScriptExecutors());

			// The array published through ScriptExecutors and handed to the native executor is the
			// list built above plus behavior executors.
			_scriptExecutors = executors.ToArray();

			RenriNex.Script.NativeExecutor.NativeScript.Instance.Init(_scriptExecutors, _scriptFacade);

			// Compiles and runs one fixed expression on the new engine.
			_script.Run(_script.Compile("System.Math.Sqrt(System.Math.Pow(10, 2))"));
		}

		public object[] ScriptExecutors
		{
			get
			{
				return _scriptExecutors;
			}
		}

		private BranoniaScript _script;
		public BranoniaScript Script
		{
			get
			{
				return _script;
			}
		}

		private BasicScene _currentScene;

		[BranoniaPropertyIgnore]
		public BasicScene CurrentScene
		{
			get
			{
				return _currentScene;
			}
			// Assigning the scene that is already current returns early, except in PlayMode, where
			// it still updates CurrentSceneName and raises CurrentSceneChanged.
			set
			{
				if (value == _currentScene && !Package.PlayMode)
					return;
				var oldScene = _currentScene;

				_currentScene = value;

				CurrentSceneName = Engine.StaticSerialization.BranoniaStringConverter.Default.ToBranoniaUrl(value);

				// The change event is skipped when no handler is set or the delegate is locked,
				// but the field and CurrentSceneName are updated in either case.
				if (Delegate.CurrentSceneChanged != null && !Delegate.Lock)
				{
					Delegate.CurrentSceneChanged(this, new ChangeCurrentEventArgs(this, oldScene, value));
				}
			}
		}

		/// <summary>
		/// Compares each scene's URL, from the same converter that fills CurrentSceneName, against
		/// url, so a stored CurrentSceneName can be turned back into a scene. Prefabs are searched
		/// too.
		/// </summary>
		public BasicScene FindSceneByUrl(string url)
		{
			foreach (var scene in GetAllScenesAndPrefabs())
			{
				if (Engine.StaticSerialization.BranoniaStringConverter.Default.ToBranoniaUrl(scene) == url)
					return scene;
			}
			return null;
		}

		[BranoniaBrowsable(true)]
		public void SetCurrentSceneSilent(BasicScene value)
		{
			_currentScene = value;
		}

		public string CurrentSceneName;

		public SplashScene AddSplashScene(string sceneName)
		{
			var scene = new SplashScene(this, sceneName);

			return AddSplashScene(scene);
		}

		[BranoniaPropertyIgnore]
		public BasicScene CurrentSplashScene = null;

		/// <summary>
		/// Gives a scene with no layers a "DefaultLayer" and selects it; otherwise selects the
		/// first layer.
		/// </summary>
		private void SetDefaultLayer(BasicScene newScene)
		{
			if (!newScene.Layers.Any())
			{
				var defLayer = new Layer(newScene, null, "DefaultLayer");
				newScene.Layers.Add(defLayer);
				newScene.SelectedLayer = defLayer;
			}
			else
				newScene.SelectedLayer = newScene.Layers.First();
		}

		/// <summary>
		/// Raises Add and AddOrRemove before the scene enters the list and Added and AddedOrRemoved
		/// after, then makes it current, which raises CurrentSceneChanged unless the delegate is
		/// locked.
		/// </summary>
		public SplashScene AddSplashScene(SplashScene newScene)
		{
			this.RiseEvents(this, newScene, Delegate.Scene.Add, Delegate.Scene.AddOrRemove);

			SplashScenes.Add(newScene);
			SetDefaultLayer(newScene);

			this.RiseEvents(this, newScene, Delegate.Scene.Added, Delegate.Scene.AddedOrRemoved);

			CurrentScene = newScene;

			return newScene;
		}

		public GuiScene AddGuiScene(string sceneName)
		{
			var scene = new GuiScene(this, sceneName);

			return AddGuiScene(scene);
		}

		public GuiScene AddGuiScene(GuiScene newScene)
		{
			this.RiseEvents(this, newScene, Delegate.Scene.Add, Delegate.Scene.AddOrRemove);

			GuiScenes.Add(newScene);
			SetDefaultLayer(newScene);

			this.RiseEvents(this, newScene, Delegate.Scene.Added, Delegate.Scene.AddedOrRemoved);

			CurrentScene = newScene;

			return newScene;
		}

		public GameScene AddGameScene(GameScene newScene)
		{
			this.RiseEvents(this, newScene, Delegate.Scene.Add, Delegate.Scene.AddOrRemove);

			Scenes.Add(newScene);
			SetDefaultLayer(newScene);

			this.RiseEvents(this, newScene, Delegate.Scene.Added, Delegate.Scene.AddedOrRemoved);

			CurrentScene = newScene;

			return newScene;
		}

		public GameScene AddGameScene(string sceneName)
		{
			var scene = new GameScene(this, sceneName);

			return AddGameScene(scene);
		}

		public PrefabScene AddPrefabScene(PrefabScene newScene)
		{
			this.RiseEvents(this, newScene, Delegate.Scene.Add, Delegate.Scene.AddOrRemove);

			Prefabs.Add(newScene);
			SetDefaultLayer(newScene);

			this.RiseEvents(this, newScene, Delegate.Scene.Added, Delegate.Scene.AddedOrRemoved);

			CurrentScene = newScene;

			return newScene;
		}

		public PrefabScene AddPrefabScene(string sceneName)
		{
			var scene = new PrefabScene(this, sceneName);

			return AddPrefabScene(scene);
		}

		/// <summary>
		/// Returns the live list for the scene's kind. An unknown kind gives an empty array.
		/// </summary>
		public IEnumerable<BasicScene> GetScenesOfType(BasicScene scene)
		{
			if (scene is GameScene)
				return Scenes;
			if (scene is PrefabScene)
				return Prefabs;
			if (scene is GuiScene)
				return GuiScenes;
			if (scene is SplashScene)
				return SplashScenes;
			return new BasicScene[0];
		}

		/// <summary>
		/// Sets OwnerPackage, then sends the scene to the matching Add method by type. A scene that
		/// is none of the four kinds is not added and null is returned.
		/// </summary>
		public BasicScene AddScene(BasicScene scene)
		{
			scene.OwnerPackage = this;
			var s1 = scene as GameScene;
			if (s1 != null)
				return AddGameScene(s1);
			var s2 = scene as PrefabScene;
			if (s2 != null)
				return AddPrefabScene(s2);
			var s3 = scene as GuiScene;
			if (s3 != null)
				return AddGuiScene(s3);
			var s4 = scene as SplashScene;
			if (s4 != null)
				return AddSplashScene(s4);
			return null;
		}
		/// <summary>
		/// Заменяем сцену (используется в конвертере, чтобы трансформировать сцену в другой класс)
		/// </summary>
		public void AddOrReplaceScene<T>(string name, T scene, List<T> scenes)
			  where T : BasicScene
		{
			var s = scenes.FirstOrDefault(s2 => s2.Name == name);

			if (s != null)
			{
				var name2 = scenes.IndexOf(s);
				scenes[name2] = scene;
			}
			else
				scenes.Add(scene);
		}

		public void AddOrReplaceScene(string name, BasicScene scene)
		{
			if (scene is PrefabScene)
				AddOrReplaceScene(name, scene as PrefabScene, Prefabs);
			else if (scene is GameScene)
				AddOrReplaceScene(name, scene as GameScene, Scenes);
			else if (scene is GuiScene)
				AddOrReplaceScene(name, scene as GuiScene, GuiScenes);
			else if (scene is SplashScene)
				AddOrReplaceScene(name, scene as SplashScene, SplashScenes);
		}


		/// <summary>
		/// Remove events are raised even when the scene is not in the list, because List.Remove
		/// does nothing in that case. CurrentScene is not cleared.
		/// </summary>
		public void RemoveSplashScene(SplashScene scene)
		{
			this.RiseEvents(this, scene, Delegate.Scene.Remove, Delegate.Scene.AddOrRemove);

			SplashScenes.Remove(scene);
			this.RiseEvents(this, scene, Delegate.Scene.Removed, Delegate.Scene.AddedOrRemoved);
		}

		public void RemoveGuiScene(GuiScene scene)
		{
			this.RiseEvents(this, scene, Delegate.Scene.Remove, Delegate.Scene.AddOrRemove);

			GuiScenes.Remove(scene);
			this.RiseEvents(this, scene, Delegate.Scene.Removed, Delegate.Scene.AddedOrRemoved);
		}

		public void RemoveGameScene(GameScene scene)
		{
			this.RiseEvents(this, scene, Delegate.Scene.Remove, Delegate.Scene.AddOrRemove);

			Scenes.Remove(scene);

			this.RiseEvents(this, scene, Delegate.Scene.Removed, Delegate.Scene.AddedOrRemoved);
		}

		public void RemoveScene(BasicScene scene)
		{
			if (scene is GameScene)
				RemoveGameScene(scene as GameScene);
			else if (scene is PrefabScene)
				RemovePrefabScene(scene as PrefabScene);
			else if (scene is GuiScene)
				RemoveGuiScene(scene as GuiScene);
			else if (scene is SplashScene)
				RemoveSplashScene(scene as SplashScene);
		}

		private void RemovePrefabScene(PrefabScene scene)
		{
			this.RiseEvents(this, scene, Delegate.Scene.Remove, Delegate.Scene.AddOrRemove);

			Prefabs.Remove(scene);
			this.RiseEvents(this, scene, Delegate.Scene.Removed, Delegate.Scene.AddedOrRemoved);
		}


		#region OnChange

		/// <summary>
		/// Raises one handler with the shared event args and then calls ThisChanged on obj if it is
		/// an IThisChagesListener. With a null handler, nothing happens, including ThisChanged.
		/// </summary>
		public void RiseEvent<TObject>(object container, TObject obj, ChangeHandler<TObject> eventHandler)
		{
			if (eventHandler == null)
				return;

			eventHandler(this, ChangeObjectEventArgs<TObject>.GetDefault(this, container, obj));

			(obj as IThisChagesListener)?.ThisChanged();

			// Cleanup runs after the handler returns, so handlers should not keep the args object.
			ChangeObjectEventArgs<TObject>.Cleanup();
		}



		/// <summary>
		/// Each non-null handler gets the args from a new GetDefault call, and Cleanup runs once at
		/// the end. Unlike RiseEvent, ThisChanged is not called.
		/// </summary>
		public void RiseEvents<TObject>(object container, TObject obj, params ChangeHandler<TObject>[] eventHandlers)
		{
			foreach (var eventHandler in eventHandlers)
			{
				if (eventHandler != null)
					eventHandler(this, ChangeObjectEventArgs<TObject>.GetDefault(this, container, obj));
			}

			ChangeObjectEventArgs<TObject>.Cleanup();
		}
		#endregion


		/// <summary>
		/// Only game scenes are checked; GUI, splash and prefab names do not count.
		/// </summary>
		public bool Contains(string name)
		{
			return Scenes.Find(s => s.Name == name) != null;
		}

		private DataPackageDelegate _delegateBackup = null;
		private DataPackageDelegate _delegate = null;
		/// <summary>
		/// Shared by every package that has no delegate of its own.
		/// </summary>
		private static readonly DataPackageDelegate _defaultDelegate = new DataPackageDelegate();

		public void SetDelegate(DataPackageDelegate @delegate)
		{
			_delegate = @delegate;
		}

		public void AddDelegate(DataPackageDelegate @delegate)
		{
		}

		public void RemoveDelegate(DataPackageDelegate @delegate)
		{
		}

		/// <summary>
		/// Never null: when no delegate is set, the shared default is returned.
		/// </summary>
		public DataPackageDelegate Delegate
		{
			get
			{
				return _delegate ?? _defaultDelegate;
			}
		}

		/// <summary>
		/// Disable and Enable have to come in pairs. A second Disable before Enable stores null as
		/// the backup, and then Enable leaves the default delegate in place.
		/// </summary>
		public void DisableDelegate()
		{
			_delegateBackup = _delegate;
			_delegate = null;
		}

		public void EnableDelegate()
		{
			if (_delegateBackup == null)
				return;
			else
			{
				_delegate = _delegateBackup;
				_delegateBackup = null;
			}
		}

		private readonly ScriptFacade _scriptFacade;
		public ScriptFacade ScriptFacade
		{
			get
			{
				return _scriptFacade;
			}
		}

		[BranoniaBrowsable(true)]
		public SoundPlayer SoundPlayer
		{
			get
			{
				return _soundPlayer;
			}
		}

		public override DataPackage Package
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Gathers the resources of splash, GUI and game scenes with no de-duplication, so a
		/// resource used by two scenes appears twice.
		/// </summary>
		public override IEnumerable<Resource> GetResources()
		{
			var res = new List<Resource>();

			foreach (var scene in GetAllScenes())
			{
				res.AddRange(scene.GetResources());
			}
			return res;
		}

		public bool EnableHighlighting { get; set; }

		/// <summary>
		/// Updates the first variable with that name, or adds a new one when none exists.
		/// </summary>
		public void SetVariable(string name, object value)
		{
			var variable = Variables.Items.FirstOrDefault(v => v.Name == name);
			if (variable == null)
			{
				variable = new Variable
				{
					Name = name,
					Value = value
				};
				Variables.Items.Add(variable);
			}
			variable.Value = value;
		}

		public object GetVariable(string name)
		{
			var variable = Variables.Items.FirstOrDefault(v => v.Name == name);
			if (variable == null)
				return null;
			return variable.Value;
		}

		private int _savesCount = 0;
		private bool _blockSave = false;

		/// <summary>
		/// Starts counting SaveVariables calls instead of raising them; the count is reset here.
		/// </summary>
		public void BlockSave()
		{
			_blockSave = true;
			_savesCount = 0;
		}

		/// <summary>
		/// However many saves were requested while blocked, one save is raised on unblock. Example:
		/// three SaveVariables calls while blocked lead to a single SaveVariables event.
		/// </summary>
		public void UnblockSave()
		{
			_blockSave = false;
			if (_savesCount > 0)
			{
				SaveVariables();
			}
		}

		public void LoadVariables()
		{
			this.RiseEvent(null, Variables, Delegate.LoadVariables);
		}

		public void SaveVariables()
		{
			if (_blockSave)
			{
				_savesCount++;
				return;
			}
			this.RiseEvent(null, Variables, Delegate.SaveVariables);
		}

		/// <summary>
		/// Saves local state for game, GUI and splash scenes; prefabs are not saved. The lite flag
		/// is not passed on.
		/// </summary>
		public override void SaveLocalState(bool lite = false)
		{
			foreach (var scene in Scenes)
			{
				scene.SaveLocalState();
			}
			foreach (var scene in GuiScenes)
			{
				scene.SaveLocalState();
			}
			foreach (var scene in SplashScenes)
			{
				scene.SaveLocalState();
			}
		}

		public int Version = 3;

		public IScriptsFolder Root
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Recurses into every sub-folder in folder.Nodes. When a node in the current folder is an
		/// IScriptValue, it calls folder.Remove(value) and stops scanning that folder.
		/// </summary>
		private void RemoveInternal(IScriptsFolder folder, BusEvent value)
		{
			foreach (var n2 in folder.Nodes)
			{
				var n3 = n2 as IScriptsFolder;
				var n4 = n2 as IScriptValue;
				if (n3 != null)
				{
					RemoveInternal(n3, value);
				}
				if (n4 != null)
				{
					folder.Remove(value);
					return;
				}
			}
		}

		/// <summary>
		/// New events always go into the event bus of SharedScriptsContainer, not into a scene's
		/// bus.
		/// </summary>
		public void Add(BusEvent value)
		{
			SharedScriptsContainer.GetEventBus().Add(value);
		}

		public void Remove(BusEvent value)
		{
			RemoveInternal(Root, value);
		}

		void IScriptsFolder.Remove(BusEvent value)
		{
			RemoveInternal(Root, value);
		}
		public IEnumerable<IScriptNode> Nodes
		{
			get
			{
				return GetAllScriptScenes();
			}
		}

		public bool Expanded { get; set; }

		public PackageOptions Options { get; set; }

		/// <summary>
		/// Rebuilds only the engine and its globals. Unlike RenewScript, it does not touch the
		/// executors, Scripts.Init or the native executor.
		/// </summary>
		public void RecreateJsEngine()
		{
			_scriptFacade.Package = this;
			_script = new BranoniaScript();
			_script.SetObject("game", _scriptFacade.Game);
			_script.SetObject("object", _scriptFacade.Entity);
			_script.SetObject("sound", _scriptFacade.Sound);
			_script.SetObject("music", _scriptFacade.Music);
			_script.SetObject("script", _scriptFacade.Script);
			_script.SetObject("spriteanimation", _scriptFacade.SpriteAnimation);
			_script.SetObject("skeletalanimation", _scriptFacade.SkeletalAnimation);
			_script.SetObject("transformanimation", _scriptFacade.TransformAnimation);
			_script.SetObject("variable", _scriptFacade.Variable);
			_script.SetObject("math", _scriptFacade.ScriptMath);
			_script.SetObject("text", _scriptFacade.ScriptText);
			_script.SetObject("animation", _scriptFacade.Animation);
			_script.SetObject("billing", _scriptFacade.Billing);
			_script.SetObject("log", ScriptLog.Instance);
		}

		/// <summary>
		/// False when Options or Options.Graphics is null.
		/// </summary>
		public bool UseRgbTransforms => Options?.Graphics?.UseRgbTransforms ?? false;
		public List<ResourceScript> GetResourcesScripts()
		{
			var resourcesScriptsList = new List<ResourceScript>();
			Resources.Foreach(r =>
			{
				var script = r as ResourceScript;
				if (script != null)
					resourcesScriptsList.Add(script);
			});
			return resourcesScriptsList;
		}

		/// <summary>
		/// Collects every resource that Resources.Foreach visits and that can be cast to T,
		/// subclasses included.
		/// </summary>
		public List<T> GetResourcesOfType<T>() where T : Resource
		{
			var resourcesList = new List<T>();
			Resources.Foreach(r =>
			{
				var res = r as T;
				if (res != null)
					resourcesList.Add(res);
			});
			return resourcesList;
		}

		/// <summary>
		/// Falls back to the package default locale when the setting maps to null or an empty
		/// string. Options.Common must be set.
		/// </summary>
		public string FormatLastSelectedLocale()
		{
			var locale = Settings.GetLocaleFromName(Settings.Default.LastSelectedLocale);
			if (string.IsNullOrEmpty(locale))
				return Package.Options.Common.PackageDefaultLocale;
			return locale;
		}

		public LocaleData GetLastSelectedLocale()
		{
			var selected = FormatLastSelectedLocale();
			return GetAllLocales().FirstOrDefault(l => l.Name == selected);
		}

		/// <summary>
		/// The first entry is the default locale, built from the Common, Android and IOS options,
		/// all of which must be non-null. The entries of LocalesData follow.
		/// </summary>
		public LocaleData[] GetAllLocales()
		{
			var list = new List<LocaleData>{new LocaleData
			{
				Name = Package.Options.Common.PackageDefaultLocale,
				AndroidActivityName = Package.Options.Android.ActivityLabel,
				AndroidAppName = Package.Options.Android.AppName,
				AndroidCrossPromoSceneAreaName = Package.Options.Android.CrossPromoSceneAreaName,
				AndroidStartSceneAreaName = Package.Options.Android.StartSceneAreaName,
				IosAppName = Package.Options.IOS.AppName,
				IosCrossPromoSceneAreaName = Package.Options.IOS.CrossPromoSceneAreaName,
				IosStartSceneAreaName = Package.Options.IOS.StartSceneAreaName
			}};
			list.AddRange(LocalesData);
			return list.ToArray();
		}

		public List<AtlasData> AtlasData = new List<AtlasData>();
		public List<LocaleData> LocalesData = new List<LocaleData>();

		public static ResourceStyleFont BuildInFontStyle = new ResourceStyleFont();

		/// <summary>
		/// Clears layers for every scene and prefab not in excepts, then forces a full collection
		/// so the freed content can be reclaimed right away. Scenes that are cleared must have
		/// their layers loaded again before use.
		/// </summary>
		public void UnloadCahcedScenes(BasicScene[] excepts)
		{
			foreach (var scene in GetAllScenesAndPrefabs())
			{
				if (!excepts.Contains(scene))
				{
					scene.ClearLayersContainer();
				}
			}

			GC.Collect();
		}
	}
}
