/*
 * Composes URL path strings for API, auth and admin routes from fixed labels and caller-supplied
 * segments. BuildRootPath and BuildAuthPath prepend "/api/{x}/" prefixes and BuildAdminPath
 * prepends "/Admin/". BuildModuleRefPath and BuildMethodPath join arbitrary segments, the first
 * adding a trailing slash to each segment and the second placing slashes between them.
 */
using System.Linq;

namespace Obnorix.Mobile.Backend.Games.Domain
{
    public static class NavigationRoutes
    {
        public static string PageLabel { get { return "Page"; } }
        public static string PagesCountLabel { get { return "PagesCount"; } }
        public static string ProductsLabel { get { return "Products"; } }
        public static string PurchasesLabel { get { return "Purchases"; } }
        public static string MyLabel { get { return "My"; } }
        public static string AuthLabel { get { return "auth"; } }
        public static string ExtensionLabel { get { return "ext"; } }
        public static string AdminLabel { get { return "Admin"; } }
        public static string AccountLabel { get { return "Account"; } }
        public static string PushServicesLabel { get { return "PushServices"; } }
        public static string ProposalsLabel { get { return "Proposals";} }
        /// <summary>
        /// Wraps the version in slashes, so "v1" gives "/api/v1/"; BuildRootPath then appends the
        /// path directly with no further separator.
        /// </summary>
        private static string BuildApiModulesPath(string version)
        {
            return string.Format("/api/{0}/", version);
        }

        public static string AuthModulesPath
        {
            get { return string.Format("/api/{0}/", AuthLabel ); }
        }

        public static string BuildRootPath(string version, string path)
        {
            return string.Format("{0}{1}", BuildApiModulesPath(version),path);
        }

        public static string BuildAuthPath(string path)
        {
            return string.Format("{0}{1}", AuthModulesPath, path);
        }

        public static string BuildAdminPath(string path)
        {
            return string.Format("/{0}/{1}", AdminLabel, path);
        }

        /// <summary>
        /// Формирует путь из шагов api called module name
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public static string BuildModuleRefPath(params string[] step)
        {
            // Each segment is trimmed and, if not empty, followed by "/"; empty or whitespace-only
            // segments vanish, so ("api", " ", "games") yields "api/games/".
            return string.Join( string.Empty, step.Select(t =>
                {
                    var trim = t.Trim();
                    return string.IsNullOrEmpty(trim) ? trim : trim + "/";
                }));
        }

        /// <summary>
        /// Формирует путь вызова метода из шагов api
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public static string BuildMethodPath(params string[] step)
        {
            // Only the whole joined string is trimmed, so inner spaces and empty segments stay:
            // ("a", "", "b") gives "a//b".
            return (string.Join("/", step)).Trim();
        }
    }
}
