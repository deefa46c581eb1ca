/*
 * Builds, signs and sends HTTP requests to the service and reads each JSON answer into a
 * MobileObnorixServiceResponse<T>. Get, Put and Post choose the body form and content type. The
 * Invoke overloads turn form fields into bytes. InnerInvoke assembles the URL from AppContext's
 * Protocol, Host and Platform, sets the headers, and signs the text from BuildStringToSign with
 * AppSecret through AppContext.SignProvider. It then writes the body and deserializes the answer
 * with AppContext.Serializer. Only the API key and the context live in the session, so nothing is
 * carried from one request to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Domain;

namespace Obnorix.Mobile.Backend.Client
{
	/// <summary>
	/// An HTTP session with the service, the ObnorixMobileBackendClient form of the games client's session: every request
	/// carries the application id, the API key and a timestamp, and is signed with the application
	/// secret (HMAC over method, path, timestamp and body).
	/// </summary>
	public class MobileObnorixServicesClientSession : IClientSession, IDisposable
	{
		/// <summary>
		/// Default content type of both Invoke overloads; dictionary form data is accepted only
		/// with this type.
		/// </summary>
		private const string ApplicationXWwwFormUrlencoded = "application/x-www-form-urlencoded";

		private const string ApplicationJson = "application/json";

		/// <summary>
		/// Encodes bodies and decodes them back into the signed text, so the signature covers
		/// exactly the bytes sent.
		/// </summary>
		internal readonly Encoding SessionEncoding = Encoding.UTF8;

		public MobileObnorixServicesClientSession (string apiKey, MobileObnorixServicesAppContext appContext)
		{
			ApiKey = apiKey;
			AppContext = appContext;
		}

		protected MobileObnorixServicesAppContext AppContext { get; set; }

		protected string ApiKey { get; set; }

		public static string TimeStampHeader
		{
			get { return string.Format ("{0}-TimeStamp", Headers.HeaderPrefix); }
		}

		/// <summary>
		/// The text the signature is made over; the service rebuilds it from the request it gets.
		/// </summary>
		public static string BuildStringToSign (string method, string absolutePath, string timestamp, string body)
		{
			// For example ("POST", "/a", "42", "x=1") gives "POST\n/a\n42\nx=1"; an empty body
			// leaves a trailing newline.
			return string.Format ("{0}\n{1}\n{2}\n{3}", method, absolutePath, timestamp, body);
		}

		public Task<MobileObnorixServiceResponse<T>> Invoke<T> (
			HttpMethod method,
			Func<string, string> pathBuilder,
			string path,
			Dictionary<string, string> query = null,
			string contentType = ApplicationXWwwFormUrlencoded,
			Dictionary<string, string> data = null)
		{
			byte[] body = null;
			if (data != null) {
				if (contentType != ApplicationXWwwFormUrlencoded) {
					throw new ArgumentException ("Form data must be sent as " + ApplicationXWwwFormUrlencoded, nameof (contentType));
				}
				// Form fields go through the same encoding as the query, so {"n": "a b"} becomes
				// the bytes of "n=a+b".
				body = SessionEncoding.GetBytes (BuildQueryString (data));
			}

			return InnerInvoke<MobileObnorixServiceResponse<T>> (method, pathBuilder, path, query, contentType, body);
		}

		public Task<MobileObnorixServiceResponse<T>> Invoke<T> (
			HttpMethod method,
			Func<string, string> pathBuilder,
			string path,
			Dictionary<string, string> query = null,
			string contentType = ApplicationXWwwFormUrlencoded,
			byte[] data = null)
		{
			return InnerInvoke<MobileObnorixServiceResponse<T>> (method, pathBuilder, path, query, contentType, data);
		}

		private async Task<TResult> InnerInvoke<TResult> (
			HttpMethod method,
			Func<string, string> pathBuilder,
			string path,
			Dictionary<string, string> query,
			string contentType,
			byte[] body)
		{
			// One tick count is reused in the query, the header and the signed text, so all three
			// agree.
			var timestamp = DateTime.Now.Ticks.ToString ();

			var url = new Uri (string.Format ("{0}://{1}{2}?{3}={4}&Platform={5}&{6}",
				AppContext.Protocol, AppContext.Host, pathBuilder (path), TimeStampHeader, timestamp, AppContext.Platform, BuildQueryString (query)));

			var req = (HttpWebRequest)WebRequest.Create (url);
			req.Method = method.ToString ();
			req.ContentType = contentType;
			req.Headers [TimeStampHeader] = timestamp;
			req.Headers [Headers.ApplicationId] = AppContext.AppName;

			if (ApiKey != null) {
				req.Headers [Headers.ApiKey] = ApiKey;
			}

			// GET never sends a body and signs an empty body text. Every other method sends at
			// least an empty array, so a request stream is always written for it.
			if (method == HttpMethod.GET) {
				body = null;
			} else if (body == null) {
				body = new byte[0];
			}

			var bodyText = body == null ? string.Empty : SessionEncoding.GetString (body);
			// The signature goes into the ApplicationKey header, and is computed before the body
			// is written.
			req.Headers [Headers.ApplicationKey] = AppContext.SignProvider.Sign (AppContext.AppSecret,
				BuildStringToSign (req.Method, url.AbsolutePath, timestamp, bodyText));

			// The body has to be fully written before GetResponseAsync sends the request.
			if (body != null) {
				var requestStream = await req.GetRequestStreamAsync ();
				await requestStream.WriteAsync (body, 0, body.Length);
			}

			// Disposing the response after deserializing releases the connection; the serializer
			// also closes the stream it reads.
			using (var response = await req.GetResponseAsync ()) {
				Stream streamResponse = response.GetResponseStream ();

				return AppContext.Serializer.Deserialize<TResult> (streamResponse);
			}
		}

		private static string BuildQueryString (Dictionary<string, string> parameters)
		{
			if (parameters == null) {
				return string.Empty;
			}

			// Only values are URL-encoded; keys are inserted as given. A null dictionary yields an
			// empty string.
			return string.Join ("&", parameters.Select (t => string.Format ("{0}={1}", t.Key, WebUtility.UrlEncode (t.Value))));
		}

		public Task<MobileObnorixServiceResponse<T>> Get<T> (string refPath)
		{
			// The cast selects the byte[] overload, since a bare null for data would fit both
			// Invoke overloads.
			return Invoke<T> (HttpMethod.GET, NavigationRoutes.BuildRootPath, refPath, data: (byte[])null);
		}

		public Task<MobileObnorixServiceResponse<T>> Put<T> (string refPath, string json)
		{
			return Put<T> (refPath, SessionEncoding.GetBytes (json));
		}

		public Task<MobileObnorixServiceResponse<T>> Put<T> (string refPath, byte[] json)
		{
			return Invoke<T> (HttpMethod.PUT, NavigationRoutes.BuildRootPath, refPath, contentType: ApplicationJson, data: json);
		}

		public Task<MobileObnorixServiceResponse<T>> Put<T> (string refPath, Dictionary<string, string> formData)
		{
			// Form data keeps the default form-urlencoded content type; the dictionary Invoke
			// overload rejects any other.
			return Invoke<T> (HttpMethod.PUT, NavigationRoutes.BuildRootPath, refPath, data: formData);
		}

		public Task<MobileObnorixServiceResponse<T>> Post<T> (string refPath, string json)
		{
			return Post<T> (refPath, SessionEncoding.GetBytes (json));
		}

		public Task<MobileObnorixServiceResponse<T>> Post<T> (string refPath, byte[] json)
		{
			return Invoke<T> (HttpMethod.POST, NavigationRoutes.BuildRootPath, refPath, contentType: ApplicationJson, data: json);
		}

		public Task<MobileObnorixServiceResponse<T>> Post<T> (string refPath, Dictionary<string, string> formData)
		{
			return Invoke<T> (HttpMethod.POST, NavigationRoutes.BuildRootPath, refPath, data: formData);
		}

		public void Dispose ()
		{
			// Each request opens and closes its own connection.
		}
	}
}
