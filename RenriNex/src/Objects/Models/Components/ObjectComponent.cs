using System;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// A named part attached to a scene object (or a scene): sound, animation, physics fixture,
    /// image... It lives in its owner's Components list and reaches the package and scene through
    /// the owner.
    /// </summary>
    public abstract class ObjectComponent : BasicSceneObject
    {
        protected ObjectComponent()
        {
            Visible = true;
        }

        protected ObjectComponent(string name)
            : base(name)
        {
            Visible = true;
        }

        /// <summary>
        /// The owner; set by BasicSceneObject.AddComponent and cleared on removal.
        /// </summary>
        [BranoniaBrowsable(false)]
        public BasicSceneObject Object { get; set; }

        [BranoniaBrowsable(false)]
        public bool Expanded { get; set; }

        [BranoniaBrowsable(false)]
        public bool Visible { get; set; }

        [BranoniaBrowsable(false)]
        public bool Locked { get; set; }

        public override DataPackage Package
        {
            get { return Object == null ? null : Object.Package; }
        }

        public override BasicScene ActualScene
        {
            get { return Object == null ? null : Object.ActualScene; }
        }

        [BranoniaBrowsable(false)]
        public BasicScene Scene
        {
            get { return ActualScene; }
        }

        public override bool IsEnabled
        {
            get { return Object == null || Object.IsEnabled; }
        }

        /// <summary>
        /// Loads the component's assets; called for every component when its owner loads.
        /// </summary>
        public virtual void Load(LoadArgs args)
        {
        }

        /// <summary>
        /// Releases what Load took from the loader.
        /// </summary>
        public virtual void Unload(IComponentsLoader content)
        {
        }

        /// <summary>
        /// Runs once the component has been added to its owner's list.
        /// </summary>
        public virtual void AfterAdd()
        {
        }

        /// <summary>
        /// Called on the components of a prefab's fresh copies, to point references that named
        /// objects of the prefab scene at the prefab's own copies.
        /// </summary>
        public virtual void SyncForPrefab(Prefab prefab)
        {
        }

        /// <summary>
        /// The owner types the editor offers this component for; null means any.
        /// </summary>
        public virtual Type[] GetSupportedClasses()
        {
            return null;
        }
    }

    /// <summary>
    /// A component whose owner is known to be a T.
    /// </summary>
    public abstract class ObjectComponent<T> : ObjectComponent where T : BasicSceneObject
    {
        protected ObjectComponent()
        {
        }

        protected ObjectComponent(string name)
            : base(name)
        {
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public T Source
        {
            get { return Object as T; }
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] {typeof(T)};
        }
    }
}
