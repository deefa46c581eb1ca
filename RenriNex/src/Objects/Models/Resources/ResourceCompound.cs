/*
 * Extends a container with a SubResources list, and each lookup searches the base first and then
 * every sub-resource in list order through their own overrides. The single-result finds return the
 * first non-null hit. FindResourcesByFileName appends every match, from the base and then from
 * each sub-resource, into the caller's list.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class ResourceCompound : ResourceContainer
	{
		[BranoniaDefaultValue("()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>()")]
		public List<Resource> SubResources = new List<Resource>();

		public ResourceCompound()
		{
			
		}

		public ResourceCompound(string name) : base(name)
		{
		}

		/// <summary>
		/// Returns null only when neither the base nor any sub-resource finds the id.
		/// </summary>
		public override Resource FindResourceById(string id)
		{
			Resource resource = base.FindResourceById(id);
			if (resource != null)
			{
				return resource;
			}
			foreach (var subResource in SubResources)
			{
				resource = subResource.FindResourceById(id);
				if (resource != null)
				{
					return resource;
				}
			}
			return null;
		}

		public override Resource FindResourceByFileName(string id)
		{
			Resource resource = base.FindResourceByFileName(id);
			if (resource != null)
			{
				return resource;
			}
			foreach (var subResource in SubResources)
			{
				resource = subResource.FindResourceByFileName(id);
				if (resource != null)
				{
					return resource;
				}
			}
			return null;
		}

		/// <summary>
		/// Does not clear res, so results add up across calls.
		/// </summary>
		public override void FindResourcesByFileName(string fileName, List<Resource> res)
		{
			base.FindResourcesByFileName(fileName, res);
			foreach (var subResource in SubResources)
			{
				subResource.FindResourcesByFileName(fileName, res);
			}
		}

		public override bool Contains(Resource resource)
		{
			return false;
		}

		public override void RemoveResource(Resource resource)
		{
		}
	}
}
