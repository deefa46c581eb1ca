/*
 * Queues texture loads and disposals from any thread and carries them out on whichever thread
 * calls Update, which drives the native content manager. EnqueueLoadTexture registers each image
 * path once in _map and records a pending entry in _allEnqueuedTextures. It then puts the path on
 * either the next-frame list or the throttled queue, and Update later hands each entry to
 * ContentManager.LoadImage. Update also runs queued actions and disposes textures that no pending
 * load or action still uses. Once nothing is left to load, Update releases the script states
 * returned by WaitForLoadingFinish. BeginLoading and EndLoading hold one native load session open
 * across several Update calls.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using llge;
using RenriNex.Engine.Content;
using RenriNex.Platform.Resources;
using RenriNex.Script;
using RenriNex.Utilities;
using RenriNex.Platform.Rendering.OpenGL.Content;

using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    public class ContentSystem : IContentAtlasMap
    {
        public readonly ContentManager ContentManager;
        /// <summary>
        /// Static, so it is shared by every ContentSystem: Update adds one for each image it hands
        /// to LoadImage and subtracts one for each entry it takes off the dispose list.
        /// </summary>
        public static int AliveTextures = 0;

        /// <summary>
        /// Set by BeginLoading and cleared by EndLoading; while it is true, Update skips its own
        /// StartLoad and FinishLoad so that loads from several frames share one session.
        /// </summary>
        private bool _loadingMode;
        /// <summary>
        /// Set by LoadTexturesAsync; the next Update loads the atlas textures, then clears
        /// IsExecuting and this field, which ends that await.
        /// </summary>
        private ScriptCommandState _loadTexturesState;

        public ContentSystem()
        {
            ContentManager = llge.llge.CreateContentManager();
        }

        /// <summary>
        /// Called at the start of every Update, so a changed setting takes effect on the next
        /// frame; a setting with no case here makes no UseCompression call and leaves the native
        /// choice as it was.
        /// </summary>
        public void ApplyPlatformCompression()
        {
            switch (Settings.Default.PlatformTextureCompressions)
            {
                case PlatformTextureCompressions.None:
                    llge.llge.UseCompression(TextureImage2dFormat.TFRgba8888);
                    break;

                case PlatformTextureCompressions.Pvrtc:
                    llge.llge.UseCompression(TextureImage2dFormat.TFPvrtc14);
                    break;

                case PlatformTextureCompressions.Atc:
                    llge.llge.UseCompression(TextureImage2dFormat.TFAtc);
                    break;

                case PlatformTextureCompressions.Etc2:
                    llge.llge.UseCompression(TextureImage2dFormat.TFEtc2);
                    break;

                case PlatformTextureCompressions.Dxt:
                    llge.llge.UseCompression(TextureImage2dFormat.TFDxt);
                    break;

                case PlatformTextureCompressions.Etc1:
                    llge.llge.UseCompression(TextureImage2dFormat.TFEtc1);
                    break;
            }
        }

        /// <summary>
        /// Maps an image path to the id returned by ContentManager.RegisterImage; entries are only
        /// added, and ClearQueues leaves them in place, so each path is registered once for the
        /// life of this object.
        /// </summary>
        private Dictionary<string, int> _map = new Dictionary<string, int>();
        /// <summary>
        /// Holds pending loads keyed by path, from enqueue until Update passes the entry to
        /// LoadImage; the presence of an entry is what makes a second enqueue of the same path
        /// return early.
        /// </summary>
        private readonly Dictionary<string, TextureImageContentEntry> _allEnqueuedTextures = new Dictionary<string, TextureImageContentEntry>();
        /// <summary>
        /// Paths that are all loaded by the next Update that does loading work, with no per-frame
        /// cap.
        /// </summary>
        private readonly List<string> _nextUpdateTextures = new List<string>();
        /// <summary>
        /// Run and cleared in Update right after the atlas step and before disposals.
        /// </summary>
        private readonly List<ContentUpdateAction> _nextUpdateActions = new List<ContentUpdateAction>();
        /// <summary>
        /// Paths that are loaded in enqueue order, at most 128 per Update.
        /// </summary>
        private readonly Queue<string> _enqueuedTextures = new Queue<string>();
        /// <summary>
        /// Textures to be disposed during the next Update; the Contains check keeps each texture in
        /// the list at most once.
        /// </summary>
        private readonly List<TextureImage2d> _disposeList = new List<TextureImage2d>();
        private readonly List<RenderTarget2d> _disposeRenderTargetList = new List<RenderTarget2d>();
        /// <summary>
        /// Maps each loaded native texture to the path it was last loaded from; Update removes the
        /// entry when it disposes that texture.
        /// </summary>
        private readonly Dictionary<TextureImage2d, string> _allList = new Dictionary<TextureImage2d, string>();
        /// <summary>
        /// States from WaitForLoadingFinish; all of them are released together on the first Update
        /// that finds no work pending.
        /// </summary>
        private List<ScriptCommandState> _loadingStates = new List<ScriptCommandState>();
        /// <summary>
        /// Actions added by AddUpdateAction. Their presence counts as pending work, and they are
        /// searched so that textures they still write are not disposed.
        /// </summary>
        private List<ContentUpdateAction> _actions = new List<ContentUpdateAction>();
        /// <summary>
        /// Run first in every Update.
        /// </summary>
        private List<ContentUpdateAction> _actionsBeforeUpdate = new List<ContentUpdateAction>();
        /// <summary>
        /// Run at the end of every Update, whichever branch it takes.
        /// </summary>
        private List<ContentUpdateAction> _actionsAfterUpdate = new List<ContentUpdateAction>();

        public void StartAtlasBuild()
        {
            this.ContentManager.StartAtlasBuild();
        }

        public void FinishAtlasBuild()
        {
            this.ContentManager.FinishAtlasBuild();
        }

        /// <summary>
        /// Folder that AddRect joins in front of each atlas file name.
        /// </summary>
        public string ContentPath = "";

        #region Public Methods

        /// <summary>
        /// Destruction is deferred until Update. A null target is ignored, and a target that is
        /// already queued is not added a second time.
        /// </summary>
        public void EnqueueDisposeRenderTarget(RenderTarget2d renderTarget)
        {
            if (renderTarget == null) return;

            lock (_disposeRenderTargetList)
            {
                if (!_disposeRenderTargetList.Contains(renderTarget))
                {
                    _disposeRenderTargetList.Add(renderTarget);
                }
            }
        }

        public void EnqueueDisposeTexture(TextureImage2d image)
        {
            if (image == null) return;

            lock (_disposeList)
            {
                if (!_disposeList.Contains(image))
                {
                    _disposeList.Add(image);
                }
            }
        }

        public void CheckExisting(string imagePath)
        {
        }

        /// <summary>
        /// Queues a load into a texture the caller made. The first call for a path wins, and later
        /// calls return without queuing, even when they pass a different texture. The recorded
        /// entry has width and height 0 and format TQFNone, and these values go to LoadImage
        /// unchanged.
        /// </summary>
        public void EnqueueLoadTexture(string imagePath, TextureImage2d nativeTexture, TextureLoadingType loadingType)
        {
            CheckExisting(imagePath);

            // A None request returns before the path is registered or recorded.
            if (loadingType == TextureLoadingType.None) { return; }

            // The ContainsKey check means RegisterImage runs once per path, even though
            // registration comes before the duplicate check below.
            lock (_map)
            {
                if (!_map.ContainsKey(imagePath))
                {
                    var map = ContentManager.RegisterImage(imagePath);
                    _map.Add(imagePath, map);
                }
            }

            lock (_allEnqueuedTextures)
            {
                if (!_allEnqueuedTextures.ContainsKey(imagePath))
                {
                    _allEnqueuedTextures.Add(imagePath, new TextureImageContentEntry()
                    {
                        ImageInstance = nativeTexture,
                        Width = 0,
                        Height = 0,
                        Format = TextureQueryFormat.TQFNone
                    });
                }
                else
                    return;
            }

            if (loadingType == TextureLoadingType.Enqueue)
            {
                lock (_enqueuedTextures)
                    _enqueuedTextures.Enqueue(imagePath);
            }
            else if (loadingType == TextureLoadingType.NextFrame)
            {
                lock (_nextUpdateTextures)
                    _nextUpdateTextures.Add(imagePath);
            }
        }

        /// <summary>
        /// Creates the native texture itself and queues its load. While a load for the path is
        /// still pending, this returns the pending texture, so two callers share one texture. Once
        /// Update has taken the entry, a new call creates and queues a fresh texture.
        /// </summary>
        public TextureImage2d EnqueueLoadTexture(string imagePath, int w, int h, TextureFormat format, bool useFilter, TextureLoadingType loadingType)
        {
            CheckExisting(imagePath);

            // Returns null for None, without registering the path or creating a texture.
            if (loadingType == TextureLoadingType.None) { return null; }

            TextureImage2d nativeTexture = null;

            lock (_map)
            {
                if (!_map.ContainsKey(imagePath))
                {
                    var map = ContentManager.RegisterImage(imagePath);
                    _map.Add(imagePath, map);
                }
            }

            lock (_allEnqueuedTextures)
            {
                if (_allEnqueuedTextures.ContainsKey(imagePath))
                {
                    return _allEnqueuedTextures[imagePath]?.ImageInstance;
                }

                // The texture is created inside the lock, so two concurrent callers cannot both
                // create one for the same path.
                nativeTexture = RenderFactory.NativeFactory.CreateTextureImage2d(false, useFilter);

                _allEnqueuedTextures.Add(imagePath, new TextureImageContentEntry()
                {
                    ImageInstance = nativeTexture,
                    Width = w,
                    Height = h,
                    Format = TextureImageContentEntry.GetTextureQueryFormat(format)
                });
            }

            if (loadingType == TextureLoadingType.Enqueue)
            {
                lock (_enqueuedTextures)
                    _enqueuedTextures.Enqueue(imagePath);
            }
            else if (loadingType == TextureLoadingType.NextFrame)
            {
                lock (_nextUpdateTextures)
                    _nextUpdateTextures.Add(imagePath);
            }

            return nativeTexture;
        }

        /// <summary>
        /// Runs the actions in list order and then empties the list, all under its lock; an action
        /// added from another thread during the run waits for the lock and runs in a later call.
        /// </summary>
        private void ExecuteActions(List<ContentUpdateAction> actions)
        {
            lock (actions)
            {
                foreach (var action in actions) { action.Execute(); }
                actions.Clear();
            }
        }

        /// <summary>
        /// The order of steps matters: before-actions, the atlas load, next-update actions,
        /// disposals, and then the pending check. When no work remains, it runs the after-actions,
        /// releases waiting states and returns early. Otherwise it loads every next-frame path and
        /// up to 128 queued paths inside one load session, then runs the after-actions.
        /// </summary>
        public void Update()
        {
            // Compression is set before any LoadImage call in this frame.
            ApplyPlatformCompression();
            
            ExecuteActions(_actionsBeforeUpdate);

            // Atlas    
            if (_loadTexturesState != null)
            {
                ContentManager.GetContentAtlasMap().LoadTextures();
                _loadTexturesState.IsExecuting = false;
                _loadTexturesState = null;
            }

            lock (_nextUpdateActions)
            {
                foreach (var action in _nextUpdateActions)
                {
                    action.Execute();
                }
                _nextUpdateActions.Clear();
            }

            // Stays true only if both path lists are empty, ContentManager.Update returns true and
            // _actions was empty when checked.
            var shouldFinishLoading = true;

            lock (_disposeList)
            {
                foreach (var disposeImage in _disposeList)
                {
                    AliveTextures--;

                    if (disposeImage != null)
                    {
                        // A texture is kept while a pending update action or a pending load entry
                        // refers to it. A match is either the same reference or an equal
                        // ClassInstance, so two wrappers with the same ClassInstance count as one
                        // texture.
                        var bIsReferenced = false;

                        lock (_actions)
                        {
                            foreach (var action in _actions)
                            {
                                var updateTextureAction = action as ContentUpdateTextureAction;

                                if (updateTextureAction != null)
                                {
                                    var image = updateTextureAction.GetTexture()?.NativeTexture;
                                        
                                    if (image != null)
                                    {
                                        if (disposeImage == image)
                                        {
                                            bIsReferenced = true;
                                            break;
                                        }

                                        if (disposeImage.ClassInstance == image.ClassInstance)
                                        {
                                            bIsReferenced = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        lock (_allEnqueuedTextures)
                        {
                            foreach (var enqueuedEntry in _allEnqueuedTextures)
                            {
                                var imageInstance = enqueuedEntry.Value.ImageInstance;

                                if (imageInstance != null)
                                {
                                    if (disposeImage == imageInstance)
                                    {
                                        bIsReferenced = true;
                                        break;
                                    }

                                    if (disposeImage.ClassInstance == imageInstance.ClassInstance)
                                    {
                                        bIsReferenced = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // A kept texture is not requeued, because _disposeList is cleared below in
                        // either case.
                        if (!bIsReferenced)
                        {
                            disposeImage.Cleanup();
                            disposeImage.Dispose();
                            _allList.Remove(disposeImage);
                        }
                    }
                }
                _disposeList.Clear();
            }

            lock (_disposeRenderTargetList)
            {
                foreach (var disposerenderTarget in _disposeRenderTargetList)
                {
                    if (disposerenderTarget != null)
                    {
                        disposerenderTarget.Cleanup();
                        disposerenderTarget.Dispose();
                    }
                }
                _disposeRenderTargetList.Clear();
            }

            lock (_nextUpdateTextures)
            {
                if (_nextUpdateTextures.Count > 0)
                {
                    shouldFinishLoading = false;
                }
            }

            lock (_enqueuedTextures)
            {
                if (_enqueuedTextures.Count > 0)
                {
                    shouldFinishLoading = false;
                }
            }

            // This call is made every frame that reaches this point, and a false result counts as
            // loading still in progress.
            if (!ContentManager.Update())
            {
                shouldFinishLoading = false;
            }

            lock (_actions)
            {
                // Actions present here mark the frame as still loading even though they all run
                // just below, so finishing happens on a later Update that finds nothing.
                if (_actions.Count > 0)
                {
                    shouldFinishLoading = false;
                }

                foreach (var action in _actions)
                {
                    action.Execute();
                }

                _actions.Clear();
            }

            if (shouldFinishLoading)
            {
                ExecuteActions(_actionsAfterUpdate);

                lock (_loadingStates)
                {
                    if (_loadingStates.Count > 0)
                    {
                        // Clearing IsExecuting is what ends each wait that WaitForLoadingFinish
                        // started.
                        var states = _loadingStates.ToArray();
                        _loadingStates.Clear();

                        foreach (var state in states)
                        {
                            state.IsExecuting = false;
                        }
                    }
                }

                return;
            }

            // Outside loading mode, each Update that has work opens its own session here and
            // closes it after the loads.
            if (!_loadingMode)
            {
                ContentManager.StartLoad();
            }

            // Both variables are reused by the next-frame loop and the queue loop.
            TextureImage2d nativeTexture = null;
            TextureImageContentEntry entry = null;

            lock (_nextUpdateTextures)
            {
                foreach (var nextUpdateTexture in _nextUpdateTextures)
                {
                    var map = 0;

                    lock (_map)
                    {
                        // Both enqueue methods fill _map before they list a path, so this lookup
                        // finds the id.
                        map = _map[nextUpdateTexture];
                    }

                    lock (_allEnqueuedTextures)
                    {
                        // A path whose entry is gone, for example after ClearQueues, is skipped.
                        if (!_allEnqueuedTextures.TryGetValue(nextUpdateTexture, out entry))
                        {
                            continue;
                        }
                        nativeTexture = entry.ImageInstance;
                        _allEnqueuedTextures.Remove(nextUpdateTexture);
                    }

                    AliveTextures++;
                    // A texture reused for another image keeps only its latest path.
                    if (!_allList.ContainsKey(nativeTexture))
                    {
                        _allList.Add(nativeTexture, nextUpdateTexture);
                    }
                    else
                    {
                        _allList[nativeTexture] = nextUpdateTexture;
                    }
                    Log.Instance.Message("loading image " + nextUpdateTexture);
                    ContentManager.LoadImage(map, nativeTexture, entry.Width, entry.Height, entry.Format);
                }

                _nextUpdateTextures.Clear();
            }

            // Limits queued loads per Update: with 300 queued paths, three Updates load 128, 128
            // and 44.
            const int numPerUpdate = 128;

            for (var i = 0; i < numPerUpdate; i++)
            {
                string imagePath = null;

                lock (_enqueuedTextures)
                {
                    if (_enqueuedTextures.Count > 0)
                    {
                        imagePath = _enqueuedTextures.Dequeue();

                    }
                }

                if (imagePath != null)
                {
                    var map = 0;

                    lock (_map)
                    {
                        map = _map[imagePath];
                    }

                    lock (_allEnqueuedTextures)
                    {
                        if (!_allEnqueuedTextures.TryGetValue(imagePath, out entry))
                        {
                            // A skipped path still uses up one of the 128 slots for this Update.
                            continue;
                        }
                        nativeTexture = entry.ImageInstance;
                        _allEnqueuedTextures.Remove(imagePath);
                    }

                    AliveTextures++;
                    if (!_allList.ContainsKey(nativeTexture))
                    {
                        _allList.Add(nativeTexture, imagePath);
                    }
                    else
                    {
                        _allList[nativeTexture] = imagePath;
                    }
                    ContentManager.LoadImage(map, nativeTexture, entry.Width, entry.Height, entry.Format);

                }
            }

            if (!_loadingMode)
            {
                ContentManager.FinishLoad();
            }

            // After-actions therefore run on every Update, not only on the frame that finishes.
            ExecuteActions(_actionsAfterUpdate);
        }

        /// <summary>
        /// The returned state keeps executing until the first Update that finds nothing pending.
        /// </summary>
        public ScriptCommandState WaitForLoadingFinish()
        {
            var state = new ScriptCommandState { IsExecuting = true };

            lock (_loadingStates)
            {
                _loadingStates.Add(state);
            }

            return state;
        }

        /// <summary>
        /// Opens a native load session that lasts across Update calls until EndLoading.
        /// </summary>
        public void BeginLoading()
        {
            _loadingMode = true;
            ContentManager.StartLoad();
        }

        public void EndLoading()
        {
            _loadingMode = false;
            ContentManager.FinishLoad();
        }

        /// <summary>
        /// Drops pending loads and actions without loading or running them. Textures created for
        /// dropped entries are not disposed here. _map, the dispose lists and the before and after
        /// lists are left unchanged.
        /// </summary>
        public void ClearQueues()
        {
            lock (_allEnqueuedTextures)
            {
                _allEnqueuedTextures.Clear();
            }

            lock (_enqueuedTextures)
            {
                _enqueuedTextures.Clear();
            }

            lock (_nextUpdateTextures)
            {
                _nextUpdateTextures.Clear();
            }

            lock (_nextUpdateActions)
            {
                _nextUpdateActions.Clear();
            }

            lock (_actions)
            {
                _actions.Clear();
            }
        }

        /// <summary>
        /// The action runs in the pending step of the next Update, and it also delays finishing by
        /// one frame.
        /// </summary>
        public void AddUpdateAction(ContentUpdateAction action)
        {
            lock (_actions)
            {
                _actions.Add(action);
            }
        }

        public void Reset()
        {
            this.ContentManager.GetContentAtlasMap().ResetMap();
        }

        /// <summary>
        /// Uses Path.Combine, so a rooted fileName replaces ContentPath instead of being joined to
        /// it.
        /// </summary>
        public void AddRect(string fileName, int pageIndex, int x, int y, int width, int height)
        {
            this.ContentManager.GetContentAtlasMap().AddRect(Path.Combine(this.ContentPath, fileName), pageIndex, x, y, width, height);
        }

        /// <summary>
        /// The task completes when a later Update has loaded the atlas textures and cleared the
        /// state.
        /// </summary>
        public async Task LoadTexturesAsync()
        {
            this._loadTexturesState = new ScriptCommandState { IsExecuting = true };
            await this._loadTexturesState;
        }

        public void ReloadImages()

        {
        }

        #endregion
    }


    #region Abstract Class

    /// <summary>
    /// A unit of work that ContentSystem runs from Update, in the list it was queued on.
    /// </summary>
    public abstract class ContentUpdateAction
    {
        #region Methods

        public abstract void Execute();

        #endregion
    }

    #endregion
}
