using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Options;
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Backend
{
	/// <summary>
	/// Puts the backend into PlatformFacade; the start sets PlatformFacade.BackendInitializer to
	/// Initialize. The package names the backend application (name, key, version, one-user mode);
	/// where the backend lives (protocol, host, port) comes from Settings, never from the package,
	/// so a run reaches only that address.
	/// </summary>
	public static class BackendInitializer
	{
		private static readonly object Sync = new object();

		private static string _appliedOptions;

		/// <summary>
		/// Without a package the backend set up earlier stays; a first call without one sets up
		/// cross-promo only, since a config with no application gives no backend client.
		/// </summary>
		public static void Initialize(DataPackage package)
		{
			if (package == null && PlatformFacade.BackendFactory != null)
			{
				return;
			}

			Initialize(package?.Options?.Backend);
		}

		/// <summary>
		/// The factory and clients are made again only when the options differ from the last
		/// ones, so a logged-in client and its game session last across calls.
		/// </summary>
		public static void Initialize(PackageBackendOptions options)
		{
			var config = new BackendFactoryConfig
			{
				BackendUseOneUser = options != null && options.BackendUseOneUser,
				BackendApplicationName = options?.BackendApplicationName,
				BackendApplicationKey = options?.BackendApplicationKey,
				BackendVersion = options?.BackendApplicationVersion,
				BackendApplicationProtocol = Settings.Default.BackendProtocol,
				BackendApplicationServer = Settings.Default.BackendServer,
				BackendDeviceId = PlatformFacade.Factory.CreateApplicationPlatformKey()
			};

			// Taken before the factory runs, because it rewrites the version in the config.
			var applied = string.Join("\n", config.BackendUseOneUser, config.BackendApplicationName, config.BackendApplicationKey,
				config.BackendVersion, config.BackendApplicationProtocol, config.BackendApplicationServer, config.BackendDeviceId);

			lock (Sync)
			{
				if (applied == _appliedOptions && PlatformFacade.BackendFactory != null)
				{
					return;
				}

				var factory = new BackendFactory(config);
				PlatformFacade.BackendFactory = factory;
				PlatformFacade.CrossPromoClient = factory.CreateCrossPromoClient();
				PlatformFacade.BackendClient = factory.IsBackendClientConfigValid() ? factory.CreateBackendClient() : null;
				_appliedOptions = applied;
			}
		}
	}
}
