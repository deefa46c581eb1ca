namespace Obnorix.Mobile.Backend.Games.Client
{
    using Obnorix.Mobile.Backend.Games.Domain;

    /// <summary>
    /// Names of the request parameters every session sends.
    /// </summary>
    public static class ApiConstants
    {
        /// <summary>
        /// Request ticks, sent as a header and in the query string.
        /// </summary>
        public static string TimeStampParameter
        {
            get { return string.Format("{0}-TimeStamp", Headers.HeaderPrefix); }
        }

        /// <summary>
        /// The signature of the form fields, made with the application secret.
        /// </summary>
        public static string FormParameters
        {
            get { return string.Format("{0}-FormParameters", Headers.HeaderPrefix); }
        }

        /// <summary>
        /// The API key (v2) or access token (v3) of the session.
        /// </summary>
        public static string AccessTokenParameter
        {
            get { return Headers.ApiKey; }
        }
    }
}
