namespace Obnorix.Mobile.Backend.Games.Client
{
    using System;
    using System.IO;
    using System.Net;
    using System.Threading.Tasks;

    using Newtonsoft.Json;

    /// <summary>
    /// Null-safe member access and the exception handling the client calls share.
    /// </summary>
    public static class MobileObnorixServicesExtensions
    {
        public static TResult Maybe<T, TResult>(this T obj, Func<T, TResult> func) where T : class
        {
            return obj == null ? default(TResult) : func(obj);
        }

        public static TResult Maybe<T, TResult>(this T obj, Func<T, TResult> func, TResult defaultValue) where T : class
        {
            return obj == null ? defaultValue : func(obj);
        }

        public static void Maybe<T>(this T obj, Action<T> action) where T : class
        {
            if (obj != null)
            {
                action(obj);
            }
        }

        /// <summary>
        /// True when the exception (or one it wraps) is an HTTP 401 or 403 answer.
        /// </summary>
        public static bool Is403or401Err(this Exception e)
        {
            for (var current = e; current != null; current = current.InnerException)
            {
                var status = ((current as WebException)?.Response as HttpWebResponse)?.StatusCode;
                if (status == HttpStatusCode.Unauthorized || status == HttpStatusCode.Forbidden)
                {
                    return true;
                }

                var aggregate = current as AggregateException;
                if (aggregate != null)
                {
                    foreach (var inner in aggregate.InnerExceptions)
                    {
                        if (inner.Is403or401Err())
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Turns a failed call into a failed service response: the body of an HTTP error answer
        /// when it holds one, otherwise a response whose Message is the exception's. A 401 or 403
        /// is thrown on, so that DoWithForceLogin can log in again.
        /// </summary>
        public static async Task<T> WithHandleException<T>(this Task<T> task)
        {
            try
            {
                return await task;
            }
            catch (Exception e) when (!e.Is403or401Err() && typeof(MobileObnorixServiceResponse).IsAssignableFrom(typeof(T)))
            {
                var fromBody = ReadErrorBody<T>(e as WebException);
                if (fromBody != null)
                {
                    return fromBody;
                }

                var failed = (MobileObnorixServiceResponse)Activator.CreateInstance(typeof(T));
                failed.IsSucced = false;
                failed.Message = e.Message;
                return (T)(object)failed;
            }
        }

        /// <summary>
        /// Hands any exception to the handler and gives the default value instead.
        /// </summary>
        public static async Task<T> WithHandleException<T>(this Task<T> task, Action<Exception> handler)
        {
            try
            {
                return await task;
            }
            catch (Exception e)
            {
                handler(e);
                return default(T);
            }
        }

        private static T ReadErrorBody<T>(WebException e)
        {
            var stream = e?.Response?.GetResponseStream();
            if (stream == null)
            {
                return default(T);
            }

            try
            {
                using (var reader = new StreamReader(stream))
                {
                    return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                }
            }
            catch (JsonException)
            {
                return default(T);
            }
        }
    }
}
