/*
 * Builds social services and image data from settings fixed at construction. The VK service gets a
 * ServiceData holding the VK client id and scope, plus a VkProvidersFactory on the stored
 * activity. The Facebook service gets the activity and a ServiceData holding the Facebook id and
 * scope. CreateSevice picks one of the two by type.
 */
using System;
using System.IO;
using Android.App;

namespace RenriNex.Social.Android
{
	/// <summary>
	/// The social services on Android: VK through its web API (RenriNex.Social.Services), Facebook
	/// through Xamarin.Social, both signing in from the given activity.
	/// </summary>
	public class SocialFactory : ISocialFactory
	{
		readonly Activity _activity;
		readonly string _vkClientId;
		readonly string _vkScope;
		readonly string _fbClientId;
		readonly string _fbScope;

		public SocialFactory(Activity activity, string vkClientId, string vkScope, string fbClientId, string fbScope)
		{
			_activity = activity;
			_vkClientId = vkClientId;
			_vkScope = vkScope;
			_fbClientId = fbClientId;
			_fbScope = fbScope;
		}

		public ISocialServiceVk CreateSeviceVk()
		{
			// Each call makes a new service and a new providers factory; nothing is cached between
			// calls.
			return new RenriNex.Social.Services.SocialServiceVk(new RenriNex.Social.ServiceData { ClientId = _vkClientId, Scope = _vkScope }, new VkProvidersFactory(_activity));
		}

		public ISocialServiceFb CreateSeviceFb()
		{
			return new Services.SocialServiceFacebook(_activity, new ServiceData { ClientId = _fbClientId, Scope = _fbScope });
		}

		public ISocialService CreateSevice(SocialServiceType serviceType)
		{
			switch (serviceType)
			{
				case SocialServiceType.Vk:
					return CreateSeviceVk();
				case SocialServiceType.Facebook:
					return CreateSeviceFb();
				default:
					// Any other SocialServiceType value, such as an integer cast to the enum,
					// throws with that value attached.
					throw new ArgumentOutOfRangeException("serviceType", serviceType, null);
			}
		}

		public IImageData CreateImageData(Stream imageStream)
		{
			using (var data = new MemoryStream())
			{
				// Copies from the stream's current position to its end. ToArray gives ImageData
				// its own byte array, and imageStream is left open for the caller to dispose.
				imageStream.CopyTo(data);
				return new ImageData(data.ToArray());
			}
		}
	}
}
