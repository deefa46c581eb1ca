/*
 * Builds one HTTP call to VK: a base URL plus a query string grown by chained Parmeter calls, sent
 * either as a GET by ExecuteAsync or as a multipart POST. ApiMethod prefixes the configured
 * Settings.Default.VkApiUrl, while Url takes a full address such as an upload server.
 * ExecutePostWithPartsAsync writes the multipart body by hand through WebRequest with a random
 * boundary; _ExecutePostWithPartsAsync builds it with HttpClient and needs Parts to be set. The
 * response body comes back as a string for the caller to deserialize.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RenriNex.Social.VkApi
{
	public class VkRequest
	{
		// The default of Settings.Default.VkApiUrl, where the methods are called.
		private const string ApiMethodUrl = "api.vk.com/method/";

		/// <summary>
		/// Stays empty until the first Parmeter call, which decides whether the next prefix is "?"
		/// or "&amp;".
		/// </summary>
		private string _params = string.Empty;
		private readonly string _url;

		public List<Part> Parts;

		public static VkRequest ApiMethod(string apiMethod)
		{
			return new VkRequest(RenriNex.Utilities.Settings.Default.VkApiUrl + apiMethod);
		}

		public static VkRequest Url(string url)
		{
			return new VkRequest(url);
		}

		/// <summary>
		/// Appends the name and value without URL-escaping and returns this same instance, so calls
		/// chain on one mutable request; for example Parmeter("v","5.50").Parmeter("count","20")
		/// gives "?v=5.50&amp;count=20". Repeating a name appends it a second time.
		/// </summary>
		public VkRequest Parmeter(string name, string value)
		{
			if (string.IsNullOrEmpty(_params))
			{
				_params += string.Format("?{0}={1}", name, value);
			}
			else
			{
				_params += string.Format("&{0}={1}", name, value);
			}
			return this;
		}

		private VkRequest(string url)
		{
			_url = url;
		}

		/// <summary>
		/// Byte forms of the line break and the closing dashes written into the multipart body.
		/// </summary>
		private static readonly byte[] CrLf = new byte[]{(byte)'\r',(byte)'\n'};
		private static readonly byte[] DashDash = new byte[]{(byte)'-',(byte)'-'};

		#region ContentType

		/// <summary>
		/// Writes each part as "--boundary", CRLF, a Content-Disposition line with the name and
		/// optional filename, an optional Content-Type line, a blank line, the raw bytes and CRLF,
		/// then closes with "--boundary--" and CRLF. Headers are ASCII-encoded, and every part
		/// needs non-null Data.
		/// </summary>
		private void WriteMultipartFormData(string boundary, System.IO.Stream s)
		{
			byte[] bBoundary = Encoding.ASCII.GetBytes("--" + boundary);

			foreach (Part part in Parts)
			{
				s.Write(bBoundary, 0, bBoundary.Length);
				s.Write(CrLf, 0, CrLf.Length);

				string header = "Content-Disposition: form-data; name=\"" + part.Name + "\"";

				if (!string.IsNullOrEmpty(part.Filename))
				{
					header += "; filename=\"" + part.Filename + "\"";
				}

				byte[] headerBytes = Encoding.ASCII.GetBytes(header);
				s.Write(headerBytes, 0, headerBytes.Length);

				s.Write(CrLf, 0, CrLf.Length);

				if (!string.IsNullOrEmpty(part.MimeType))
				{
					header = "Content-Type: " + part.MimeType;
					headerBytes = Encoding.ASCII.GetBytes(header);
					s.Write(headerBytes, 0, headerBytes.Length);

					s.Write(CrLf, 0, CrLf.Length);
				}

				s.Write(CrLf, 0, CrLf.Length);

				s.Write(part.Data, 0, part.Data.Length);

				s.Write(CrLf, 0, CrLf.Length);
			}

			s.Write(bBoundary, 0, bBoundary.Length);
			s.Write(DashDash, 0, DashDash.Length);

			s.Write(CrLf, 0, CrLf.Length);
		}

		/// <summary>
		/// Uploads through HttpClient: MultipartFormDataContent picks its own boundary and MimeType
		/// is not written. It posts to _url alone, so query parameters added with Parmeter are not
		/// sent. A non-success status throws from EnsureSuccessStatusCode, while a failure reading
		/// the body returns an empty string.
		/// </summary>
		public async Task<string> _ExecutePostWithPartsAsync()
		{
			using (HttpClient httpClient = new HttpClient())
			{
				MultipartFormDataContent form = new MultipartFormDataContent();

				// техническое задание - https://tools.ietf.org/html/rfc2387

				foreach (Part part in Parts)
				{
					// A part with a blank filename is sent as a plain field; the others also carry
					// their filename.
					if (string.IsNullOrWhiteSpace(part.Filename))
						form.Add(new ByteArrayContent(part.Data), part.Name);
					else
						form.Add(new ByteArrayContent(part.Data), part.Name, part.Filename);
				}

				HttpResponseMessage response = await httpClient.PostAsync(_url, form);
				response.EnsureSuccessStatusCode();

				try
				{
					return await response.Content.ReadAsStringAsync();
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
		}

		public async Task<string> ExecutePostWithPartsAsync()
		{
			// Uses the URL with the query string, so the parameters travel in the URL even for
			// this POST.
			WebRequest request = CreateRequest();
			request.Method = "POST";

			// Without Parts, the POST goes out with no body written.
			if (Parts != null)
			{
				const int randomLength = 16;

				var rnd = new Random();
				var str = new StringBuilder();

				// contentType по умолчанию проставлен "application/x-www-form-urlencoded"
				// причём проставляется внутри IO.Stream.
				// но если распарсить вручную, то даёт энтерпрайз эксепшн - https://recordnotfound.com/dotnet-webrequest-44663

				// для чистоты правильнее сначала извлечь boundary, а потом формировать стрим
				// но для краткости делаем всё внутри стрима

				// https://tools.ietf.org/html/rfc7578 - форма заполнения

				// вроде бы тот же дефис - однако есть в форме
				const string boundaryChars =
					"abcdefghijklmnopqrstuvwxyz" +
					"ABCDEFGHIJKLMNOPQRSTUVWXYZ" +
					"1234567890" +
					"'" + "(" + ")" + "+" + "_" + "," + "-" + "." + "/" + ":" + "=" + "?";

				// Builds a boundary of 16 characters drawn from boundaryChars by a Random created
				// for this call.
				for (int i = 0; i < randomLength; i++)
				{
					str.Append(boundaryChars[rnd.Next(boundaryChars.Length)]);
				}

				var boundary = str.ToString();

				// The boundary is quoted because the allowed set includes characters such as ':',
				// '/', '=' and '?' that an unquoted header parameter may not contain.
				request.ContentType = "multipart/form-data; boundary=\"" + boundary + "\"";

				System.IO.Stream s = await request.GetRequestStreamAsync();
				WriteMultipartFormData(boundary, s);
				// The request stream is closed before the response is requested, which completes
				// the body.
				s.Close();
			}

			// GetResponseAsync throws WebException for HTTP error statuses, so an error page is
			// not returned as text.
			WebResponse response = await request.GetResponseAsync();
			System.IO.Stream stream = response.GetResponseStream();
			// A missing response stream gives null rather than an empty string.
			if (stream == null)
				return null;

			string resultResponse;
			using (var sr = new System.IO.StreamReader(stream))
			{
				resultResponse = sr.ReadToEnd();
			}

			response.Close();
			return resultResponse;
		}
		#endregion

		/// <summary>
		/// Sends the request with WebRequest's default GET method and returns the whole body as
		/// text, or null when no response object comes back.
		/// </summary>
		public async Task<string> ExecuteAsync()
		{
			WebRequest request = CreateRequest();
			WebResponse response = await request.GetResponseAsync();
			if (response == null)
				return null;

			using (System.IO.Stream stream = response.GetResponseStream())
				using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
			{
				string str = reader.ReadToEnd();

				response.Close();

				return str;
			}
		}

		private WebRequest CreateRequest()
		{
			// Adds the query string only when at least one parameter was set.
			return string.IsNullOrEmpty(_params) ? WebRequest.Create(_url) : WebRequest.Create(_url + _params);
		}
	}
}
