/*
 * Builds, sends and decodes HTTP calls to the games backend for one access token and app context.
 * Get, Put and Post go through Invoke, which adds the versioned root route and expects a
 * MobileObnorixServiceResponse envelope. ExecAdminMethod uses the admin route under the app name
 * and decodes the raw type instead. Every call ends in InnerInvoke, which builds the URL with a
 * timestamp and the platform, adds headers, writes a form or JSON body for non-GET methods and
 * deserializes the reply with the context's serializer.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
    #region

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;

    using Obnorix.Mobile.Backend.Games.Domain;

    #endregion

    /// <summary>
    /// Provides high-level methods for invoking Mobile Obnorix Services APIs
    /// </summary>
    public class MobileObnorixServicesClientSession : IClientSession, IDisposable
    {
        private const string ApplicationXWwwFormUrlencoded = "application/x-www-form-urlencoded";

        /// <summary>
        /// InnerInvoke compares formContentType to this exact string to choose between a raw byte
        /// body and a form body, so a variant such as one with a charset suffix counts as form
        /// content.
        /// </summary>
        private const string ApplicationJson = "application/json";

        internal readonly Encoding SessionEncoding = Encoding.UTF8;

        /// <summary>
        /// A null accessToken is allowed; InnerInvoke then leaves out the access token header.
        /// </summary>
        public MobileObnorixServicesClientSession(string accessToken, MobileObnorixServicesAppContext appContext)
        {
            this.AccessToken = accessToken;
            this.AppContext = appContext;
        }

        protected MobileObnorixServicesAppContext AppContext { get; set; }

        protected string AccessToken { get; set; }

        /// <summary>
        /// Core request path: builds the URL, sets headers, writes a body for any method but GET,
        /// then deserializes the response stream as TResult. Non-GET calls need exactly one body
        /// source: formParameters with a non-JSON content type and no formOject, or formOject with
        /// the JSON content type and null formParameters; any other mix throws after the request
        /// stream is opened.
        /// </summary>
        private async Task<TResult> InnerInvoke<TResult>(
            HttpMethod method,
            Func<string, string> pathBuidler,
            string path,
            Dictionary<string, string> queryStringParams,
            Dictionary<string, string> formParameters,
            string formContentType = ApplicationXWwwFormUrlencoded,
            byte[] formOject = null) where TResult : class
        {
            // The same tick value, from the local clock in 100-nanosecond units, goes into both
            // the query string and the header, so the two always match within one request.
            long timestamp = DateTime.Now.Ticks;

            var url = new Uri(this.FormatFullPath<TResult>(pathBuidler, path, queryStringParams, $"{ApiConstants.TimeStampParameter}={timestamp}&"));

            var req = (HttpWebRequest)WebRequest.Create(url);
            

            req.ContentType = formContentType;
            req.Headers[ApiConstants.TimeStampParameter] = timestamp.ToString();
            // The header signs the same URL-encoded string that becomes the body; an empty
            // dictionary, as the admin calls pass, signs an empty string, while null skips the
            // header.
            if (formParameters != null)
            {
                req.Headers[ApiConstants.FormParameters] =
                    this.Sign(BuildQueryString(formParameters), AppContext.AppSecret);
            }

            req.Method = method.ToString();

            if (AccessToken != null)
            {
                req.Headers[ApiConstants.AccessTokenParameter] = this.AccessToken;
            }

            if (method != HttpMethod.GET)
            {
                var requestStream = await req.GetRequestStreamAsync();

                byte[] data;
                if (formParameters != null)
                {
                    if (formContentType == ApplicationJson)
                    {
                        throw new ArgumentException("Invalid combination", nameof(formContentType));
                    }

                    if (formOject != null)
                    {
                        throw new ArgumentException("FormOject must not be specified along with FormParameters");
                    }

                    var formString = BuildQueryString(formParameters);
                    data = this.SessionEncoding.GetBytes(formString);
                }
                else
                {
                    if (formContentType != ApplicationJson)
                    {
                        throw new InvalidOperationException("When formParameters are not specified the formContentType must be set to application/json");
                    }

                    if (formOject == null)
                    {
                        throw new ArgumentException("FormOject must be specified when formParameters are not defined");
                    }

                    data = formOject;
                }

                await requestStream.WriteAsync(data, 0, data.Length);
            }

            // HttpWebRequest raises a WebException for non-success status codes, so those never
            // reach the serializer; the response is disposed when the block ends, so Deserialize
            // must finish reading before it returns.
            using (var response = await req.GetResponseAsync())
            {
                Stream streamResponse = response.GetResponseStream();

                return this.AppContext.Serializer.Deserialize<TResult>(streamResponse);
            }
        }


        protected string FormatFullPath<TResult>(Func<string, string> pathBuidler, string path, Dictionary<string, string> queryStringParams, string timeStamp)
        {
            return $"{AppContext.Protocol}://{AppContext.Host}{pathBuidler(path)}?{timeStamp}Platform={AppContext.Platform}&{BuildQueryString(queryStringParams)}";
        }

        /// <summary>
        /// Wraps the requested type in the service response envelope before handing off to
        /// InnerInvoke, so callers read T out of MobileObnorixServiceResponse&lt;T&gt;.
        /// </summary>
        internal async Task<MobileObnorixServiceResponse<T>> Invoke<T>(
            HttpMethod method,
            Func<string, string> pathBuidler,
            string path,
            Dictionary<string, string> queryStringParams,
            Dictionary<string, string> formParameters,
            string formContentType = ApplicationXWwwFormUrlencoded,
            byte[] formOject = null)
        {
            return await this.InnerInvoke<MobileObnorixServiceResponse<T>>(
                       method,
                       pathBuidler,
                       path,
                       queryStringParams,
                       formParameters,
                       formContentType,
                       formOject);
        }

        /// <summary>
        /// Forwards to the context's sign provider with the secret first and the data string
        /// second.
        /// </summary>
        private string Sign(string publicKey, string secretKey)
        {
            return AppContext.SignProvider.Sign(secretKey, publicKey);
        }

        /// <summary>
        /// Keys are written as they are and only values are URL-encoded, joined by ampersands in
        /// dictionary enumeration order; {a: "x y", b: "1"} gives a=x+y&amp;b=1, and null gives an
        /// empty string.
        /// </summary>
        private static string BuildQueryString(Dictionary<string, string> formParameters)
        {
            if (formParameters == null)
            {
                return string.Empty;
            }

            return string.Join(
                "&",
                formParameters.Select(t => $"{t.Key}={WebUtility.UrlEncode(t.Value)}"));
        }


        /// <summary>
        /// Prefixes a relative path with the root route for the context's API version; Get, Put and
        /// Post pass this method as the path builder.
        /// </summary>
        public string BuildRootPath(string path)
        {
            return NavigationRoutes.BuildRootPath(this.AppContext.Version, path);
        }

        public async Task<MobileObnorixServiceResponse<T>> Get<T>(string refPath)
        {
            return await this.Invoke<T>(
                       HttpMethod.GET,
                       this.BuildRootPath,
                       refPath,
                       null,
                       null,
                       ApplicationXWwwFormUrlencoded);
        }

        public async Task<MobileObnorixServiceResponse<T>> Get<T>(string refPath, Dictionary<string, string> queryString)
        {
            return await this.Invoke<T>(
                       HttpMethod.GET,
                       this.BuildRootPath,
                       refPath,
                       queryString,
                       null,
                       ApplicationXWwwFormUrlencoded);
        }

        public async Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, string json)
        {
            return await this.Put<T>(refPath, this.SessionEncoding.GetBytes(json));
        }

        public async Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, byte[] json)
        {
            return await this.Invoke<T>(
                       HttpMethod.PUT,
                       this.BuildRootPath,
                       refPath,
                       null,
                       null,
                       ApplicationJson,
                       json);
        }


        /// <summary>
        /// Sends formData as a URL-encoded body and adds the signature header computed over that
        /// same string with the app secret.
        /// </summary>
        public async Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, Dictionary<string, string> formData)
        {
            return await this.Invoke<T>(
                       HttpMethod.PUT,
                       this.BuildRootPath,
                       refPath,
                       null,
                       formData,
                       ApplicationXWwwFormUrlencoded);
        }

        public async Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, string json)
        {
            return await this.Post<T>(refPath, this.SessionEncoding.GetBytes(json));
        }

        public async Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, byte[] json)
        {
            return await this.Invoke<T>(
                       HttpMethod.POST,
                       this.BuildRootPath,
                       refPath,
                       null,
                       null,
                       ApplicationJson,
                       json);
        }


        public async Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, Dictionary<string, string> formData)
        {
            return await this.Invoke<T>(
                       HttpMethod.POST,
                       this.BuildRootPath,
                       refPath,
                       null,
                       formData,
                       ApplicationXWwwFormUrlencoded);
        }

        /// <summary>
        /// Calls the admin route under the app name and decodes the raw T, with no envelope. For
        /// GET the parameters go into the query string, and an empty form dictionary still yields a
        /// signature over an empty string. For other methods they become the signed form body, so
        /// they must not be null or InnerInvoke's JSON checks throw.
        /// </summary>
        public async Task<T> ExecAdminMethod<T>(
            string path,
            Dictionary<string, string> parameters,
            HttpMethod method = HttpMethod.POST) where T : class
        {
            var refPath = $"{AppContext.AppName}/{path}";
            if (method == HttpMethod.GET)
            {
                return await this.InnerInvoke<T>(
                           method,
                           NavigationRoutes.BuildAdminPath,
                           refPath,
                           parameters,
                           new Dictionary<string, string>(),
                           ApplicationXWwwFormUrlencoded);
            }
            else
            {
                return await this.InnerInvoke<T>(
                           method,
                           NavigationRoutes.BuildAdminPath,
                           refPath,
                           new Dictionary<string, string>(),
                           parameters,
                           ApplicationXWwwFormUrlencoded);
            }
        }

        /// <summary>
        /// Parameterless GET on the admin route; the empty form dictionary still adds a signature
        /// header over an empty string.
        /// </summary>
        public async Task<T> ExecAdminMethod<T>(string path) where T : class
        {
            var refPath = $"{AppContext.AppName}/{path}";
            
            return await this.InnerInvoke<T>(
                       HttpMethod.GET,
                       NavigationRoutes.BuildAdminPath,
                       refPath,
                       new Dictionary<string, string>(),
                       new Dictionary<string, string>(),
                       ApplicationXWwwFormUrlencoded);
        }


        public void Dispose()
        {
            // Intentional blank method
        }
    }
}
