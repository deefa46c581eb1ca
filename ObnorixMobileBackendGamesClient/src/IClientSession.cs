using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Obnorix.Mobile.Backend.Games.Client
{
	/// <summary>
	/// Authenticated HTTP session; every call takes a path relative to the service and wraps the
	/// result in MobileObnorixServiceResponse.
	/// </summary>
	public interface IClientSession : IDisposable
	{
		Task<MobileObnorixServiceResponse<T>> Get<T> (string refPath);

        Task<MobileObnorixServiceResponse<T>> Get<T>(string refPath, Dictionary<string, string> queryString);

        /// <summary>
        /// The string, byte array and form-data overloads differ only in how the request body is
        /// encoded.
        /// </summary>
        Task<MobileObnorixServiceResponse<T>> Put<T> (string refPath, string json);
		Task<MobileObnorixServiceResponse<T>> Put<T> (string refPath, byte[] json);
		Task<MobileObnorixServiceResponse<T>> Put<T>(string refPath, Dictionary<string, string> formData);

        Task<MobileObnorixServiceResponse<T>> Post<T> (string refPath, string json);
		Task<MobileObnorixServiceResponse<T>> Post<T> (string refPath, byte[] json);

		Task<MobileObnorixServiceResponse<T>> Post<T>(string refPath, Dictionary<string, string> formData);
    }
}
