/*
 * Manifest contents: the iOS and Android app versions and the bundle list. readonly fixes only the
 * references; the list itself can still be changed.
 */
using System.Collections.Generic;

namespace RenriNex.Bundles
{
	public class BundlesManifest
	{
		public readonly string AppVersionIOS;
		public readonly string AppVersionAndroid;
		public readonly List<Bundle> Bundles;
	
		public BundlesManifest(string appVersionIOS, string appVersionAndroid, List<Bundle> bundles)
		{
			AppVersionIOS = appVersionIOS;
			AppVersionAndroid = appVersionAndroid;
			Bundles = bundles;
		}
	}
}
