/*
 * Models a folder node in a resource tree whose Resources children may themselves be folders.
 * Lookups and visits go depth-first, checking the base implementation before the children. Several
 * of these walks reassign each child's Parent to this folder as they pass. The collection helpers
 * recurse into subfolders but add only non-folder items. CreatePath builds or reuses a chain of
 * nested folders from a path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class ResourceFolder : ResourceContainer
	{
		public List<Resource> Resources = new List<Resource>();

		[BranoniaTypeEditor("FlagsEnum")]
		public ResourceAttributes Attributes { get; set; }

		/// <summary>
		/// True when this folder has AlwaysExport set; otherwise it defers up the Parent chain, and
		/// a folder with no Parent yields false.
		/// </summary>
		public override bool OverrideExport()
		{
			if (Attributes.HasFlag(ResourceAttributes.AlwaysExport))
			{
				return true;
			}
			return Parent != null && Parent.OverrideExport();
		}

		public ResourceFolder()
		{
			
		}

		public ResourceFolder(string name) : base(name)
		{
		}

		/// <summary>
		/// Replaces every entry whose Name equals name. Nothing is added when no entry matches, and
		/// the new resource's Parent is left unchanged.
		/// </summary>
		public void SetChild(string name, Resource resource)
		{
			for (int i = 0; i < Resources.Count; i++)
			{
				if (Resources[i].Name == name)
				{
					Resources[i] = resource;
				}
			}
		}

		/// <summary>
		/// Flattens the subtree in pre-order into resources, this folder first, setting each
		/// child's Parent on the way down.
		/// </summary>
		public override void AddResporces(List<Resource> resources)
		{
			resources.Add(this);
			foreach (Resource resource2 in Resources)
			{
				resource2.Parent = this;
				resource2.AddResporces(resources);
			}
		}

		public override Resource FindResourceByFileName(string id)
		{
			Resource resource = base.FindResourceByFileName(id);
			if (resource != null)
			{
				return resource;
			}
			foreach (var resource2 in Resources)
			{
				resource = resource2.FindResourceByFileName(id);
				if (resource != null)
				{
					return resource;
				}
			}
			return null;
		}

		public override Resource FindResourceById(string id)
		{
			Resource resource = base.FindResourceById(id);
			if (resource != null)
			{
				return resource;
			}
			foreach (var resource2 in Resources)
			{
				resource = resource2.FindResourceById(id);
				if (resource != null)
				{
					return resource;
				}
			}
			return null;
		}

		

		/// <summary>
		/// Each of these typed views allocates a new array on every read and covers direct children
		/// only.
		/// </summary>
		[BranoniaBrowsable(false)]
		public ResourceFolder[] Folders => Resources.OfType<ResourceFolder>().ToArray();

		[BranoniaBrowsable(false)]
		public ResourceImage[] Images => Resources.OfType<ResourceImage>().ToArray();

		[BranoniaBrowsable(false)]
		public ResourceFrameAnimation[] FrameAnimations => Resources.OfType<ResourceFrameAnimation>().ToArray();

		[BranoniaBrowsable(false)]
		public ResourceSoundEffect[] SoundEffects => Resources.OfType<ResourceSoundEffect>().ToArray();

		[BranoniaBrowsable(false)]
		public ResourceSoundTrack[] SoundTracks => Resources.OfType<ResourceSoundTrack>().ToArray();

		

		/// <summary>
		/// Parent is set even when the resource is already listed, and the Contains check keeps
		/// duplicates out of the list.
		/// </summary>
		public void AddResource(Resource resource)
		{
			resource.Parent = this;
			if (!Resources.Contains(resource))
			{
				Resources.Add(resource);
			}
		}

		public override bool Contains(Resource resource)
		{
			return Resources.Contains(resource);
		}

		/// <summary>
		/// Parent is cleared even if the resource was not in this folder.
		/// </summary>
		public override void RemoveResource(Resource resource)
		{
			resource.Parent = null;
			Resources.Remove(resource);
		}

		public override void Foreach(Action<BasicObject> action)
		{
			action(this);
			foreach (Resource resource in Resources)
			{
				resource.Parent = this;
				resource.Foreach(action);
			}
		}

		public override void Foreach<T>(Action<Resource, T> action, T args)
		{
			base.Foreach<T>(action, args);
			foreach (Resource resource in Resources)
			{
				resource.Parent = this;
				resource.Foreach<T>(action, args);
			}
		}

		public override void FindResourcesByFileName(string fileName, List<Resource> res)
		{
			base.FindResourcesByFileName(fileName, res);
			foreach (Resource resource in Resources)
			{
				resource.FindResourcesByFileName(fileName, res);
			}
		}

		/// <summary>
		/// Subfolders are recursed into and never added themselves. When two items share a Name,
		/// the first one met depth-first keeps the key.
		/// </summary>
		public void FillDictionaryByName<T>(Func<T, bool> pre, Dictionary<string, T> res) where T : Resource
		{
			foreach (Resource resource in Resources)
			{
				var resourceFolder = resource as ResourceFolder;
				if (resourceFolder == null)
				{
					var t = resource as T;
					if (t != null && pre(t) && !res.ContainsKey(t.Name))
					{
						res.Add(t.Name, t);
					}
				}
				else
				{
					resourceFolder.FillDictionaryByName(pre, res);
				}
			}
		}

		/// <summary>
		/// Same walk as FillDictionaryByName but keyed on FullPath, so an item is dropped only when
		/// its full path collides with one already added.
		/// </summary>
		public void FillDictionaryByPath<T>(Func<T, bool> pre, Dictionary<string, T> res) where T : Resource
		{
			foreach (Resource resource in Resources)
			{
				var resourceFolder = resource as ResourceFolder;
				if (resourceFolder == null)
				{
					var t = resource as T;
					if (t != null && pre(t))
					{
						
						
						string path = t.FullPath;
						if (!res.ContainsKey(path))
						{
							res.Add(path, t);
						}
					}
				}
				else
				{
					resourceFolder.FillDictionaryByPath(pre, res);
				}
			}
		}

		public void FillList<T>(Func<T, bool> pre, List<T> res) where T : class
		{
			foreach (Resource resource in Resources)
			{
				var resourceFolder = resource as ResourceFolder;
				if (resourceFolder == null)
				{
					var t = resource as T;
					if (t != null && pre(t))
					{
						res.Add(t);
					}
				}
				else
				{
					resourceFolder.FillList(pre, res);
				}
			}
		}

		/// <summary>
		/// Collects every non-folder resource of type T named name from the whole subtree, not only
		/// from direct children.
		/// </summary>
		public IEnumerable<T> FindResourcesByName<T>(string name) where T : Resource
		{
			var List = new List<T>();
			FillList<T>(r => r.Name == name, List);
			return List;
		}

		public ResourceFolder CreatePath(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return this;
			}
			var splitted = path.Replace('\\', '/').Split(new[] { '/' });
			return CreatePath(new Queue<string>(splitted));
		}

		private ResourceFolder CreatePath(Queue<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			// Only existing child folders are matched by name, so a non-folder with the same name
			// still leads to a new folder being created.
			var child = path.Dequeue();
			var childFolder = Resources.OfType<ResourceFolder>().FirstOrDefault(r => r.Name == child);
			if (childFolder == null)
			{
				childFolder = new ResourceFolder(child);
				AddResource(childFolder);
			}
			return childFolder.CreatePath(path);
		}
	}
}
