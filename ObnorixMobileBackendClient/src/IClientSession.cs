/*
 * Disposable, asynchronous session contract whose GET, PUT and POST calls take a relative path and
 * return a service response typed by T.
 */
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Obnorix.Mobile.Backend.Client
{
	public interface IClientSession : System.IDisposable
	{
		Task<MobileObnorixServiceResponse<T>> Get<T>(string refPath);

		/// <summary>
		/// PUT and POST each take their body in three forms: JSON text, raw bytes or form fields.
		/// </summary>
		Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, string json);
		Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, byte[] json);
		Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, Dictionary<string, string> formData);

		Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, string json);
		Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, byte[] json);
		Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, Dictionary<string, string> formData);
	}
}
