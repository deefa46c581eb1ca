using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using UIStyleItem = RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Maps the objects that files refer to by url (resources, events, styles, scenes) to their
    /// url strings and back. Urls are "resource:" + path, "event:" + script url, "style:" + path
    /// and the scene's schema ("game:", "gui:", "splash:") + name.
    /// </summary>
    public class BranoniaStringConverter : IUrlsConverter
    {
        public const string ResourceSchema = "resource:";
        public const string EventSchema = "event:";
        public const string EventIdSchema = "event#";
        public const string StyleSchema = "style:";

        public static BranoniaStringConverter Default = new BranoniaStringConverter();

        private readonly Dictionary<string, object> _map = new Dictionary<string, object>();

        /// <summary>
        /// Set by InvalidateMaps: the package is mapped again the first time a url is not found.
        /// </summary>
        private DataPackage _invalidPackage;

        public string ToBranoniaUrl(object item)
        {
            if (item == null)
                return null;
            var text = item as string;
            if (text != null)
                return text;
            var scene = item as BasicScene;
            if (scene != null)
                return scene.GetPathSchema() + scene.Path;
            var ev = item as Event;
            if (ev != null)
            {
                if (!string.IsNullOrEmpty(ev.Path))
                    return EventSchema + ev.Path;
                return ev.Id == null ? null : EventIdSchema + ev.Id;
            }
            var path = item as IPath;
            if (path == null)
                return null;
            if (item is Resource)
                return ResourceSchema + path.Path;
            if (item is UIStyleItem)
                return StyleSchema + path.Path;
            return path.Path;
        }

        public string ToUrl(object item)
        {
            return ToBranoniaUrl(item);
        }

        /// <summary>
        /// Null when nothing mapped has this url.
        /// </summary>
        public object ToObject(string item)
        {
            if (item == null)
                return null;
            lock (_map)
            {
                object value;
                if (_map.TryGetValue(item, out value))
                    return value;
                if (_invalidPackage == null)
                    return null;
                var package = _invalidPackage;
                _invalidPackage = null;
                MapPackage(package, false);
                _map.TryGetValue(item, out value);
                return value;
            }
        }

        public void ClearMap()
        {
            lock (_map)
            {
                _map.Clear();
                _invalidPackage = null;
            }
        }

        /// <summary>
        /// Maps each resource and everything under it; overwrite makes these win over objects
        /// already mapped to the same url.
        /// </summary>
        public void MapResources(List<Resource> resources, bool overwrite)
        {
            if (resources == null)
                return;
            lock (_map)
            {
                foreach (var resource in resources)
                {
                    if (resource != null)
                        resource.Foreach<bool>((r, o) => Map(r, o), overwrite);
                }
            }
        }

        /// <summary>
        /// The events of a bus being loaded win over events mapped before under the same url.
        /// </summary>
        public void MapEvents(EventBus bus)
        {
            if (bus == null)
                return;
            lock (_map)
            {
                foreach (var busEvent in bus)
                {
                    if (busEvent != null)
                        Map(busEvent.EventHandler, true);
                }
            }
        }

        public void MapEvents(BasicScene scene)
        {
            if (scene == null)
                return;
            lock (_map)
            {
                Map(scene, true);
                MapEvents(scene.GetEventBus());
            }
        }

        /// <summary>
        /// Maps everything in the package afresh.
        /// </summary>
        public void MapBranoniaObjectsToUrls(DataPackage package)
        {
            lock (_map)
            {
                _map.Clear();
                _invalidPackage = null;
                MapPackage(package, true);
            }
        }

        /// <summary>
        /// Drops the current map (it may hold objects of an unloaded scene); the package is mapped
        /// again when a url is next asked for and not found among newly mapped objects.
        /// </summary>
        public void InvalidateMaps(DataPackage package)
        {
            lock (_map)
            {
                _map.Clear();
                _invalidPackage = package;
            }
        }

        private void MapPackage(DataPackage package, bool overwrite)
        {
            if (package == null)
                return;
            if (package.Resources != null)
                MapResources(package.Resources.Resources, overwrite);
            if (package.UIStyles != null)
            {
                Map(package.UIStyles, overwrite);
                foreach (var style in package.UIStyles.GetAllChild())
                    Map(style, overwrite);
            }
            var scenes = package.GetAllScenesAndPrefabs();
            scenes.Add(package.SharedScriptsContainer);
            foreach (var scene in scenes)
            {
                if (scene == null)
                    continue;
                Map(scene, overwrite);
                var bus = scene.GetEventBus();
                if (bus == null)
                    continue;
                foreach (var busEvent in bus)
                {
                    if (busEvent != null)
                        Map(busEvent.EventHandler, overwrite);
                }
            }
        }

        private void Map(object item, bool overwrite)
        {
            var url = ToBranoniaUrl(item);
            if (url == null)
                return;
            if (overwrite || !_map.ContainsKey(url))
                _map[url] = item;
        }
    }
}
