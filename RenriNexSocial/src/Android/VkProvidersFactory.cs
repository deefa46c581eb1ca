/*
 * Hands the VK API code its Android providers, both built on the activity given at construction: a
 * new validation provider or a new platform provider on each call.
 */
using Android.App;
using RenriNex.Social.VkApi;

namespace RenriNex.Social.Android
{
	public class VkProvidersFactory : IVkProvidersFactory
	{
		readonly Activity _activity;

		public VkProvidersFactory(Activity activity)
		{
			_activity = activity;
		}

		public IVkValidationProvider CreateValidationProvider()
		{
			return new VkValidationProvider(_activity);
		}

		public IVkPlatformProvider CreatePlatformProvider()
		{
			return new VkPlatformProvider(_activity);
		}
	}
}
