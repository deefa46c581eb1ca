/*
 * Holds the backend connection settings the factory reads; IsConfigValid only requires non-empty
 * name, key, server and protocol, leaving device id, version and the one-user flag unchecked.
 */
namespace RenriNex.Backend
{
	public class BackendFactoryConfig
	{
		public bool BackendUseOneUser;
		public string BackendApplicationName;
		public string BackendApplicationKey;
		public string BackendApplicationServer;
		public string BackendApplicationProtocol;
		public string BackendDeviceId;
		public string BackendVersion;

		public bool IsConfigValid()
		{
			if (string.IsNullOrEmpty(BackendApplicationName))
			{
				return false;
			}

			if (string.IsNullOrEmpty(BackendApplicationKey))
			{
				return false;
			}

			if (string.IsNullOrEmpty(BackendApplicationServer))
			{
				return false;
			}

			if (string.IsNullOrEmpty(BackendApplicationProtocol))
			{
				return false;
			}

			return true;
		}
	}
}
