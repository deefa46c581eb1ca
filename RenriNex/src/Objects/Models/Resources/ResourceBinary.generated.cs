/*
 * Subclass of Resource with no members of its own beyond a constructor.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class ResourceBinary : Resource
	{
		public ResourceBinary()
		{
		}
	}
}
