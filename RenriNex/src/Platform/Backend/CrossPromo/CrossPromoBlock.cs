/*
 * A property bag for one cross-promotion entry: its identifier, title, description, image and
 * target URLs, and two display labels.
 */
using RenriNex.Core;

namespace RenriNex.Platform.Backend.CrossPromo
{
	[Preserve(AllMembers = true)]
	public class CrossPromoBlock
	{
		public string CrossPromoBlockId { get; set; }

		public string Title { get; set; }

		public string Description { get; set; }

		public string ImageUrl { get; set; }

		public string OriginalUrl { get; set; }

		public string Label { get; set; }

		public string ApplicationLabel { get; set; }
	}
}
