using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.RuntimeSerialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Models
{
    /// <summary>
    /// A placed instance of a prefab scene: its children are copies of the prefab scene's items,
    /// its behaviour is the prefab scene's behaviour and the prefab-wide internal options are
    /// shared with the prefab scene.
    /// </summary>
    [GenerateBooster]
    public class Prefab : VisualObject, IPrefabContext
    {
        private readonly CompoundCollider _collider = new CompoundCollider();

        public Prefab()
        {
        }

        public Prefab(Layer layer, string name)
            : base(layer, name)
        {
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Prefab")]
        [BranoniaDisplayName("PrefabSceneName")]
        [BranoniaDescription("PrefabSceneName description")]
        [BranoniaTypeConverter("PrefabSceneName")]
        public string PrefabSceneName { get; set; }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public List<VisualObject> PrefabItems
        {
            get { return Childs; }
        }

        Matrix IPrefabContext.GetFullTransform()
        {
            return GetFullTransform();
        }

        protected override Collider GetCollider()
        {
            return _collider;
        }

        /// <summary>
        /// The prefab is hit wherever one of its items is.
        /// </summary>
        protected override void UpdateCollider()
        {
            _collider.SubColliders.Clear();
            foreach (var child in Childs)
            {
                if (child.Collider != null)
                    _collider.SubColliders.Add(child.Collider);
            }
        }

        public override Bounds GetSelfBounds()
        {
            var bounds = new Bounds();
            foreach (var child in Childs)
            {
                var childBounds = child.GetSelfBounds();
                if (childBounds.IsValid())
                {
                    bounds.Test(childBounds.Min);
                    bounds.Test(childBounds.Max);
                }
            }
            return bounds;
        }

        /// <summary>
        /// Per-frame hook of the behaviour, scheduled by the prefab's drawn items.
        /// </summary>
        public void UpdateFrame(CameraBase camera, IAbstractRenderer renderer)
        {
            if (!EnableBehavior)
                return;
            (BehaviorInstance as IUpdateFrameBehavior)?.UpdateFrame();
        }

        private PrefabScene FindPrefabScene()
        {
            if (string.IsNullOrEmpty(PrefabSceneName) || Package == null)
                return null;
            var scene = Package.Prefabs.FirstOrDefault(p => p.Name == PrefabSceneName);
            if (scene == null)
                scene = Package.Delegate?.RuntimeLoadPrefabScene?.Invoke(PrefabSceneName);
            return scene;
        }

        /// <summary>
        /// Rebuilds the items from the prefab scene named PrefabSceneName. Without reload the
        /// items are only built when the prefab has none yet.
        /// </summary>
        public void SynchronizeWithPrefabScene(bool reload)
        {
            SynchronizeWithPrefabSceneFast(FindPrefabScene(), reload);
        }

        public void SynchronizeWithPrefabSceneFast(PrefabScene prefabScene, bool reload)
        {
            Synchronize(prefabScene, reload, item => item.Clone() as VisualObject);
        }

        /// <summary>
        /// Like the fast path, but copies with the runtime serializer, sharing events and
        /// resources with the prefab scene instead of copying them.
        /// </summary>
        public void SynchronizeWithPrefabSceneModern(PrefabScene prefabScene, bool reload)
        {
            var config = new RuntimeSerializerConfig(new[] {typeof(Event), typeof(Resource)});
            Synchronize(prefabScene, reload, item => item.ModernClone(config));
        }

        private void Synchronize(PrefabScene prefabScene, bool reload, System.Func<VisualObject, VisualObject> clone)
        {
            if (prefabScene == null)
                return;

            if (reload || Childs.Count == 0)
            {
                foreach (var child in Childs.ToArray())
                    RemoveObject(child);

                foreach (var item in prefabScene.PrefabItems)
                {
                    var copy = clone(item);
                    if (copy == null)
                        continue;
                    copy.Layer = null;
                    AddObject(copy);
                }
                foreach (var child in Childs)
                    child.ForeachVisualObject(SyncComponentsForPrefab);
            }

            SynchronizeBehavior(prefabScene);
        }

        private void SyncComponentsForPrefab(VisualObject visual)
        {
            foreach (var component in visual.Components)
                component.SyncForPrefab(this);
        }

        /// <summary>
        /// The behaviour comes from the prefab scene; the internal options are the prefab scene's
        /// own instance, so all placed copies share them.
        /// </summary>
        private void SynchronizeBehavior(PrefabScene prefabScene)
        {
            if (Behavior != prefabScene.Behavior)
                Behavior = prefabScene.Behavior;

            var container = BehaviorOptions as IPrefabBehaviorInternalOptionsContainer;
            var sceneContainer = prefabScene.BehaviorOptions as IPrefabBehaviorInternalOptionsContainer;
            if (container != null && sceneContainer != null && sceneContainer.InternalOptions != null)
                container.InternalOptions = sceneContainer.InternalOptions;

            UpdateBehaviorOptionsSender();
        }
    }
}
