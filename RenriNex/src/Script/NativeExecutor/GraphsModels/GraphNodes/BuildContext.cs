/*
 * Indexes script resources by full path so that graph nodes can look up a script by URL while
 * building. MapScriptResources clears the map, then walks the folder tree recursively, entering
 * subfolders and registering each script while skipping other resource kinds. Stored paths and
 * lookup URLs both have backslashes turned into forward slashes, so either separator matches.
 * Matching is otherwise case-sensitive, and a later script with the same path replaces the earlier
 * entry.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
  public class BuildContext
  {
    public ResourceScriptsMap ResourceScriptsMap;
  }

  public class ResourceScriptsMap
  {
    /// <summary>
    /// Returns null for a null URL or a path that was never mapped.
    /// </summary>
    public ResourceScript GetScriptResource(string url)
    {
      if (url == null)
        return null;

      string replacedUrl = url.Replace('\\', '/');

      if (_resourcesScriptsMap.ContainsKey(replacedUrl))
        return _resourcesScriptsMap[replacedUrl];

      return null;
    }

    public void MapScriptResources(ResourceFolder folder)
    {
      Clear();

      MapResources(folder.Resources);
    }

    private void MapResources(IEnumerable<Resource> resources)
    {
      foreach (var resource in resources)
      {
        MapResource(resource);
      }
    }

    private void MapResource(Resource resource)
    {
      var folder = resource as ResourceFolder;
      if (folder != null)
      {
        MapResources(folder.Resources);
        return;
      }

      var script = resource as ResourceScript;
      if (script != null)
      {
        MapScriptResource(script);
        return;
      }
    }

    public void MapScriptResource(ResourceScript script)
    {
      // Links the script's action back to the resource that owns it before the script is stored.
      script.Action.OwnerResource = script;

      string pathUrl = script.FullPath;

      pathUrl = pathUrl.Replace('\\', '/');

      if (_resourcesScriptsMap.ContainsKey(pathUrl))
      {
        _resourcesScriptsMap[pathUrl] = script;
        return;
      }
      _resourcesScriptsMap.Add(pathUrl, script);
    }

    public void Clear()
    {
      _resourcesScriptsMap.Clear();
    }

    private Dictionary<string, ResourceScript> _resourcesScriptsMap = new Dictionary<string, ResourceScript>();
  }
}
