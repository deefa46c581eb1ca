/*
 * A UserWrap that also carries LoggedAs, a UserWrapExternalData value.
 */
using Obnorix.Mobile.Backend.Domain.PublicData;

namespace Obnorix.Mobile.Backend.Client
{
	public class ProfileInfo : UserWrap
	{
		public UserWrapExternalData LoggedAs { get; set; }
	}
}
