using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Content;
using RenriNex.Utilities;
using System.IO;

namespace RenriNex.Objects.Models.Resources
{
	/// <summary>
	/// Base resource: ResourceFile is the unique file id used for lookups, and Parent links it into
	/// the container tree that FullPath walks.
	/// </summary>
	public class Resource : BasicObject, IResourceSource, IPath
	{
		public   static new Resource[] EmptyArray = new Resource[0];
		
		/// <summary>
		/// Full path to resource. For example "Prototypes/MyResourceTextureManager/button.png"
		/// </summary>
		[BranoniaBrowsable(false)]
		public  string ResourceFile { get; set; }

		/// <summary>
		/// A link to parent resource. 
		/// </summary>
		[BranoniaLink]
		[BranoniaBrowsable(false)]
		public   ResourceContainer Parent { get; set; }
		
		/// <summary>
		/// A full path combined with all resource names by the chain from top-most parent resource.
		/// Example: Directory_Name/.../Texture_Manager_Name/Manager_Name.
		/// </summary>
		[BranoniaBrowsable(false)]
		public  string FullPath
		{
			get
			{
				// A root resource's path is just its Name, which may be null; below the root a
				// null Name is combined as an empty segment.
				if (Parent == null) return Name;
				return Path.Combine(Parent.FullPath, (Name ?? string.Empty));
			}
		}
		
		/// <summary>
		/// Run passed action on self and on all sub-resources if any.
		/// </summary>
		/// <param name="action"></param>
		public virtual void Foreach<T>(Action<Resource, T> action, T args)
		{
			action(this, args);
		}

		/// <summary>
		/// It is used for saving resource to disk.
		/// </summary>
		/// <returns></returns>
		public virtual bool OverrideExport()
		{
			// A resource with no parent never overrides export; otherwise the decision is taken by
			// the top of the parent chain.
			if (Parent == null) return false;
			return Parent.OverrideExport();
		}

		/// <summary>
		/// Store resource content to the stream
		/// </summary>
		public virtual void SaveToStream(Stream stream)
		{
			//используется для сохранения данных ресурса
		}

		/// <summary>
		/// Load resource content from the stream
		/// </summary>
		public virtual void LoadFromStream(Stream stream)
		{
			//используется для загрузки и репликации ресурса
		}

		public static bool Renew<T>(ref T resource, DataPackage package) where T : Resource
		{
			return false;
		}
		
		/// <summary>
		/// Add resource to the list
		/// </summary>
		/// <param name="resources"></param>
		public virtual void AddResporces(List<Resource> resources)
		{
			resources.Add(this);
		}

		/// <summary>
		/// Create empty resource.
		/// </summary>
		public Resource()
		{
			// A fresh GUID gives every resource a distinct ResourceFile even when unnamed.
			ResourceFile = System.Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Create resource class and set specified Name.
		/// </summary>
		/// <param name="name"></param>
		public Resource(string name)
		{
			Name = name;
			// The name prefix keeps files readable while the GUID keeps them unique, for example
			// "button(<guid>)".
			ResourceFile = Name + "(" + System.Guid.NewGuid().ToString() + ")";
		}

		#region IContentBundler
		public override IEnumerable<Resource> GetResources()
		{
			return new Resource[0];
		}


		/// <summary>
		/// The base type matches only itself; containers are expected to override this to search
		/// their children.
		/// </summary>
		public virtual Resource FindResourceByFileName(string id)
		{
			if (ResourceFile == id) return this;
			return null;
		}

        public virtual Resource FindResourceById(string id)
        {
            if (Id == id) return this;
            return null;
        }

		public virtual void FindResourcesByFileName(string fileName, List<Resource> res)
		{
			if (ResourceFile == fileName) res.Add(this);
		}

		public virtual void Foreach(Action<BasicObject> action)
		{
			action(this);
		}

		[BranoniaBrowsable(false)]
		public string FileName { get { return ResourceFile; } }
		string IPath.Path { get { return FullPath; } }
		#endregion


		#region Additional
		/// <summary>
		/// Override to true if resource has translation
		/// </summary>
		/// <param name="locale"></param>
		/// <returns></returns>
		public virtual bool HasLocalization(string locale)
		{
			return false;
		}
		#endregion

		#region Parent package
		/// <summary>
		/// Get root package
		/// </summary>
		[BranoniaBrowsable(false)]
		public override DataPackage Package
		{
			get
			{
				return null;
			}
		}
		#endregion
	}
}
