using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
#if UNITY
#endif

namespace RenriNex.Objects.Models.Abstracts {
    public class ResourceLinker: IResourceLinker, IChangedRiser {

        public ResourceLinker(object source, IChangedRiser riser, DataPackage package) {
            this._source = source;
            _riser = riser ?? source as IChangedRiser;
            this._package = package;
        }

        private object _source;
        private readonly IChangedRiser _riser;
        private readonly DataPackage _package;

        public virtual IEnumerable<IResourceLinker> GetSubLinkers() { return new IResourceLinker[0] { }; }

        public virtual IEnumerable<Resource> GetResources() {
            var props = _source.GetType().GetRuntimeProperties().
                Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            var ls = new List<Resource>();
            foreach (var prop in props.ToArray()) {
                var res = prop.GetValue(_source) as Resource;
                var renewed = res;
                Resource.Renew(ref renewed, this._package);
                if (renewed != res) {
                    prop.SetValue(_source, renewed);
                }
                ls.Add(renewed);
            }
            foreach (var item in GetSubLinkers()) {
                ls.AddRange(item.GetResources());
            }
            return ls;
        }

        public virtual void UpdateResourceLink(Resource resource) {
            var props = _source.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            foreach (var prop in props.ToArray()) {
                var res = prop.GetValue(_source) as Resource;
                if (res != null) {
                    var corrected = res;
                    if (corrected.ResourceFile == resource.ResourceFile && corrected.Name == resource.Name)
                        corrected = resource;
                    if (corrected != res) {
                        prop.SetValue(_source, corrected);
                    }
                }
            }
            foreach (var item in GetSubLinkers()) {
                item.UpdateResourceLink(resource);
            }
        }

        public virtual void UpdateResourceValue(UpdateResourceValueArgs e) {
            var prevResource = e.Resource;
            var newResource = e.NewResource;
            var props = _source.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            foreach (var prop in props.ToArray()) {
                if ((Resource)prop.GetValue(_source) == prevResource) {
                    prop.SetValue(_source, newResource);
                }
            }
            foreach (var item in GetSubLinkers()) {
                item.UpdateResourceValue(e);
            }
        }

        public virtual void OnRemoveResource(Resource resource) {
            var props = _source.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            bool changed = false;
            foreach (var prop in props.ToArray()) {
                var res = prop.GetValue(_source) as Resource;
                if (resource == res) {
                    prop.SetValue(_source, null);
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
            var props = _source.GetType().GetRuntimeProperties().Where(p => p.CanRead && p.CanWrite && (p.PropertyType == typeof(Resource) || p.PropertyType.GetTypeInfo().IsSubclassOf(typeof(Resource))));
            bool changed = false;
            foreach (var prop in props.ToArray()) {
                var res = prop.GetValue(_source) as Resource;
                if (resource == res) {
                    prop.SetValue(_source, resource);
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

        public void RiseChanged() {
            if (this._riser != null)this._riser.RiseChanged();
        }



    }

}
