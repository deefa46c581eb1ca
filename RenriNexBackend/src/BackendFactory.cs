/*
 * Builds backend and cross-promo clients from one BackendFactoryConfig, picking the backend client
 * type from the major number of the configured API version. The config object is held by reference
 * and changed in place: an empty version is replaced with the default, and a version below 3 is
 * rewritten in its formatted form. Major versions below 3 get a legacy client, one-user or
 * per-device by a flag, while 3 and above get a BackendGamesClient. Every client receives a new
 * proxy that forwards HMAC signing to the platform crypto provider.
 */
using RenriNex.Platform.Backend;
using RenriNex.Platform;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Platform.Backend.Client;
using System.IO;
using RenriNex.Objects;
using RenriNex.Utilities;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;
using Obnorix.Mobile.Backend.Games.Client;
using GamePlatform = Obnorix.Mobile.Backend.Games.Domain.PublicData.Platform;

namespace RenriNex.Backend
{
	/// <summary>
	/// Adapts the platform crypto provider to the signing interface the backend clients take,
	/// passing both arguments through unchanged.
	/// </summary>
	class CryptoProviderProxy : IHMACSignProvider
	{
		public ICryptoProvider _provider;

		public CryptoProviderProxy(ICryptoProvider provider)
		{
			_provider = provider;
		}

		public string Sign(string secretKey, string stringToSign)
		{
			return _provider.Sign(secretKey, stringToSign);
		}
	}

	public class BackendFactory : IBackendFactory
	{
		private BackendFactoryConfig _config;

		/// <summary>
		/// The API version of a package that names none: the v2 service the one-user and
		/// cross-promo clients use.
		/// </summary>
		public const string DefaultBackendVersion = "v2";

		protected void ApplyBackendVersion()
		{
			if (string.IsNullOrEmpty(_config.BackendVersion))
			{
				_config.BackendVersion = DefaultBackendVersion;
			}
		}

		public BackendFactory(BackendFactoryConfig config)
		{
			_config = config;
			ApplyBackendVersion();
		}

		public virtual ICrossPromoClient CreateCrossPromoClient()
		{
			return CrossPromoClient.Create(CreateCryptoProvider());
		}

		private CryptoProviderProxy CreateCryptoProvider()
		{
			return new CryptoProviderProxy(PlatformFacade.Factory.CreateCryptoProvider());
		}

		/// <summary>
		/// Maps the running platform to the backend's platform id; any platform not matched below,
		/// including Web itself, is reported as Web.
		/// </summary>
		protected GamePlatform GetPlatform()
		{
			GamePlatform platformId = GamePlatform.Web;
			switch (BranoniaContext.Platform.Platform)
			{
				case global::RenriNex.Utilities.Platform.IOS:
					platformId = GamePlatform.IOS;
					break;
				case global::RenriNex.Utilities.Platform.Android:
					platformId = GamePlatform.Android;
					break;
				case global::RenriNex.Utilities.Platform.WP8:
					platformId = GamePlatform.WP8;
					break;
				case global::RenriNex.Utilities.Platform.WinRT:
					platformId = GamePlatform.W8;
					break;
			}
			return platformId;
		}

		private IBackendClient CreateDefaultBackendClient()
		{
			GamePlatform platformId = GetPlatform();
			// Refills the version if the public config field was cleared after construction.
			ApplyBackendVersion();

			if (_config.BackendUseOneUser)
			{
				// The one-user client takes no device id, unlike the default client below.
				return BackendClient.CreateOneUser(_config.BackendApplicationName,
					_config.BackendApplicationKey,
					(int)platformId,
					_config.BackendApplicationServer,
					_config.BackendVersion,
					CreateCryptoProvider(),
					_config.BackendApplicationProtocol
				);
			}
			else
			{
				return BackendClient.CreateDefault(_config.BackendApplicationName,
					_config.BackendApplicationKey,
					_config.BackendDeviceId,
					(int)platformId,
					_config.BackendApplicationServer,
					_config.BackendVersion,
					CreateCryptoProvider(),
					_config.BackendApplicationProtocol
				);
			}
		}

		private IBackendClient CreateModernBackendClient()
		{
			GamePlatform platformId = GetPlatform();

			return new BackendGamesClient(_config.BackendDeviceId,
				(int)platformId,
				_config.BackendVersion,
				_config.BackendApplicationServer,
				CreateCryptoProvider(),
				_config.BackendApplicationProtocol,
				_config.BackendApplicationName,
				_config.BackendApplicationKey
			);
		}

		/// <summary>
		/// Parses the stored version once; for example a major of 2 takes the legacy path and a
		/// major of 3 the modern one.
		/// </summary>
		public virtual IBackendClient CreateBackendClient()
		{
			var version = MobileObnorixServicesVersion.FromString(_config.BackendVersion);

			if (version.Major < 3)
			{
				// Writes the normalized string back so the legacy client receives the formatted
				// version rather than the raw input.
				_config.BackendVersion = version.Format();
				return CreateDefaultBackendClient();
			}
			else
			{
				return CreateModernBackendClient();
			}
		}

		public bool IsBackendClientConfigValid()
		{
			return _config.IsConfigValid();
		}
	}
}
