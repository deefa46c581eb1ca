/*
 * A lazily created singleton holding settable flags that the loading code reads in place of real
 * network state; HasConnection starts true and all the others start false.
 */
namespace RenriNex.Objects
{
	public class DownloadEmulator
	{
		private static DownloadEmulator _instance;

		public static DownloadEmulator Shared => _instance ?? (_instance = new DownloadEmulator());

		public bool HasConnection { get; set; } = true;

		private DownloadEmulator()
		{

		}

		public bool UseEmulator { get; set; }
		public bool ThrowNetworkError { get; set; }
		public bool ThrowFileError { get; set; }
		public bool IsCancelled { get; set; }
		public bool HasUpdate { get; set; }
		public bool CanPlay { get; set; }
		public bool IsGameSceneAvailable { get; set; }
	}
}
