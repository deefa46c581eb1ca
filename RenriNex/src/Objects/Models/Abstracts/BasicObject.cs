/*
 * Base model object that carries an id, a name, per-UI-model user data and a saved state snapshot,
 * and keeps its Resource-typed properties in step with resource changes through reflection. Change
 * notifications go through the owning DataPackage's delegate for the object's runtime type, and
 * nothing is raised while Package is null. Each resource method scans every readable and writable
 * property typed Resource or a subclass, acts on the matches, then recurses into GetSubLinkers.
 * GetSubLinkers is empty by default, so subclasses extend the walk through it. Reset only restores
 * state after SaveLocalState has stored a snapshot.
 */
using RenriNex.Core;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Boost;


using RenriNex.Objects.Models.Resources;
using RenriNex.Utilities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Models.Abstracts {

    [GenerateBooster]
    public abstract class BasicObject : IResourceLinker, INamed, IId, IChangedRiser {
        public abstract DataPackage Package { get; }

        public const int FramesForLazy = 2;


        /// <summary>
        /// Keyed by a UI model object so several views can each attach their own value; created on
        /// the first SetUIUserData call.
        /// </summary>
        private Dictionary<object, object> _uiUserData;
        /// <summary>
        /// A null result means there is no entry, because SetUIUserData removes the entry instead
        /// of storing null.
        /// </summary>
        public object GetUIUserData(object model) {
            if (this._uiUserData == null) return null;
            if (!this._uiUserData.ContainsKey(model)) return null;
            return this._uiUserData[model];

        }
        public void SetUIUserData(object model, object value) {
            if (this._uiUserData == null) this._uiUserData = new Dictionary<object, object>();
            // A null value deletes the entry, which keeps GetUIUserData's null result meaning
            // absent.
            if (value == null) {
                if (this._uiUserData.ContainsKey(model)) this._uiUserData.Remove(model);
                return;
            }
            // Adds a new key or overwrites the value of an existing one.
            if (this._uiUserData.ContainsKey(model) == false) this._uiUserData.Add(model, value);
            else this._uiUserData[model] = value;
        }




        [BranoniaBrowsable(false)]
        public ObjectsMetaData MetaData { get; set; }
        [BranoniaBrowsable(false)]
        public virtual bool IsLazy { get { return false; } }
        public EventHandler BecameLazy;
        protected IObjectsSource StateSource;
        protected byte[] StateBytes;
        /// <summary>
        /// Holds the snapshot made by SaveLocalState and stays null until then, so Reset does
        /// nothing before the first save.
        /// </summary>
        protected object StateClone;

        protected BasicObject() {
        }

        protected BasicObject(string name) {
            this.Name = name;
        }



        /// <summary>
        /// Copies the members of the snapshot back into this instance; the lite flag is not read
        /// here.
        /// </summary>
        public virtual void Reset(bool lite = false) {
            if (this.StateClone != null) {
                BranoniaFastSerializer.Instance.CloneMembers(this.StateClone, this, CloneParameters.MembersOnly);
            }

        }

        public virtual void SaveLocalState(bool lite = false) {

            // The snapshot is a new instance of the same runtime type from the serializer, and
            // this object's members are then copied into it; each call replaces the previous
            // snapshot.
            this.StateClone = BranoniaFastSerializer.Instance.Instanciate(this);
            BranoniaFastSerializer.Instance.CloneMembers(this, this.StateClone, CloneParameters.MembersOnly);
        }



        /// <summary>
        /// Every instance gets a new GUID string when it is constructed; the setter lets callers
        /// replace it.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();

        [BranoniaBrowsable(false)]
        public string Id {
            get { return _id; }
            set { _id = value; }
        }
        string _name = string.Empty;

        [BranoniaCategory("Global Information")]
        [BranoniaDescription("Name description")]
        [BranoniaDisplayName("Name")]
        [BranoniaBrowsable(true)]
        public string Name {
            get { return _name; }
            set {
                // The hook runs before the field is assigned, so an override sees the old value in
                // both Name and prevName; it runs even when the new name equals the old one.
                this.OnNameChanging(this._name, value);
                _name = value;
            }
        }
        public virtual void SetName(string name) {
            this.Name = name;
        }

        public virtual void OnNameChanging(string prevName, string newName) {
        }

        [BranoniaDescription("TypeName description")]
        [BranoniaDisplayName("TypeName")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global Information")]
        public string TypeName {
            get {
                // Uses the runtime type, so a subclass reports its own short name, not
                // BasicObject.
                return this.GetType().Name;
            }
        }


        public virtual BasicObject Clone() {
            // The as cast yields null if the serializer's result is not a BasicObject.
            return BranoniaFastSerializer.Instance.Clone(this, CloneParameters.Default) as BasicObject;
        }

        public BasicObject CloneWithoutNewIdsGeneration() {
            var instance = BranoniaSerializer.Instance;
            // The bytes are copied into a second stream so reading starts at position zero; after
            // writing, the first stream's position is at its end.
            var ms = new System.IO.MemoryStream();
            instance.Serialize(this, ms, true);
            var ms2 = new System.IO.MemoryStream(ms.ToArray());
            return instance.Deserialize(ms2, false, null, false) as BasicObject;
        }

        /// <summary>
        /// Uses the same in-memory round trip as CloneWithoutNewIdsGeneration but returns the
        /// deserialize container instead of the object.
        /// </summary>
        public DeserializeContainer CloneContainerWithoutNewIdsGeneration() {
            var instance = BranoniaSerializer.Instance;
            var ms = new System.IO.MemoryStream();
            instance.Serialize(this, ms, true);
            var ms2 = new System.IO.MemoryStream(ms.ToArray());
            return instance.DeserializeContainer(ms2, false, null, false);
        }


        /// <summary>
        /// This method, RiseChanged, RiseAdd and RiseRemoved look up the delegate for the runtime
        /// type on every call and do nothing while the object has no Package.
        /// </summary>
        public virtual void RiseChange() {

            if (this.Package != null)
                this.Package.Delegate.GetDelegate(this.GetType()).RiseChange(this.Package, this);
        }
        [BranoniaBrowsable(true)]
        public virtual void RiseChanged() {

            if (this.Package != null)
                this.Package.Delegate.GetDelegate(this.GetType()).RiseChanged(this.Package, this);
        }
        [BranoniaBrowsable(true)]
        public void RiseAdd() {
            if (this.Package != null)
                this.Package.Delegate.GetDelegate(this.GetType()).RiseAdd(this.Package, this);
        }
        [BranoniaBrowsable(true)]
        public void RiseRemoved() {
            if (this.Package != null)this.Package.Delegate.GetDelegate(this.GetType()).RiseRemoved(this.Package, this);
        }

        public virtual void Update(float time) {
        }

        public virtual void UpdateOnce(float time) {
        }

		public override string ToString() {
			return this.Name;
		}

        public virtual IEnumerable<Event> GetEvents() {
            
            // Collects the value of every readable and writable property typed Event or a
            // subclass, in reflection order; a property that holds null adds a null entry.
            var props = this.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Event) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Event))));
            var events = new List<Event>();
            foreach (var prop in props) {
                var e = prop.GetValue(this) as Event;
                events.Add(e);
            }
            return events;
        }


        /// <summary>
        /// The resource methods below recurse into whatever a subclass returns here.
        /// </summary>
        public virtual IEnumerable<IResourceLinker> GetSubLinkers() { return new IResourceLinker[0] { }; }

        /// <summary>
        /// Static so that any object can be scanned, not only a BasicObject; a null container gives
        /// an empty list.
        /// </summary>
        public static IEnumerable<Resource> GetResourcesWithReflection(object resourcesContainer, DataPackage package) {
            var ls = new List<Resource>();
            if (resourcesContainer == null) return ls;
            var props = resourcesContainer.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            foreach (var prop in props.ToArray()) {        
                var res = prop.GetValue(resourcesContainer) as Resource;
                var renewed = res;
                // Renew may swap the reference. When it reports success and gives a different
                // instance, the property is written back so the container points at the renewed
                // resource.
                if (Resource.Renew(ref renewed, package) && renewed != res) {
                    prop.SetValue(resourcesContainer, renewed);
                }
                // The list gets the renewed value, and may include nulls.
                ls.Add(renewed);
            }

        
            return ls;
        }

        public virtual IEnumerable<Resource> GetResources() {

            var ls = new List<Resource>();
            // The object's own properties come first, then each sub-linker's resources are
            // appended in order; duplicates are kept.
            ls.AddRange(GetResourcesWithReflection(this, Package));
            foreach (var item in GetSubLinkers()) {
                ls.AddRange(item.GetResources());
            }
            return ls;
        }

        /// <summary>
        /// Matches by ResourceFile and Name instead of by reference, so a reloaded resource object
        /// replaces any property that holds the same file and name. Properties that hold null are
        /// skipped.
        /// </summary>
        public virtual void UpdateResourceLink(Resource resource) {
            var props = this.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            foreach (var prop in props.ToArray()) {
                var res = prop.GetValue(this) as Resource;
                if (res != null) {
                    var corrected = res;
                    if (corrected.ResourceFile == resource.ResourceFile && corrected.Name == resource.Name)
                        corrected = resource;
                    if (corrected != res) {

                        prop.SetValue(this, corrected);
                    }
                }
            }
            foreach (var item in GetSubLinkers()) {
                item.UpdateResourceLink(resource);
            }
        }

        /// <summary>
        /// Every property whose value equals e.Resource receives e.NewResource, and the same
        /// arguments are then passed to each sub-linker.
        /// </summary>
        public virtual void UpdateResourceValue(UpdateResourceValueArgs e) {
            var prevResource = e.Resource;
            var newResource = e.NewResource;
            var props = this.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            foreach (var prop in props.ToArray()) {
                if ((Resource)prop.GetValue(this) == prevResource) {
                    try {
                        prop.SetValue(this, newResource);
                    } catch (Exception ex) {
                        // The log uses IPath.Path when present and falls back to Name. The write
                        // is then tried once more, and a second failure is swallowed so the
                        // remaining properties and sub-linkers are still processed.
                        var path = (this as IPath)?.Path ?? Name;
                        Log.Instance.Error(string.Format("set property error: {0} -> {1}", path, prop.Name));
                        Log.Instance.Exception(ex);

						try {
							prop.SetValue(this, newResource);
						} catch {
						}

                    }
                }
            }
            foreach (var item in GetSubLinkers()) {
                item.UpdateResourceValue(e);
            }

        }
        /// <summary>
        /// Static form for arbitrary objects, with the same replace, log and retry steps but no
        /// sub-linker recursion. The logged path is null unless the object implements IPath.
        /// </summary>
        public static void UpdateInstanceResourceValue(object This, UpdateResourceValueArgs e) {
            if (This == null) return;
            var prevResource = e.Resource;
            var newResource = e.NewResource;
            var props = This.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            foreach (var prop in props.ToArray()) {
                if ((Resource)prop.GetValue(This) == prevResource) {
                    try {
                        prop.SetValue(This, newResource);
                    } catch (Exception ex) {
                        var path = (This as IPath)?.Path;
                        Log.Instance.Error(string.Format("set property error: {0} -> {1}", path, prop.Name));
                        Log.Instance.Exception(ex);

                        try {
                            prop.SetValue(This, newResource);
                        } catch {
						}

                    }
                }
            }
        }

        /// <summary>
        /// Sets every matching property to null and raises RiseChanged once if any matched.
        /// Sub-linkers are called afterwards and raise their own notifications.
        /// </summary>
        public virtual void OnRemoveResource(Resource resource) {
            var props = this.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            bool changed = false;
            foreach (var prop in props.ToArray()) {
                var res = prop.GetValue(this) as Resource;
                if (resource == res) {
                    prop.SetValue(this, null);
                    changed = true;
                }
            }
            if (changed) {
                RiseChanged();
            }
            foreach (var item in GetSubLinkers()) {
                item.OnRemoveResource(resource);
            }
        }

        public virtual void OnUpdateResource(Resource resource) {
            var props = this.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            bool changed = false;
            foreach (var prop in props.ToArray()) {
                var propRes = prop.GetValue(this) as Resource;
                // Also matches on Id, so a different instance with the same Id replaces the stored
                // one. Changed is set even when the same reference is written back.
                if (resource == propRes || (resource != null && propRes != null && resource.Id == propRes.Id)) {
                    prop.SetValue(this, resource);
                    changed = true;
                }
            }
            if (changed) {
                RiseChanged();
            }
            foreach (var item in GetSubLinkers()) {
                item.OnUpdateResource(resource);
            }

        }

    }

}
