/*
 * Builds header names by joining the mutable static HeaderPrefix with fixed suffixes, e.g.
 * ApplicationId reads "x-1capps-ApplicationId"; reassigning HeaderPrefix changes every name read
 * afterwards.
 */
namespace Obnorix.Mobile.Backend.Games.Domain
{
    public static class Headers
    {
        public static string HeaderPrefix = "x-1capps";
        
        public static string ApplicationId
        {
            get { return string.Format("{0}-ApplicationId",HeaderPrefix); }
        }

        public static string ApiKey
        {
            get { return string.Format("{0}-REST-ApiKey", HeaderPrefix); }
        }

        public static string ApplicationKey
        {
            get { return string.Format("{0}-REST-ApplicationKey", HeaderPrefix); }
        }
    }
}
