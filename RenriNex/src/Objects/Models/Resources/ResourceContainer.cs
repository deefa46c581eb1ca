/*
 * Abstract Resource base for containers: it adds an Expanded flag and makes subclasses implement
 * Contains and RemoveResource.
 */
namespace RenriNex.Objects.Models.Resources
{
	public abstract class ResourceContainer : Resource
	{
		public bool Expanded;

		protected ResourceContainer()
		{
		}

		protected ResourceContainer(string name) : base(name)
		{
		}

		public abstract bool Contains(Resource resource);

		public abstract void RemoveResource(Resource resource);
	}
}
