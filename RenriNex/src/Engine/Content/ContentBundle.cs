/*
 * Loads and caches the engine's textures, sound effects, sound tracks and Spine skeleton data,
 * reading the files through PlatformFacade.ResourceBundle. TexturesContent wraps one platform
 * texture set and keeps two caches: textures keyed by localized file name, and skeletons keyed by
 * folder plus file name. ContentBundle builds four such sets, picks one for each request from the
 * scene's type and play mode, and keeps sound effects and tracks in a private Cache; several of
 * its sound methods lock on the instance. SkeletonResourceData turns atlas and JSON text into
 * platform Spine objects, parses the mix text and sets blend times. It must be loaded successfully
 * before ResetMixes, and unloaded before it is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Sound;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Sound;
using RenriNex.Platform.Spine;
using RenriNex.Script;
using RenriNex.Utilities;

namespace RenriNex.Engine.Content
{
    /// <summary>
    /// One platform texture set together with the textures and skeletons loaded into it; Clear
    /// empties the set and both caches.
    /// </summary>
    public class TexturesContent
    {
        private IResourceTextures _textures;

        public IResourceTextures ResourceTextures
        {
            get { return _textures; }
        }

        public string Name
        {
            get { return _textures.Name; }
        }

        /// <summary>
        /// Entries are added only by LoadTexture and are dropped only by Clear, so a cached texture
        /// stays until the whole set is cleared.
        /// </summary>
        private Dictionary<string, Texture> _texturesCache = new Dictionary<string, Texture>();

        private const string PngExt = ".png";

        /// <summary>
        /// Entries are added by LoadSkeletonData only when the data is valid, and
        /// UnLoadSkeletonData unloads and disposes an entry before removing it.
        /// </summary>
        private readonly Dictionary<string, SkeletonResourceData> _skeletons =
            new Dictionary<string, SkeletonResourceData>();

        public TexturesContent(IResourceTextures textures)
        {
            _textures = textures;
        }

        public void Clear()
        {
            _textures.Clear();
            _texturesCache.Clear();
            // Keys are copied because UnLoadSkeletonData removes entries while this loops.
            foreach (var skeletonId in _skeletons.Keys.ToArray())
            {
                UnLoadSkeletonData(skeletonId);
            }
            _skeletons.Clear();
        }

        /// <summary>
        /// The locale is read from settings on every call, so after the locale changes the same
        /// source maps to a new cache key, and textures cached under the old name stay in the
        /// cache.
        /// </summary>
        public string LocalizePath(ITextureSource source)
        {
            var locale = Settings.Default.LastSelectedLocale;
            if (string.IsNullOrEmpty(locale))
            {
                return source.FileName;
            }
            if (!source.HasLocalization(locale))
            {
                return source.FileName;
            }
            // For example, "hero" with locale "fr" becomes "hero_fr". The plain name is used when
            // no locale is set or the source has no variant for it.
            return source.FileName + "_" + Settings.Default.LastSelectedLocale;
        }

        /// <summary>
        /// Returns null for a null source, an empty localized name, or any exception, which is
        /// logged, so callers must be ready for null instead of an exception.
        /// </summary>
        public Texture LoadTexture(string rootPath, ITextureSource source)
        {
            try
            {
                if (source == null)
                {
                    return null;
                }
                if (source.DirectSource != null)
                {
                    // A texture supplied directly skips both the cache and the file load.
                    return source.DirectSource;
                }
                var file = LocalizePath(source);
                var compressed = source.Compressed;
                if (string.IsNullOrEmpty(file))
                {
                    return null;
                }
                // Keyed by the localized name without the root path, so the same file under a
                // different rootPath returns the first cached texture.
                if (_texturesCache.ContainsKey(file))
                {
                    return _texturesCache[file];
                }

                // For example, rootPath "Content" and file "hero_fr" give "Content/hero_fr.png",
                // with the separator Path.Combine uses on the platform; a null rootPath makes
                // Path.Combine throw, which the catch below turns into null.
                string path = Path.Combine(rootPath, file) + PngExt;

                // The cache entry is added only after the platform load returns, so a load that
                // throws leaves nothing cached and the next call tries again.
                var texture = new Texture(_textures.LoadTexture(new LoadTextureArgs(path, source.TextureWidth, source.TextureHeight, source.TextureFormat)));
                _texturesCache.Add(file, texture);
                return texture;
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads "&lt;FilesName&gt;.atlas" and "&lt;FilesName&gt;.json" from the ResourceFile
        /// folder and returns the cached data on later calls with the same key; it returns null if
        /// either file cannot be opened or the loaded data is invalid.
        /// </summary>
        public SkeletonResourceData LoadSkeletonData(ResourceSkeletonAnimation skeletonResource)
        {
            var key = SkeletonKey(skeletonResource);
            if (_skeletons.ContainsKey(key))
            {
                return _skeletons[key];
            }
            SkeletonResourceData data = new SkeletonResourceData();
            Stream atlasStream = PlatformFacade.ResourceBundle.OpenRead(Path.Combine(skeletonResource.ResourceFile,
                skeletonResource.FilesName + ".atlas"));

            if (atlasStream == null)
            {
                return null;
            }

            string atlasText;

            // Disposing the reader also closes the atlas stream, so the stream is not used after
            // this block.
            using (StreamReader sr = new StreamReader(atlasStream))
            {
                atlasText = sr.ReadToEnd();
            }

            // The JSON file is opened only after the atlas has been read, so a missing atlas
            // returns before this stream is opened.
            Stream jsonStream = PlatformFacade.ResourceBundle.OpenRead(Path.Combine(skeletonResource.ResourceFile,
                skeletonResource.FilesName + ".json"));

            if (jsonStream == null)
            {
                return null;
            }

            string jsonText;
            using (StreamReader sr = new StreamReader(jsonStream))
            {
                jsonText = sr.ReadToEnd();
            }


            // The folder is passed as a full path from the resource bundle together with this
            // set's textures, so the skeleton's textures go into the same set that caches the
            // skeleton.
            var dir = PlatformFacade.ResourceBundle.GetFullPath(skeletonResource.ResourceFile);
            data.Load(skeletonResource, atlasText, jsonText, dir, ResourceTextures);
            // Invalid data is not cached, so the next call tries the load again.
            if (!data.IsValid)
            {
                return null;
            }
            _skeletons.Add(key, data);
            return data;
        }

        /// <summary>
        /// The cache key of a skeleton: its ResourceFile combined with its FilesName, so each skeleton
        /// in a folder has its own cache entry.
        /// </summary>
        public static string SkeletonKey(ResourceSkeletonAnimation skeletonResource)
        {
            return Path.Combine(skeletonResource.ResourceFile, skeletonResource.FilesName);
        }

        /// <summary>
        /// A key that is not cached is ignored. Unload runs before Dispose, which is the order
        /// SkeletonResourceData needs.
        /// </summary>
        public void UnLoadSkeletonData(string key)
        {
            if (!_skeletons.ContainsKey(key))
            {
                return;
            }
            SkeletonResourceData skeletonResourceData = _skeletons[key];
            skeletonResourceData.Unload();
            skeletonResourceData.Dispose();
            _skeletons.Remove(key);
        }
    }

    /// <summary>
    /// Content for one root Path: four texture sets built from PlatformFacade at construction, the
    /// sound caches in a private Cache, and pass-through calls to the platform resource bundle.
    /// </summary>
    public class ContentBundle : IComponentsLoader
    {
        public TexturesContent TexturesDynamic;
        public TexturesContent TexturesSplash;
        public TexturesContent TexturesAtlas;
        public TexturesContent TexturesEditor;

        /// <summary>
        /// Null until SetContentType is called; LoadTexture only compares against it and reads its
        /// name with ?., so a null value is logged rather than thrown on.
        /// </summary>
        public TexturesContent CurrentTextures;

        public bool DisallowTextureLoading;

        /// <summary>
        /// Sets the mode that LoadTexture(scene, …) compares against. A mismatch is logged but
        /// still loads.
        /// </summary>
        public void SetContentType(ContentType contentType)
        {
            // For example, ContentType.None selects the dynamic set; any value outside the four
            // listed throws ArgumentOutOfRangeException.
            switch (contentType)
            {
                case ContentType.None:
                    CurrentTextures = TexturesDynamic;
                    break;
                case ContentType.Splash:
                    CurrentTextures = TexturesSplash;
                    break;
                case ContentType.Atlas:
                    CurrentTextures = TexturesAtlas;
                    break;
                case ContentType.Editor:
                    CurrentTextures = TexturesEditor;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("contentType", contentType, null);
            }
        }

        /// <summary>
        /// The root given to TexturesContent.LoadTexture. It stays null after the parameterless
        /// constructor, and then every texture load through a scene logs an exception and returns
        /// null.
        /// </summary>
        public string Path { get; set; }

        public IContentAtlasMap ContentAtlasMap
        {
            get { return _resourceBundle.ContentAtlasMap; }
        }

        /// <summary>
        /// Instances paused by PauseSounds that ResumeSounds has not yet resumed; checked so that
        /// the same instance is not paused twice.
        /// </summary>
        private List<SoundEffectInstance> _paused = new List<SoundEffectInstance>();

        private readonly Dictionary<string, byte[]> _buildInFiles = new Dictionary<string, byte[]>();

        private readonly Cache _cache = new Cache();

        public ContentBundle()
        {
            CreateTexturesContent();
        }

        public ContentBundle(string path)
        {
            Path = path;
            CreateTexturesContent();
        }

        private void CreateTexturesContent()
        {
            TexturesDynamic = new TexturesContent(PlatformFacade.TexturesDynamic);
            TexturesSplash = new TexturesContent(PlatformFacade.TexturesSplash);
            TexturesAtlas = new TexturesContent(PlatformFacade.TexturesAtlas);
            TexturesEditor = new TexturesContent(PlatformFacade.TexturesEditor);
        }

        /// <summary>
        /// This method and the four loading methods after it forward directly to the platform
        /// resource bundle and keep no state of their own here.
        /// </summary>
        public void ClearQueues()
        {
            _resourceBundle.ClearQueues();
        }

        public void StartAtlasBuild()
        {
            _resourceBundle.StartAtlasBuild();
        }

        public void FinishAtlasBuild()
        {
            _resourceBundle.FinishAtlasBuild();
        }

        public void BeginLoading()
        {
            _resourceBundle.BeginLoading();
        }

        public void EndLoading()
        {
            _resourceBundle.EndLoading();
        }

        public ScriptCommandState WaitForLoadingFinish()
        {
            return _resourceBundle.WaitForLoadingFinish();
        }

        /// <summary>
        /// The task is created and then started on the default scheduler. Because LoadSoundEffect
        /// locks on this instance, concurrent async loads run one at a time.
        /// </summary>
        public Task<SoundEffect> LoadSoundEffectAsync(IResourceSource source)
        {
            Task<SoundEffect> t = new Task<SoundEffect>(() =>
            {
                return LoadSoundEffect(source);
            });
            t.Start();
            return t;
        }

        public void TestType(string path)
        {
        }

        /// <summary>
        /// On a cache miss the bundle is asked for the localized name, the load is counted, and the
        /// result is wrapped and cached. A null result is not cached, so a later call asks again
        /// and counts another load.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public SoundEffect LoadSoundEffect(IResourceSource source)
        {
            if (source == null)
            {
                return null;
            }

            // Builds the same localized name as UnloadSoundEffect, so the two must stay in step
            // for the cache key to match.
            string locSuffix = "";
            if (!string.IsNullOrEmpty(Settings.Default.LastSelectedLocale) &&
                              source.HasLocalization(Settings.Default.LastSelectedLocale))
            {
                locSuffix = "_" + Settings.Default.LastSelectedLocale;
            }
            // For example, FileName "click" with locale "de" and a German variant gives key
            // "click_de"; without the variant the key is "click".
            var name = source.FileName + locSuffix;
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            if (Cache.SoundEffects.ContainsKey(name))
            {
                TestType(name);
                return Cache.SoundEffects[name];
            }


            ISoundEffect item = _resourceBundle.LoadSoundEffect(name);
            // The load is counted even when it returns null.
            Statistics.Instance.Resources.AddLoad();
            if (item == null)
            {
                return null;
            }
            var soundEffect = new SoundEffect(item);
            TestType(name);
            Cache.SoundEffects.Add(name, soundEffect);
            return soundEffect;
        }

        /// <summary>
        /// Builds the same key as LoadSoundEffect; ReleaseSound ignores a key that is not cached,
        /// so unloading twice does nothing the second time.
        /// </summary>
        public void UnloadSoundEffect(IResourceSource source)
        {
            if (source == null)
            {
                return;
            }
            string locSuffix = "";
            if (!string.IsNullOrEmpty(Settings.Default.LastSelectedLocale) &&
                              source.HasLocalization(Settings.Default.LastSelectedLocale))
            {
                locSuffix = "_" + Settings.Default.LastSelectedLocale;
            }
            var name = source.FileName + locSuffix;
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            // Release is skipped for keys that were marked with DisallowDispose.
            if (Cache.IsDisposeAllowed(name))
            {
                ReleaseSound(name);
            }
        }

        public void UnloadRenderTarget(IRenderTarget renderTarget)
        {
            _resourceBundle.Unload(renderTarget);
        }

        public void UnloadTexture(ITextureSource source)
        {
        }

        /// <summary>
        /// Works like LoadSoundEffect with the plain file name as key: a null result is counted as
        /// a load but is not cached.
        /// </summary>
        public SoundTrack LoadSoundTrack(IResourceSource source)
        {

            if (source == null)
            {
                return null;
            }
            // Sound tracks are never localized, unlike sound effects.
            var name = source.FileName;
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            if (Cache.SoundTracks.ContainsKey(name))
            {
                return Cache.SoundTracks[name];
            }

            ISoundTrack item = _resourceBundle.LoadSoundTrack(name);
            Statistics.Instance.Resources.AddLoad();
            if (item == null)
            {
                return null;
            }
            var soundTrack = new SoundTrack(item);
            Cache.SoundTracks.Add(name, soundTrack);
            return soundTrack;
        }

        /// <summary>
        /// The checks run in order: a null scene gives the dynamic set, any scene outside play mode
        /// gives the editor set whatever its type, then the type decides. For example, a GuiScene
        /// in play mode gets the atlas set and the same scene outside play mode gets the editor
        /// set. A non-null scene must have a non-null Package.
        /// </summary>
        public TexturesContent GetTexturesForScene(BasicScene scene)
        {
            if (scene == null)
            {
                return TexturesDynamic;
            }
            // Outside play mode, every scene uses the editor textures.
            if (!scene.Package.PlayMode)
            {
                return TexturesEditor;
            }
            if (scene is SplashScene)
            {
                return TexturesSplash;
            }
            if (scene is GameScene)
            {
                return TexturesAtlas;
            }
            if (scene is PrefabScene)
            {
                return TexturesAtlas;
            }
            if (scene is GuiScene)
            {
                return TexturesAtlas;
            }
            return TexturesDynamic;
        }

        /// <summary>
        /// Loads through the set chosen for the scene, with Path as the root folder; the texture is
        /// cached in that set, not in CurrentTextures.
        /// </summary>
        public Texture LoadTexture(BasicScene scene, ITextureSource source, bool useFilter = true)
        {
            TexturesContent textures = GetTexturesForScene(scene);
            // The requested set is still used. Only a log entry records the mismatch.
            if (CurrentTextures != textures)
            {
                Log.Instance.Error(string.Format("current content mode: {0} query: {1}", CurrentTextures?.Name, textures.Name));                
            }
            return textures.LoadTexture(Path, source);
        }


        /// <summary>
        /// The set is chosen again from the scene, so if the scene's play mode changed since
        /// loading, the key is looked up in a different set and nothing is unloaded.
        /// </summary>
        public void UnLoadSkeletonData(BasicScene scene, ResourceSkeletonAnimation skeletonResource)
        {
            GetTexturesForScene(scene).UnLoadSkeletonData(TexturesContent.SkeletonKey(skeletonResource));
        }

        /// <summary>
        /// Unlike LoadSkeletonData, the result is not cached, so the caller owns it and must unload
        /// and dispose it.
        /// </summary>
        public SkeletonResourceData CreateSkeletonData(IResourceTextures textures,
            ResourceSkeletonAnimation skeletonResource)
        {
            SkeletonResourceData data = new SkeletonResourceData();
            // System.IO.Path is written out because this class's Path property hides the type
            // name. OpenStream and GetFullPath go to the same platform bundle that TexturesContent
            // uses.
            Stream atlasStream = OpenStream(System.IO.Path.Combine(skeletonResource.ResourceFile,
                skeletonResource.FilesName + ".atlas"));

            if (atlasStream == null)
            {
                return null;
            }

            string atlasText;

            using (StreamReader sr = new StreamReader(atlasStream))
            {
                atlasText = sr.ReadToEnd();
            }

            Stream jsonStream = OpenStream(System.IO.Path.Combine(skeletonResource.ResourceFile,
                skeletonResource.FilesName + ".json"));

            if (jsonStream == null)
            {
                return null;
            }

            string jsonText;
            using (StreamReader sr = new StreamReader(jsonStream))
            {
                jsonText = sr.ReadToEnd();
            }


            // The textures passed in are used instead of a set chosen from a scene, so the caller
            // also decides where the skeleton's textures go.
            var dir = GetFullPath(skeletonResource.ResourceFile);
            data.Load(skeletonResource, atlasText, jsonText, dir, textures);
            if (!data.IsValid)
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Cached in the scene's set under SkeletonKey, so repeated calls for the same skeleton and
        /// set return the same object.
        /// </summary>
        public SkeletonResourceData LoadSkeletonData(BasicScene scene, ResourceSkeletonAnimation skeletonResource)
        {
            return GetTexturesForScene(scene).LoadSkeletonData(skeletonResource);
        }

        public string GetFullPath(string path)
        {
            return _resourceBundle.GetFullPath(path);
        }

        /// <summary>
        /// path is a cache key, which for sound effects includes any locale suffix. Each removal
        /// counts one unload, so a key found in both caches counts two.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveCache(string path)
        {
            if (Cache.SoundEffects.ContainsKey(path))
            {
                Cache.SoundEffects[path].Dispose();
                Cache.SoundEffects.Remove(path);
                Statistics.Instance.Resources.AddUnload();
            }
            if (Cache.SoundTracks.ContainsKey(path))
            {
                // Sound tracks are removed without being disposed, unlike sound effects.
                Cache.SoundTracks.Remove(path);
                Statistics.Instance.Resources.AddUnload();
            }
        }

        /// <summary>
        /// Drops the entries for path, so the next LoadSoundEffect or LoadSoundTrack with that key
        /// misses the cache and loads from the bundle again.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ReloadCache(string path)
        {
            if (Cache.SoundEffects.ContainsKey(path))
            {
                Cache.SoundEffects[path].Dispose();
                Cache.SoundEffects.Remove(path);
                Statistics.Instance.Resources.AddUnload();
            }
            if (Cache.SoundTracks.ContainsKey(path))
            {                
                Cache.SoundTracks.Remove(path);
                Statistics.Instance.Resources.AddUnload();
            }
        }

        /// <summary>
        /// The callers in this file close the returned stream through a StreamReader and treat null
        /// as a missing file.
        /// </summary>
        public Stream OpenStream(string path)
        {
            return _resourceBundle.OpenRead(path);
        }

        /// <summary>
        /// Opens the stream on a started task; unlike the sound loaders, this call takes no lock on
        /// the instance.
        /// </summary>
        public Task<Stream> OpenStreamAsync(string path)
        {
            Task<Stream> t = new Task<Stream>(() =>
            {
                return _resourceBundle.OpenRead(path);
            });
            t.Start();
            return t;
        }

        /// <summary>
        /// Locks on the instance while walking every cached effect. The resulting list of paused
        /// instances is reported through e.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void PauseSounds(SoundPauseResumeArgs e)
        {
            var paused = new List<SoundEffectInstance>();
            foreach (var soundEffect in Cache.SoundEffects)
            {
                // Instances that are not stopped after the effect's Stop are the ones treated as
                // paused.
                soundEffect.Value.Stop();
                foreach (var instance in soundEffect.Value.Instances)
                {
                    if (!instance.IsStoped)
                    {
                        paused.Add(instance);
                    }
                }
            }
            // e is emptied first, so it reports only the instances paused by this call. For
            // example, with one playing instance A, a first call reports A in e1 and a second call
            // reports nothing in e2, because A is already in _paused.
            e.PausedInstances.Clear();
            foreach (var i in paused)
            {
                // Instances already paused by an earlier call are not paused again and are not
                // reported in e, so only the matching ResumeSounds resumes them.
                if (!_paused.Contains(i))
                {
                    _paused.Add(i);
                    e.PausedInstances.Add(i);
                    i.Pause();
                }
            }
        }

        /// <summary>
        /// Resumes only the instances recorded in e, then empties e so they are not resumed twice.
        /// </summary>
        public void ResumeSounds(SoundPauseResumeArgs e)
        {
            // lst is the same list object as e.PausedInstances, so clearing it below empties e
            // itself.
            var lst = e.PausedInstances;
            foreach (var i in lst)
            {
                // Taking the instance out of _paused lets a later PauseSounds pause it again.
                _paused.Remove(i);
                i.Resume();
            }
            lst.Clear();
        }

        /// <summary>
        /// Releases the instances of every cached effect but keeps the effects themselves cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveSoundEffectInstances()
        {
            foreach (var soundEffect in Cache.SoundEffects)
            {
                soundEffect.Value.ReleaseInstances();
            }
        }

        /// <summary>
        /// Stops the effect and each of its instances before ReleaseResources, then removes the
        /// entry and counts an unload. Unknown keys are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ReleaseSound(string key)
        {
            if (!Cache.SoundEffects.ContainsKey(key))
            {
                return;
            }
            var sound = Cache.SoundEffects[key];
            sound.Stop();
            foreach (var instance in sound.Instances)
            {
                instance.Stop();
            }
            sound.ReleaseResources();
            Cache.SoundEffects.Remove(key);
            Statistics.Instance.Resources.AddUnload();
        }

        /// <summary>
        /// Runs the ReleaseSound steps for every cached effect and empties the effect cache. Sound
        /// tracks are left cached, and the AllowDispose flags are not consulted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ReleaseResources()
        {
            // Entries are copied before looping because each one is removed inside the loop.
            foreach (var item in Cache.SoundEffects.ToArray())
            {
                item.Value.Stop();
                foreach (var instance in item.Value.Instances)
                {
                    instance.Stop();
                }
                item.Value.ReleaseResources();
                Cache.SoundEffects.Remove(item.Key);
                Statistics.Instance.Resources.AddUnload();
            }
        }

        /// <summary>
        /// A second call with the same name replaces the stored bytes.
        /// </summary>
        public void AddBuilInData(string name, byte[] bytes)
        {
            if (!_buildInFiles.ContainsKey(name))
            {
                _buildInFiles.Add(name, bytes);
            }
            else
            {
                _buildInFiles[name] = bytes;
            }
        }

        private Cache Cache
        {
            get { return _cache; }
        }

        public void ReloadGraphicsContent()
        {
            _resourceBundle.ReloadImages();
        }


        /// <summary>
        /// Read from PlatformFacade on every access rather than stored, so each call uses whatever
        /// bundle the facade returns at that moment.
        /// </summary>
        private IResourceBundle _resourceBundle
        {
            get { return PlatformFacade.ResourceBundle; }
        }
    }

    /// <summary>
    /// Sound caches keyed by name plus per-key dispose flags. In this file only UnloadSoundEffect
    /// checks the flags; RemoveCache, ReloadCache, ReleaseSound and ReleaseResources remove entries
    /// whatever the flag says.
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// Keys that were never marked count as disposable.
        /// </summary>
        public bool IsDisposeAllowed(string key)
        {
            if (!AllowDispose.ContainsKey(key))
            {
                return true;
            }
            return AllowDispose[key];
        }

        /// <summary>
        /// Sets the flag to false whether or not the key was already present; nothing in this file
        /// sets it back to true.
        /// </summary>
        public void DisallowDispose(string key)
        {
            if (!AllowDispose.ContainsKey(key))
            {
                AllowDispose.Add(key, false);
            }
            else
            {
                AllowDispose[key] = false;
            }
        }

        public Dictionary<string, SoundEffect> SoundEffects
        {
            get { return _soundEffectsCache; }
        }

        public Dictionary<string, SoundTrack> SoundTracks
        {
            get { return _soundTracksCache; }
        }

        public Dictionary<string, bool> AllowDispose = new Dictionary<string, bool>();

        private readonly Dictionary<string, SoundEffect> _soundEffectsCache = new Dictionary<string, SoundEffect>();
        private readonly Dictionary<string, SoundTrack> _soundTracksCache = new Dictionary<string, SoundTrack>();
    }

    /// <summary>
    /// The platform skeleton and the lists taken from it. IsValid and the other fields are set by
    /// Load.
    /// </summary>
    public class SkeletonResourceData
    {
        public ISpineSkeletonData SkeletonData;
        public ISpineSkin DefaultSkin;
        public ISpineAnimationStateData StateData;
        public List<ISpineSkin> Skins;
        public List<ISpineAnimation> Animations;
        public List<ISpineEvent> Events;
        public bool IsValid;

        /// <summary>
        /// Returns null when no animation has the name. It throws if Animations is null, which is
        /// the case before Load and after Dispose.
        /// </summary>
        public ISpineAnimation Find(string name)
        {
            return Animations.FirstOrDefault(a => a.Name == name);
        }

        /// <summary>
        /// The default skin is not in Skins, so FindSkin("default") returns null; use DefaultSkin
        /// for it.
        /// </summary>
        public ISpineSkin FindSkin(string name)
        {
            return Skins.FirstOrDefault(a => a.Name == name);
        }

        public void Unload()
        {
            SkeletonData.Unload();
        }

        /// <summary>
        /// Call Unload first. This also nulls SkeletonData, so the object cannot be used
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            // After a failed Load StateData is null and this line would throw, but invalid data is
            // never cached, so UnLoadSkeletonData only reaches Dispose for valid data.
            SkeletonData.Dispose();
            SkeletonData = null;
            StateData.Dispose();
            StateData = null;
            Animations = null;
            Events = null;
        }

        /// <summary>
        /// Parses the semicolon-separated Mixes text into MixesList. Non-empty text replaces the
        /// list entirely, and empty text keeps the existing list or creates an empty one.
        /// </summary>
        private void ProcessMixes(ResourceSkeletonAnimation skeletonResource)
        {
            if (skeletonResource == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(skeletonResource.Mixes))
            {
                if (skeletonResource.MixesList == null)
                {
                    skeletonResource.MixesList = new List<Mix>();
                }
                return;
            }
            skeletonResource.MixesList = new List<Mix>();
            // A trailing semicolon gives an empty entry, which splits into one part and is
            // skipped.
            var lines = skeletonResource.Mixes.Split(';');
            foreach (var line in lines)
            {
                // A valid entry splits into exactly three parts, as in "walk-run=0,2", which gives
                // from walk, to run, duration 0.2. Entries with any other shape are skipped
                // without a message, and a duration that fails to parse throws.
                var mixStrings = line.Split(new[] { '=', '-' });
                if (mixStrings.Length == 3)
                {
                    // Parts are trimmed, and a comma in the duration becomes a dot before parsing
                    // with the invariant culture, so "idle - walk = 0,25" and "idle-walk=0.25"
                    // both give a duration of 0.25. A name containing '-' or '=' splits into more
                    // than three parts, so its entry is skipped.
                    var mix = new Mix
                    {
                        AnimationFrom = mixStrings[0].Trim(),
                        AnimationTo = mixStrings[1].Trim(),
                        Duration = Single.Parse(mixStrings[2].Trim().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)
                    };
                    skeletonResource.MixesList.Add(mix);
                }
            }
            // Clearing the text makes later calls keep the parsed MixesList instead of parsing
            // again.
            skeletonResource.Mixes = String.Empty;
        }

        /// <summary>
        /// IsValid is set to true first and cleared only when the platform reports an error. Each
        /// call creates a new platform skeleton object.
        /// </summary>
        public void Load(ResourceSkeletonAnimation skeletonResource, string atlasText,
            string jsonText, string dir, IResourceTextures textures)
        {
            Log.Instance.Message(string.Format("Start loading skeleton \"{0}\"", skeletonResource.FullPath));
            IsValid = true;
            SkeletonData = PlatformFacade.Factory.CreateSkeletonData();
            // The platform load reports failure through GetErrorMessage rather than by throwing,
            // so the message is checked next.
            SkeletonData.Load(atlasText, jsonText, dir, skeletonResource.TextureFormat, skeletonResource.TextureCmpressionQuality, skeletonResource.TextureApplyedCompression, textures);
            
            string error = SkeletonData.GetErrorMessage();
            // A failed load still leaves empty, non-null lists so Find and FindSkin do not throw,
            // but StateData and DefaultSkin stay unset.
            if (error != null)
            {
                Log.Instance.Error(string.Format("Loading skeleton \"{0}\" error: \"{1}\"", (object)skeletonResource.FullPath, (object)error));
                IsValid = false;
                Animations = new List<ISpineAnimation>();
                Events = new List<ISpineEvent>();
                Skins = new List<ISpineSkin>();
                return;
            }
            // StateData must exist before ApplyMixes runs, because mixes are set on it.
            DefaultSkin = SkeletonData.GetDefaultSkin();
            StateData = SkeletonData.CreateStateData();
            Animations = new List<ISpineAnimation>();
            for (int i = 0; i < SkeletonData.SpineAnimationsCount; i++)
            {
                Animations.Add(SkeletonData.GetSpineAnimation(i));
            }
            Events = new List<ISpineEvent>();
            for (int i = 0; i < SkeletonData.SpineEventsCount; i++)
            {
                Events.Add(SkeletonData.GetSpineEvent(i));
            }
            Skins = new List<ISpineSkin>();
            for (int i = 0; i < SkeletonData.SpineSkinsCount; i++)
            {
                // The skin named "default", in any letter case, is left out of Skins and is
                // reached through DefaultSkin instead.
                if (SkeletonData.GetSpineSkin(i).Name.ToLower() != "default")
                {
                    Skins.Add(SkeletonData.GetSpineSkin(i));
                }
            }
            // ProcessMixes runs first so that MixesList is non-null when ApplyMixes reads it.
            ProcessMixes(skeletonResource);
            ApplyMixes(skeletonResource);
        }

        /// <summary>
        /// StateData is rebuilt from scratch, so mixes set earlier are dropped before the current
        /// list is applied again. Requires a successful Load, because StateData is null otherwise.
        /// </summary>
        public void ResetMixes(ResourceSkeletonAnimation skeletonResource)
        {
            StateData.Dispose();
            StateData = SkeletonData.CreateStateData();
            ApplyMixes(skeletonResource);
        }

        /// <summary>
        /// For example, with animations idle, walk and run, DefaultMix 0.2 and one explicit mix
        /// idle-walk=0, six ordered pairs are checked: idle to walk gets 0 and is skipped, and the
        /// other five get 0.2.
        /// </summary>
        private void ApplyMixes(ResourceSkeletonAnimation skeletonResource)
        {
            // The whole pair loop is skipped unless a default mix above 0.01 or at least one
            // explicit mix exists. MixesList must be non-null, which ProcessMixes ensures before
            // the first call.
            if (skeletonResource.DefaultMix > 0.01f || skeletonResource.MixesList.Any())
            {
                // The explicit mix for each ordered pair is found by a linear search, so the work
                // grows with the square of the animation count times the number of mixes.
                for (int i = 0; i < SkeletonData.SpineAnimationsCount; i++)
                {
                    for (int j = 0; j < SkeletonData.SpineAnimationsCount; j++)
                    {
                        if (i != j)
                        {
                            var mix =
                                skeletonResource.MixesList.FirstOrDefault(
                                    x =>
                                        x.AnimationFrom == SkeletonData.GetSpineAnimation(i).Name &&
                                        x.AnimationTo == SkeletonData.GetSpineAnimation(j).Name);
                            // An explicit mix for the ordered pair overrides the default, so an
                            // explicit zero disables blending for that pair even when a default
                            // mix is set.
                            var dur = mix != null ? mix.Duration : skeletonResource.DefaultMix;
                            // Because this threshold is lower than the entry test, a DefaultMix of
                            // 0.005 alone skips the loop, but with one explicit mix present every
                            // pair without its own entry gets 0.005.
                            if (dur > 0.001f)
                            {
                                StateData.SetMix(SkeletonData.GetSpineAnimation(i), SkeletonData.GetSpineAnimation(j),
                                    dur);
                            }
                        }
                    }
                }
            }
        }
    }
}
