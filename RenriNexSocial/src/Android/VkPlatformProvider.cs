using System;
using Android.Content;
using Android.Preferences;
using RenriNex.Social.VkApi;

namespace RenriNex.Social.Android
{
	/// <summary>
	/// Keeps the VK account in the app's preferences, and names the device to VK: the platform
	/// "android" and a key made once for this install.
	/// </summary>
	public class VkPlatformProvider : IVkPlatformProvider
	{
		public const string AccountKey = "vk_api_account";
		public const string DeviceIdKey = "vk_device_id";

		readonly ISharedPreferences _preferences;

		public VkPlatformProvider(Context context)
		{
			_preferences = PreferenceManager.GetDefaultSharedPreferences(context);
		}

		public VkAccount LoadAccount()
		{
			var json = _preferences.GetString(AccountKey, null);
			return string.IsNullOrEmpty(json) ? null : VkAccount.FromJsonString(json);
		}

		public void SaveAccount(VkAccount account)
		{
			var editor = _preferences.Edit();
			if (account == null)
				editor.Remove(AccountKey);
			else
				editor.PutString(AccountKey, account.ToJsonString());
			editor.Commit();
		}

		public string PlatformName
		{
			get { return "android"; }
		}

		public string DeviceId
		{
			get
			{
				var id = _preferences.GetString(DeviceIdKey, null);
				if (string.IsNullOrEmpty(id))
				{
					id = Guid.NewGuid().ToString("N");
					_preferences.Edit().PutString(DeviceIdKey, id).Commit();
				}
				return id;
			}
		}
	}
}
