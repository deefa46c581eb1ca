/*
 * Builds URL path strings for the API, auth and admin routes and holds the fixed labels used as
 * path segments. ApiModulesPath embeds the private version, AuthModulesPath embeds AuthLabel, and
 * each Build method prepends its prefix to the segment the caller passes.
 */
using System;
using System.Linq;

namespace Obnorix.Mobile.Backend.Domain
{
	public class NavigationRoutes
	{
		private static string version = "v1";

		public static string ApiModulesPath
		{
			get { return String.Format("/api/{0}/", version); }
		}

		public static string AuthModulesPath
		{
			get { return String.Format("/{0}/", AuthLabel); }
		}

		/// <summary>
		/// No separator is added, so BuildRootPath("Products") gives "/api/v1/Products" and a
		/// segment with a leading slash gives a double slash.
		/// </summary>
		public static string BuildRootPath(string path)
		{
			return String.Format("{0}{1}", ApiModulesPath, path);
		}

		public static string BuildAuthPath(string path)
		{
			return String.Format("{0}{1}", AuthModulesPath, path);
		}

		public static string BuildAdminPath(string path)
		{
			return String.Format("/{0}/{1}", AdminLabel, path);
		}

		/// <summary>
		/// Each step is trimmed, and only non-empty steps get a trailing slash: ("My", " ",
		/// "Products") gives "My/Products/".
		/// </summary>
		public static string BuildModuleRefPath(params string[] step)
		{
			return String.Join(string.Empty, step.Select(t =>
			{
				var tt = t.Trim();
				return string.IsNullOrEmpty(tt) ? tt : tt + "/";
			}));
		}

		/// <summary>
		/// Steps are joined untrimmed and only the whole result is trimmed: ("Page", "2") gives
		/// "Page/2".
		/// </summary>
		public static string BuildMethodPath(params string[] step)
		{
			return String.Join("/", step).Trim();
		}

		#region key lables

		public static string PageLabel
		{
			get { return "Page"; }
		}

		public static string PagesCountLabel
		{
			get { return "PagesCount"; }
		}

		public static string ProductsLabel
		{
			get { return "Products"; }
		}

		public static string PurchasesLabel
		{
			get { return "Purchases"; }
		}

		public static string MyLabel
		{
			get { return "My"; }
		}

		public static string AuthLabel
		{
			get { return "auth"; }
		}

		public static string ExtensionLabel
		{
			get { return "ext"; }
		}

		public static string AdminLabel
		{
			get { return "Admin"; }
		}

		public static string AccountLabel
		{
			get { return "Account"; }
		}

		public static string PushServicesLabel
		{
			get { return "PushServices"; }
		}
		#endregion	
	}
}
