using System;

namespace Obnorix.Mobile.Backend.Domain
{
    /// <summary>
    /// Содержит в себе константы с именами заголовков 
    /// </summary>
    public static class Headers
    {
        /// <summary>
        /// Идентификатор приложения.
        /// 
        /// Для android: com.priterio.android.universal
        /// Для iOS: com.priterio.iOS.universal
        /// </summary>
        public static string ApplicationId
        {
            get { return String.Format("{0}-ApplicationId", HeaderPrefix); }
        }

        public static string ApiKey
        {
            get { return String.Format("{0}-REST-ApiKey", HeaderPrefix); }
        }

        public static string ApplicationKey
        {
            get { return String.Format("{0}-REST-ApplicationKey", HeaderPrefix); }
        }

        /// <summary>
        /// HeaderPrefix is a mutable static field and is read on every access, so changing it
        /// renames all three headers, e.g. "x-dratania-REST-ApiKey".
        /// </summary>
        public static string HeaderPrefix = "x-dratania";
    }
}
